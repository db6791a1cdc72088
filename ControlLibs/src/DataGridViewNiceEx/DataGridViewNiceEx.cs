using System.Windows.Forms;

namespace ControlLibs.DataGridViewNiceEx
{
    public class DataGridViewNiceEx : DataGridView
    {
    }
}
