using System.Windows.Forms;

namespace ControlLibs.CheckedListBoxEx
{
    public class CheckedListBoxEx : CheckedListBox
    {
    }
}
