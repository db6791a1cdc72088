using System.Windows.Forms;

namespace ControlLibs.TabControlEx
{
    public class TabControlEx : TabControl
    {
    }
}
