using System.Windows.Forms;

namespace ControlLibs.ButtonEx
{
    public class ButtonEx : Button
    {
    }
}
