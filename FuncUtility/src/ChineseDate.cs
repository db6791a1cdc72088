using System;
using System.Globalization;

namespace FuncUtility
{
    /// <summary>
    /// 公历日期转农历月、日
    /// </summary>
    public class ChineseDate
    {
        private static ChineseLunisolarCalendar Calendar = new ChineseLunisolarCalendar();
        private int _ChineseMonth;
        private int _ChineseDay;

        public ChineseDate(int year, int month, int day, object reserved)
        {
            DateTime dt = new DateTime(year, month, day);
            if (dt < Calendar.MinSupportedDateTime || dt > Calendar.MaxSupportedDateTime)
            {
                //超出农历表范围，按公历
                _ChineseMonth = month;
                _ChineseDay = day;
                return;
            }
            int m = Calendar.GetMonth(dt);
            int leap = Calendar.GetLeapMonth(Calendar.GetYear(dt));
            //闰月及其后的月份序号比月份大1
            _ChineseMonth = leap > 0 && m >= leap ? m - 1 : m;
            _ChineseDay = Calendar.GetDayOfMonth(dt);
        }

        public int ChineseMonth
        {
            get { return _ChineseMonth; }
        }

        public int ChineseDay
        {
            get { return _ChineseDay; }
        }
    }
}
