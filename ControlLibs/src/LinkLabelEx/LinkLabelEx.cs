using System.Windows.Forms;

namespace ControlLibs.LinkLabelEx
{
    public class LinkLabelEx : LinkLabel
    {
    }
}
