using System.Windows.Forms;

namespace ControlLibs.NumericUpDownEx
{
    public class NumericUpDownEx : NumericUpDown
    {
    }
}
