// Stand-in for the third-party ribbon control library, written from FrmMain.Designer.cs's uses,
// because no package registry serves that library.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RibbonLib
{
    /// <summary>顶部功能区（自绘）：圆形菜单、快捷工具栏、标签页、当前标签页的面板和按钮</summary>
    public class Ribbon : Control
    {
        private const int TabHeight = 23, TitleHeight = 18;
        private readonly List<RibbonTab> _tabs = new List<RibbonTab>();
        private readonly RibbonQuickAccessToolbar _qat = new RibbonQuickAccessToolbar();
        private readonly RibbonOrbDropDown _orb = new RibbonOrbDropDown();
        private readonly ToolTip _tip = new ToolTip();
        private RibbonTab _active;
        private object _pressed, _hover;
        private Rectangle _orbBounds;
        private Image _orbImage;
        private bool _orbVisible, _minimized;
        private Padding _tabsMargin = new Padding(12, 26, 20, 0);
        private int _tabSpacing = 6, _fullHeight;

        public Ribbon()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Dock = DockStyle.Top;
            Height = 143;
            BackColor = Color.FromArgb(191, 219, 255);
        }

        public List<RibbonTab> Tabs { get { return _tabs; } }
        public RibbonQuickAccessToolbar QuickAcessToolbar { get { return _qat; } }
        public RibbonOrbDropDown OrbDropDown { get { return _orb; } }
        public bool IsCollapsed { get; set; }
        public Image OrbImage { get { return _orbImage; } set { _orbImage = value; Invalidate(); } }
        public bool OrbVisible { get { return _orbVisible; } set { _orbVisible = value; Invalidate(); } }
        public Padding TabsMargin { get { return _tabsMargin; } set { _tabsMargin = value; Invalidate(); } }
        public int TabSpacing { get { return _tabSpacing; } set { _tabSpacing = value; Invalidate(); } }

        /// <summary>最小化时只显示标签行</summary>
        public bool Minimized
        {
            get { return _minimized; }
            set
            {
                if (value == _minimized) return;
                _minimized = value;
                if (value) { _fullHeight = Height; Height = _tabsMargin.Top + TabHeight + 2; }
                else if (_fullHeight > 0) Height = _fullHeight;
                Invalidate();
            }
        }

        private int TextWidth(string s)
        {
            return TextRenderer.MeasureText(s ?? "", Font).Width;
        }

        private static bool IsCompact(RibbonButton b)
        {
            return b.MaxSizeMode == RibbonElementSizeMode.Compact && b.SmallImage != null;
        }

        private int SmallWidth(RibbonButton b)
        {
            return IsCompact(b) ? 22 : 24 + TextWidth(b.Text);
        }

        // 排版：给每个看得见的元素算出 Bounds，看不见的为空
        private void DoLayout()
        {
            int x = 4;
            _orbBounds = _orbVisible ? new Rectangle(x, 2, 36, 22) : Rectangle.Empty;
            if (_orbVisible) x += 40;
            foreach (RibbonButton b in _qat.Items)
            {
                b.Bounds = new Rectangle(x, 2, SmallWidth(b), 22);
                x = b.Bounds.Right + 2;
            }
            if (_active == null || !_tabs.Contains(_active)) _active = _tabs.Count > 0 ? _tabs[0] : null;
            x = _tabsMargin.Left;
            foreach (RibbonTab t in _tabs)
            {
                t.Bounds = new Rectangle(x, _tabsMargin.Top, TextWidth(t.Text) + 16, TabHeight);
                x = t.Bounds.Right + _tabSpacing;
                if (t == _active && !_minimized) continue;
                foreach (RibbonPanel p in t.Panels)
                {
                    p.Bounds = Rectangle.Empty;
                    foreach (RibbonButton b in p.Items) b.Bounds = Rectangle.Empty;
                }
            }
            if (_active == null || _minimized) return;
            int top = _tabsMargin.Top + TabHeight + 3, bottom = Height - 4;
            x = 4;
            foreach (RibbonPanel p in _active.Panels)
            {
                int px = x + 3, row = 0, colW = 0;
                foreach (RibbonButton b in p.Items)
                {
                    if (b.Image != null && b.MaxSizeMode != RibbonElementSizeMode.Compact)
                    {
                        px += colW; colW = 0; row = 0;
                        b.Bounds = new Rectangle(px, top + 3, Math.Max(TextWidth(b.Text) + 8, 44), bottom - TitleHeight - top - 6);
                        px = b.Bounds.Right + 1;
                        continue;
                    }
                    if (row == 3) { px += colW + 1; colW = 0; row = 0; }
                    b.Bounds = new Rectangle(px, top + 3 + row * 24, SmallWidth(b), 22);
                    colW = Math.Max(colW, b.Bounds.Width);
                    row++;
                }
                px += colW;
                p.Bounds = new Rectangle(x, top, Math.Max(px + 3 - x, TextWidth(p.Text) + 12), bottom - top);
                x = p.Bounds.Right + 3;
            }
        }

        private object HitTest(Point pt)
        {
            DoLayout();
            if (_orbBounds.Contains(pt)) return _orb;
            foreach (RibbonButton b in _qat.Items) if (b.Bounds.Contains(pt)) return b;
            foreach (RibbonTab t in _tabs)
            {
                if (t.Bounds.Contains(pt)) return t;
                foreach (RibbonPanel p in t.Panels)
                    foreach (RibbonButton b in p.Items) if (b.Bounds.Contains(pt)) return b;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) _pressed = HitTest(e.Location);
        }

        // 在同一元素上按下并抬起才算一次点击
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            object hit = HitTest(e.Location), pressed = _pressed;
            _pressed = null;
            if (e.Button != MouseButtons.Left || hit == null || hit != pressed) return;
            if (hit is RibbonTab) { _active = (RibbonTab)hit; Invalidate(); }
            else if (hit == _orb) { if (_orb.Items.Count > 0) _orb.Show(this, _orbBounds.Left, _orbBounds.Bottom); }
            else ((RibbonButton)hit).RaiseClick();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            object hit = HitTest(e.Location);
            if (hit == _hover) return;
            _hover = hit;
            RibbonItem it = hit as RibbonItem;
            _tip.ToolTipTitle = it == null ? "" : it.ToolTipTitle ?? "";
            _tip.SetToolTip(this, it == null ? null : it.ToolTip);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover = null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DoLayout();
            Graphics g = e.Graphics;
            if (_orbVisible)
            {
                g.FillEllipse(Brushes.SteelBlue, _orbBounds);
                if (_orbImage != null) g.DrawImage(_orbImage, _orbBounds.X + 10, _orbBounds.Y + 3, 16, 16);
            }
            foreach (RibbonButton b in _qat.Items) DrawButton(g, b);
            int top = _tabsMargin.Top + TabHeight;
            if (_active != null && !_minimized)
                g.FillRectangle(Brushes.AliceBlue, 0, top, Width, Height - top - 1);
            foreach (RibbonTab t in _tabs)
            {
                if (t == _active) g.FillRectangle(Brushes.AliceBlue, t.Bounds.X, t.Bounds.Y, t.Bounds.Width, t.Bounds.Height + 1);
                g.DrawRectangle(Pens.SteelBlue, t.Bounds);
                TextRenderer.DrawText(g, t.Text, Font, t.Bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            if (_active == null || _minimized) return;
            foreach (RibbonPanel p in _active.Panels)
            {
                Rectangle title = new Rectangle(p.Bounds.X, p.Bounds.Bottom - TitleHeight, p.Bounds.Width, TitleHeight);
                g.FillRectangle(Brushes.LightSteelBlue, title);
                g.DrawRectangle(Pens.SteelBlue, p.Bounds);
                TextRenderer.DrawText(g, p.Text, Font, title, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                foreach (RibbonButton b in p.Items) DrawButton(g, b);
            }
        }

        // 大按钮：上图下字；小按钮：16 像素图标加文字；紧凑：只有图标
        private void DrawButton(Graphics g, RibbonButton b)
        {
            Rectangle r = b.Bounds;
            if (b == _hover) { g.FillRectangle(Brushes.LemonChiffon, r); g.DrawRectangle(Pens.Goldenrod, r); }
            if (r.Height > 30)
            {
                g.DrawImage(b.Image, r.X + (r.Width - 32) / 2, r.Y + 3, 32, 32);
                TextRenderer.DrawText(g, b.Text, Font, new Rectangle(r.X, r.Y + 38, r.Width, r.Height - 38), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                return;
            }
            if (b.SmallImage != null) g.DrawImage(b.SmallImage, r.X + 3, r.Y + 3, 16, 16);
            if (!IsCompact(b))
                TextRenderer.DrawText(g, b.Text, Font, new Rectangle(r.X + 21, r.Y, r.Width - 21, r.Height), ForeColor, TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _tip.Dispose(); _orb.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
