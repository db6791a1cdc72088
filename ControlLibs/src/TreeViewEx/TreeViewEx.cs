using System.Windows.Forms;

namespace ControlLibs.TreeViewEx
{
    public class TreeViewEx : TreeView
    {
    }
}
