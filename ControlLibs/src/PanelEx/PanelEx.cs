using System.Windows.Forms;

namespace ControlLibs.PanelEx
{
    public class PanelEx : Panel
    {
    }
}
