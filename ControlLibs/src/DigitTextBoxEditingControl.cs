/*
 * Restricts the DataGridView digit-column cell editor to digits, one decimal point, a leading sign
 * and a few control keys, with at most DecimalDigits places after the point. WndProc checks each
 * typed character against the current Text and caret. It checks each paste as a whole against a
 * regular expression that is built from DecimalDigits on first use and cached in _matchString. The
 * grid drives the editor through the IDataGridViewEditingControl members, and every text change
 * sets valueChanged and marks the grid's current cell dirty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace ControlLibs.DataGridViewEx.DigitColumn
{
    internal class DigitTextBoxEditingControl : TextBox, IDataGridViewEditingControl   //用户规则TextBox控件(实现IDataGridViewEditControl)
    {
        private const int WM_CHAR = 0x0102;                                 //WM_CHAR消息号
        private const int WM_PASTE = 0x0302;                                //WM_PASTE消息号
        private DataGridView dataGridView;                                  //DataGridView，用来获取包含本编辑器的DataGridView信息
        /// <summary>
        /// Set by OnTextChanged; the grid reads and resets it through EditingControlValueChanged.
        /// </summary>
        private bool valueChanged;                                          //文本值是否改变
        private int rowIndex;                                               //行索引

        /// <summary>
        /// Composite format for the paste check. {0} becomes the decimal-digit limit and the
        /// doubled braces stay as regex quantifier braces, so 2 yields ^[0-9]+(\.[0-9]{1,2})?$.
        /// That pattern accepts "12.34" but rejects "12.345", "-1" and ".5".
        /// </summary>
        private static readonly string MatchStringFormat = @"^[0-9]+(\.[0-9]{{1,{0}}})?$";

        private int _decimalDigits=2;                                       //小数位数默认为2
        /// <summary>
        /// Cache for the pattern built from MatchStringFormat; empty means it must be rebuilt,
        /// which DecimalDigits arranges when the limit changes.
        /// </summary>
        private string _matchString=string.Empty;
        private string _formatString = string.Empty;

        #region Constructor

        public DigitTextBoxEditingControl()
        {

        }

        #endregion

        #region Method
        //用来格式化编辑器数据的显示
        public object EditingControlFormattedValue
        {
            get
            {
                // Returns the raw text with no number formatting, so the grid receives exactly
                // what was typed.
                return Text;
            }
            set
            {
                // Values that are not strings, including null, are ignored and leave the text
                // unchanged.
                if (value is string)//如果值为string类型
                {
                    Text = (string)value;   //直接赋值给文本框
                }
            }
        }

        //用来格式化编辑器数据
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;                        //使用编辑器数据显示的格式
        }

        //根据单元格风格设置编辑器的显示
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;                          //字体
            ForeColor = dataGridViewCellStyle.ForeColor;                //前景色
            BackColor = dataGridViewCellStyle.BackColor;                //背景色
        }

        //设置和获取编辑器所在的行
        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }
        //判断表格是否需要处理所按下的键
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Masking with Keys.KeyCode drops modifier bits, so Shift+Left also matches Left.
            // Returning true keeps the arrow and point keys in the text box instead of letting the
            // grid take them; every other key is left to the grid.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:            //处理左右方向键
                case Keys.Decimal:
                case Keys.OemPeriod:        //处理小数点
                    return true;                                //均返回true   
                default:
                    break;                                      //其他返回false
            }
            return false;
        }
        //根据当前的编辑环境准备编辑器
        public void PrepareEditingControlForEdit(bool selectAll)
        {

        }
        //判断单元格值发生改变时是否重定位编辑器，返回false表示为了性能“不处理”
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }
        //获取和设置拥有该编辑器的DataGridView
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }
        //获取和设置文本框值发生改变的属性值
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }
        //确定哪个光标用于编辑面板
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }
        //文本发生改变时的处理方法
        protected override void OnTextChanged(EventArgs e)
        {
            valueChanged = true;                                        //设置文本值已改变
            // Relies on EditingControlDataGridView having been set by the grid before any text
            // change arrives.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);    //表示DataGridView的值（以外的什么）已经改变
            base.OnTextChanged(e);                                      //调用基类的默认出来
        }

        #endregion

        #region override Method
        
        /// <summary>
        /// 如果输入为全角数字则转换成半角。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Full-width digits U+FF10 to U+FF19 are shifted onto ASCII '0' to '9'; for example
            // 0xFF13 - 0xFF10 + 0x30 gives 0x33, the character '3'.
            if (e.KeyChar >= 0xFF10 && e.KeyChar <= 0xFF19)
                e.KeyChar = (char)(e.KeyChar - 0xFF10 + 0x0030);
        }
        /// <summary>
        /// 截取消息，如果该消息是不符合规则的数据则对输入框进行设置，使该数据无法输入而达到限制输入的效果
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            IDataObject objCopy;
            string strText;
            int wParam;
            bool isNumber, isDel, isDot, isNeg;

            int index;

            switch (m.Msg)
            {
                case WM_CHAR:
                    {
                        wParam = (int)m.WParam;
                        // Same full-width to ASCII mapping as OnKeyPress, written back into WParam
                        // so the base handler and every check below see the ASCII digit.
                        if (wParam >= 0xFF10 && wParam <= 0xFF19)
                        {
                            wParam = wParam - 0xFF10 + 0x0030;
                            m.WParam = (IntPtr)wParam;
                        }

                        // Only ASCII '0' to '9' (48 to 57) count as digits here; full-width digits
                        // were mapped to these just above.
                        isNumber = wParam > 47 && wParam < 58;

                        switch (wParam)
                        {
                            case 8://Back
                            case 26://ctrl+Z
                            case 24://ctrl+X
                            case 22://ctrl+v
                            case 3://ctrl+C
                                isDel = true;
                                break;
                            default:
                                isDel = false;
                                break;
                        }
                        isDot = wParam == '.';
                        isNeg = wParam == '-' || wParam == '+';

                        // Index of the existing decimal point, or -1 if there is none; the digit
                        // and point rules below measure the fractional part from it.
                        index = this.Text.IndexOf('.');

                        // A rejected character is not removed from the message: its WParam is set
                        // to zero and the message still goes on to base.WndProc.
                        if (isNumber)
                        {
                            // A digit typed after the point is refused once the fraction already
                            // holds DecimalDigits characters. With a limit of 2 and text "1.23", 4
                            // - 1 = 3 > 2 blocks it, while "1.2" gives 2 and allows it. The
                            // selection length is not taken into account.
                            if (index != -1 && this.SelectionStart > index && this.Text.Length - index > this.DecimalDigits)
                                m.WParam = IntPtr.Zero;
                        }
                        else if (isDot)
                        {
                            if (index != -1)
                            {
                                // A second point is refused unless the existing point's index lies
                                // between SelectionStart and SelectionStart + SelectionLength.
                                if (this.SelectionStart > index || index > (this.SelectionStart + this.SelectionLength))
                                    m.WParam = IntPtr.Zero;

                            }
                            else
                            {
                                // A point cannot start the text, which matches the regex's need
                                // for at least one digit before it.
                                if (this.SelectionStart == 0)
                                    m.WParam = IntPtr.Zero;
                                // Inserting a point must not leave more than DecimalDigits
                                // characters after it. With a limit of 2 and text "12345", a caret
                                // at 2 gives 3 and is refused, while a caret at 3 gives 2 and
                                // yields "123.45".
                                if (this.Text.Length - this.SelectionStart > this.DecimalDigits)
                                    m.WParam = IntPtr.Zero;
                            }
                        }
                        else if (isNeg)
                        {
                            // A sign is accepted only when the caret is at position 0 and the text
                            // holds neither '-' nor '+'.
                            if (this.SelectionStart != 0)
                                m.WParam = IntPtr.Zero;

                            index = this.Text.IndexOf('-');
                            if (index > -1)
                                m.WParam = IntPtr.Zero;

                            index = this.Text.IndexOf('+');
                            if (index > -1)
                                m.WParam = IntPtr.Zero;
                        }
                        else if (!isDel)
                        {
                            /*非数字、小数点、删除功能、正负号*/
                            m.WParam = IntPtr.Zero;
                        }
                    }
                    break;
                case WM_PASTE://粘贴
                    // Only the clipboard text is checked, not the text it will be merged into.
                    objCopy = Clipboard.GetDataObject();
                    if (objCopy.GetDataPresent(DataFormats.Text))
                    {
                        strText = (string)objCopy.GetData(DataFormats.Text);
                        // A full match breaks out of the switch, so base.WndProc performs the
                        // paste.
                        if (Regex.IsMatch(strText, MatchString))
                            break;
                    }
                    // Non-text clipboard contents and non-matching text end up here; returning
                    // without calling base.WndProc drops the paste.
                    m.Result = IntPtr.Zero;
                    return;
            }

            base.WndProc(ref m);
        }

        #endregion

        #region Property

        private string MatchString
        {
            get
            {
                // The pattern is rebuilt on first use and after DecimalDigits has cleared the
                // cache.
                if (_matchString == string.Empty)
                {
                    _matchString = string.Format(MatchStringFormat, _decimalDigits.ToString());
                }
                return _matchString;
            }
        }


        public int DecimalDigits
        {
            get
            {
                return _decimalDigits;
            }
            set
            {
                // Changing the limit clears the cached pattern, so the next paste check builds one
                // for the new count; setting the same value keeps the cache.
                if (_decimalDigits != value)
                {
                    _decimalDigits = value;

                    _matchString = string.Empty;
                    _formatString = string.Empty;
                }
            }
        }

        #endregion
    }
}
