using System;
using System.Drawing;

namespace Entity
{
    [Serializable]
    public class PrintItemInfo
    {
        public enum Aligns { Left, 左对齐 = Left }
        private Aligns _Align;
        private Font _PrintFont;
        private string _PrintString;
        public Aligns Align { get { return _Align; } set { _Align = value; } }
        public Font PrintFont { get { return _PrintFont; } set { _PrintFont = value; } }
        public string PrintString { get { return _PrintString; } set { _PrintString = value; } }
    }
}
