using System.ComponentModel;
using System.Windows.Forms;

namespace ControlLibs.NumberTextBoxEx
{
    /// <summary>
    /// 只能输入数字的文本框，小数位数由DecimalDigits限定（0为整数）。
    /// </summary>
    public class NumberTextBoxEx : TextBox
    {
        private int _DecimalDigits = 2;

        [DefaultValue(2)]
        public int DecimalDigits { get { return _DecimalDigits; } set { _DecimalDigits = value; } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (char.IsControl(c)) return;
            //输入后的文本
            string t = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
            int dot = t.IndexOf('.');
            if (c == '.')
                e.Handled = _DecimalDigits <= 0 || dot == 0 || dot != t.LastIndexOf('.') || t.Length - dot - 1 > _DecimalDigits;
            else
                e.Handled = c < '0' || c > '9' || (dot >= 0 && t.Length - dot - 1 > _DecimalDigits);
        }
    }
}
