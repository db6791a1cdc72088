using System.Windows.Forms;

namespace ControlLibs.TextBoxEx
{
    public class TextBoxEx : TextBox
    {
    }
}
