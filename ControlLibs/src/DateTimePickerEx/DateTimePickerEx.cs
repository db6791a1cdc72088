using System;
using System.Windows.Forms;

namespace ControlLibs.DateTimePickerEx
{
    /// <summary>
    /// 日期选择框：ValueType为"start"时Value取当天00:00:00，"end"时取当天23:59:59，"normal"原值。
    /// </summary>
    public class DateTimePickerEx : DateTimePicker
    {
        private string _ValueType = "normal";

        public string ValueType { get { return _ValueType; } set { _ValueType = value; } }

        public new DateTime Value
        {
            get
            {
                if (_ValueType == "start") return base.Value.Date;
                if (_ValueType == "end") return base.Value.Date.AddDays(1).AddSeconds(-1);
                return base.Value;
            }
            set { base.Value = value; }
        }
    }
}
