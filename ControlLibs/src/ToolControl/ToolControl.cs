using System.Windows.Forms;

namespace ControlLibs.ToolControl
{
    public class ToolControl : UserControl
    {
    }
}
