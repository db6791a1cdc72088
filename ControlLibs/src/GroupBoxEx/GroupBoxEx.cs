using System.Windows.Forms;

namespace ControlLibs.GroupBoxEx
{
    public class GroupBoxEx : GroupBox
    {
    }
}
