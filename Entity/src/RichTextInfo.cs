namespace Entity
{
    public class RichTextInfo
    {
        public enum AlignMent { Center, Left }
        private string _Text;
        private bool _UnderLine;
        private int _FontSize;
        private bool _Bold;
        private AlignMent _Align;
        public string Text { get { return _Text; } set { _Text = value; } }
        public bool UnderLine { get { return _UnderLine; } set { _UnderLine = value; } }
        public int FontSize { get { return _FontSize; } set { _FontSize = value; } }
        public bool Bold { get { return _Bold; } set { _Bold = value; } }
        public AlignMent Align { get { return _Align; } set { _Align = value; } }
    }
}
