using System.Windows.Forms;

namespace ControlLibs.ListViewEx
{
    public class ListViewEx : ListView
    {
    }
}
