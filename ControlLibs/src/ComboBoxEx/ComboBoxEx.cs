using System.Windows.Forms;

namespace ControlLibs.ComboBoxEx
{
    public class ComboBoxEx : ComboBox
    {
    }
}
