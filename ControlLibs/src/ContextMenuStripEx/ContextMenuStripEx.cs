using System.Windows.Forms;

namespace ControlLibs.ContextMenuStripEx
{
    public class ContextMenuStripEx : ContextMenuStrip
    {
    }
}
