using System;
using System.Windows.Forms;

namespace ControlLibs.DataGridViewEx.DigitColumn
{
    /// <summary>
    /// 数字列：单元格用DigitTextBoxEditingControl编辑，只能输入数字（默认两位小数）。
    /// </summary>
    public class DigitTextBoxColumn : DataGridViewColumn
    {
        public DigitTextBoxColumn() : base(new DigitTextBoxCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is DigitTextBoxCell)) throw new InvalidCastException("必须是DigitTextBoxCell");
                base.CellTemplate = value;
            }
        }
    }

    public class DigitTextBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType { get { return typeof(DigitTextBoxEditingControl); } }

        public override Type ValueType { get { return typeof(string); } }

        //编辑值为空时仍返回空串，调用方直接Value.ToString()
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            return formattedValue == null ? "" : formattedValue.ToString();
        }

        //Mono的DataGridViewTextBoxCell会换上自己的文本框，所以在Mono上不调用基类，自己填入初值
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                return;
            }
            ((IDataGridViewEditingControl)DataGridView.EditingControl).EditingControlDataGridView = DataGridView;
            DataGridView.EditingControl.Text = Convert.ToString(initialFormattedValue);
        }
    }
}
