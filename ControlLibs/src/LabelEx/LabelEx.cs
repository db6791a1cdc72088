using System.Windows.Forms;

namespace ControlLibs.LabelEx
{
    public class LabelEx : Label
    {
    }
}
