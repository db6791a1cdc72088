using System.Windows.Forms;

namespace ControlLibs.StatusStripEx
{
    public class StatusStripEx : StatusStrip
    {
    }
}
