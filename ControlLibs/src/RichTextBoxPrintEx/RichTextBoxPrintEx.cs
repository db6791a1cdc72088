using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ControlLibs.RichTextBoxPrintEx
{
    /// <summary>
    /// 可分页打印的RichTextBox。
    /// </summary>
    public class RichTextBoxPrintEx : RichTextBox
    {
        /// <summary>
        /// 把charFrom到charTo的文字排在e的页边距内画出，返回下一页的起始字符位置。
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            if (charTo > TextLength) charTo = TextLength;
            if (charFrom >= charTo) return charTo;
            string text = Text.Substring(charFrom, charTo - charFrom);
            Rectangle r = e.MarginBounds;
            using (StringFormat sf = new StringFormat(StringFormat.GenericTypographic))
            {
                sf.Trimming = StringTrimming.Word;
                sf.FormatFlags |= StringFormatFlags.LineLimit;
                int fitted, lines;
                e.Graphics.MeasureString(text, Font, r.Size, sf, out fitted, out lines);
                //一个字也排不下时整段结束，避免无限分页
                if (fitted <= 0) return charTo;
                using (SolidBrush b = new SolidBrush(ForeColor)) e.Graphics.DrawString(text.Substring(0, fitted), Font, b, r, sf);
                return charFrom + fitted;
            }
        }
    }
}
