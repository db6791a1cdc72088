using System;
using System.Windows.Forms;

namespace ControlLibs.DataGridViewEx.CalendarColumn
{
    /// <summary>
    /// 日期列：单元格值为DateTime，用日期选择框编辑。
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        public CalendarColumn() : base(new CalendarCell())
        {
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            Style.Format = "d";
        }

        public override Type EditType { get { return typeof(CalendarEditingControl); } }

        public override Type ValueType { get { return typeof(DateTime); } }

        public override object DefaultNewRowValue { get { return DateTime.Now; } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            //Mono的DataGridViewTextBoxCell会换上自己的文本框，所以在Mono上不调用基类
            if (Type.GetType("Mono.Runtime") == null) base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
            ctl.Value = Value is DateTime ? (DateTime)Value : DateTime.Now;
        }
    }

    internal class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private DataGridView _dgv;
        private bool _changed;
        private int _row;

        public CalendarEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            get { return Value.ToShortDateString(); }
            set { if (value is string) Value = DateTime.Parse((string)value); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return EditingControlFormattedValue; }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            CalendarForeColor = style.ForeColor;
            CalendarMonthBackground = style.BackColor;
        }

        public int EditingControlRowIndex { get { return _row; } set { _row = value; } }

        //方向键等留给日期框
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Up: case Keys.Down: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageDown: case Keys.PageUp:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll) { }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public DataGridView EditingControlDataGridView { get { return _dgv; } set { _dgv = value; } }
        public bool EditingControlValueChanged { get { return _changed; } set { _changed = value; } }
        public Cursor EditingPanelCursor { get { return base.Cursor; } }

        protected override void OnValueChanged(EventArgs e)
        {
            _changed = true;
            if (_dgv != null) _dgv.NotifyCurrentCellDirty(true);
            base.OnValueChanged(e);
        }
    }
}
