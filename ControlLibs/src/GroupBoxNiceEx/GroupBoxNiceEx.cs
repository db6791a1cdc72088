using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlLibs.GroupBoxNiceEx
{
    /// <summary>
    /// 圆角分组框：渐变背景、边框、阴影，左上角标题框中画GroupImage和GroupTitle（Text即GroupTitle）。
    /// </summary>
    public class GroupBoxNiceEx : UserControl
    {
        public enum GroupBoxGradientMode { None, Horizontal, Vertical }

        private Color _BackgroundColor = Color.White;
        private Color _BackgroundGradientColor = Color.White;
        private GroupBoxGradientMode _BackgroundGradientMode = GroupBoxGradientMode.None;
        private Color _BorderColor = Color.Black;
        private float _BorderThickness = 1F;
        private Color _CustomGroupBoxColor = Color.White;
        private Image _GroupImage;
        private string _GroupTitle = "";
        private bool _PaintGroupBox = false;
        private int _RoundCorners = 10;
        private Color _ShadowColor = Color.DarkGray;
        private bool _ShadowControl = false;
        private int _ShadowThickness = 3;

        public GroupBoxNiceEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public Color BackgroundColor { get { return _BackgroundColor; } set { _BackgroundColor = value; Invalidate(); } }
        public Color BackgroundGradientColor { get { return _BackgroundGradientColor; } set { _BackgroundGradientColor = value; Invalidate(); } }
        public GroupBoxGradientMode BackgroundGradientMode { get { return _BackgroundGradientMode; } set { _BackgroundGradientMode = value; Invalidate(); } }
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        public float BorderThickness { get { return _BorderThickness; } set { _BorderThickness = value; Invalidate(); } }
        public Color CustomGroupBoxColor { get { return _CustomGroupBoxColor; } set { _CustomGroupBoxColor = value; Invalidate(); } }
        public Image GroupImage { get { return _GroupImage; } set { _GroupImage = value; Invalidate(); } }
        public string GroupTitle { get { return _GroupTitle; } set { _GroupTitle = value == null ? "" : value; Invalidate(); } }
        public bool PaintGroupBox { get { return _PaintGroupBox; } set { _PaintGroupBox = value; Invalidate(); } }
        public int RoundCorners { get { return _RoundCorners; } set { _RoundCorners = value; Invalidate(); } }
        public Color ShadowColor { get { return _ShadowColor; } set { _ShadowColor = value; Invalidate(); } }
        public bool ShadowControl { get { return _ShadowControl; } set { _ShadowControl = value; Invalidate(); } }
        public int ShadowThickness { get { return _ShadowThickness; } set { _ShadowThickness = value; Invalidate(); } }

        //Text与GroupTitle是同一个值
        public override string Text { get { return GroupTitle; } set { GroupTitle = value; } }

        private static GraphicsPath RoundRect(RectangleF r, float radius)
        {
            GraphicsPath p = new GraphicsPath();
            float d = System.Math.Max(1F, System.Math.Min(radius * 2, System.Math.Min(r.Width, r.Height)));
            p.AddArc(r.X, r.Y, d, d, 180, 90);
            p.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            p.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            p.CloseFigure();
            return p;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int sh = _ShadowControl ? _ShadowThickness : 0;
            SizeF ts = g.MeasureString(_GroupTitle, Font);
            int imgW = _GroupImage == null ? 0 : 16;
            float top = ts.Height / 2 + 4;
            RectangleF box = new RectangleF(1, top, Width - 2 - sh, Height - top - 2 - sh);
            if (box.Width < 2 || box.Height < 2) return;
            if (sh > 0)
            {
                RectangleF s = box;
                s.Offset(sh, sh);
                using (GraphicsPath p = RoundRect(s, _RoundCorners)) using (SolidBrush b = new SolidBrush(_ShadowColor)) g.FillPath(b, p);
            }
            using (GraphicsPath p = RoundRect(box, _RoundCorners))
            {
                Brush b = _BackgroundGradientMode == GroupBoxGradientMode.None ? (Brush)new SolidBrush(_BackgroundColor)
                    : new LinearGradientBrush(box, _BackgroundColor, _BackgroundGradientColor, _BackgroundGradientMode == GroupBoxGradientMode.Vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal);
                g.FillPath(b, p);
                b.Dispose();
                using (Pen pen = new Pen(_BorderColor, _BorderThickness)) g.DrawPath(pen, p);
            }
            //标题框
            RectangleF tb = new RectangleF(box.X + _RoundCorners, 1, ts.Width + imgW + 10, ts.Height + 6);
            using (GraphicsPath p = RoundRect(tb, 4))
            {
                using (SolidBrush b = new SolidBrush(_PaintGroupBox ? _CustomGroupBoxColor : _BackgroundColor)) g.FillPath(b, p);
                using (Pen pen = new Pen(_BorderColor, _BorderThickness)) g.DrawPath(pen, p);
            }
            if (_GroupImage != null) g.DrawImage(_GroupImage, tb.X + 4, tb.Y + (tb.Height - 16) / 2, 16, 16);
            using (SolidBrush b = new SolidBrush(ForeColor)) g.DrawString(_GroupTitle, Font, b, tb.X + 5 + imgW, tb.Y + 3);
        }
    }
}
