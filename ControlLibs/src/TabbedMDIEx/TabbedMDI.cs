using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibs.TabbedMDIEx
{
    /// <summary>
    /// 把MDIForm的子窗体显示成窗体顶部的一排标签：单击标签激活子窗体，双击关闭（第一个标签即桌面除外）。
    /// </summary>
    public class TabbedMDI : Component
    {
        public enum TabStyle { Normal, Image }

        private Form _MDIForm;
        private TabStrip _Strip;
        private List<Form> _Tabs = new List<Form>();
        private int _Over = -1;

        public TabbedMDI(IContainer container)
        {
            if (container != null) container.Add(this);
            _Strip = new TabStrip();
            _Strip.Dock = DockStyle.Top;
            _Strip.Height = 26;
            _Strip.Paint += StripPaint;
            _Strip.MouseMove += delegate (object s, MouseEventArgs e) { SetOver(HitTest(e.X)); };
            _Strip.MouseLeave += delegate { SetOver(-1); };
            _Strip.MouseClick += delegate (object s, MouseEventArgs e)
            {
                int i = HitTest(e.X);
                if (i >= 0) _Tabs[i].Activate();
            };
            _Strip.MouseDoubleClick += delegate (object s, MouseEventArgs e)
            {
                int i = HitTest(e.X);
                if (i > 0) _Tabs[i].Close();
            };
        }

        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Image ImageBackGround { get; set; }
        public Image ImageNormal { get; set; }
        public Image ImageOver { get; set; }
        public Image ImagePressed { get; set; }
        public int PicLeftWidth { get; set; }
        public int PicRightWidth { get; set; }
        public TabStyle Style { get; set; }
        public int WrapWidth { get; set; }

        public Form MDIForm
        {
            get { return _MDIForm; }
            set
            {
                if (_MDIForm != null) _MDIForm.MdiChildActivate -= ChildActivate;
                _MDIForm = value;
                if (value == null) return;
                value.MdiChildActivate += ChildActivate;
                value.Controls.Add(_Strip);
            }
        }

        //子窗体激活、新开或关闭时刷新标签
        private void ChildActivate(object sender, EventArgs e)
        {
            Form f = _MDIForm.ActiveMdiChild;
            if (f != null && !_Tabs.Contains(f))
            {
                _Tabs.Add(f);
                f.FormClosed += delegate { _Tabs.Remove(f); _Strip.Invalidate(); };
                f.TextChanged += delegate { _Strip.Invalidate(); };
            }
            _Strip.Invalidate();
        }

        private void SetOver(int i)
        {
            if (i == _Over) return;
            _Over = i;
            _Strip.Invalidate();
        }

        private int TabWidth(Graphics g, Form f)
        {
            return (int)g.MeasureString(f.Text, _Strip.Font).Width + PicLeftWidth + PicRightWidth + WrapWidth * 2;
        }

        private int HitTest(int x)
        {
            using (Graphics g = _Strip.CreateGraphics())
            {
                int left = 0;
                for (int i = 0; i < _Tabs.Count; i++)
                {
                    left += TabWidth(g, _Tabs[i]);
                    if (x < left) return i;
                }
            }
            return -1;
        }

        //三段式标签图：左PicLeftWidth、右PicRightWidth原样，中间拉伸
        private void DrawSlices(Graphics g, Image img, Rectangle r)
        {
            int l = Math.Min(PicLeftWidth, img.Width), rt = Math.Min(PicRightWidth, img.Width - l);
            g.DrawImage(img, new Rectangle(r.X, r.Y, l, r.Height), new Rectangle(0, 0, l, img.Height), GraphicsUnit.Pixel);
            g.DrawImage(img, new Rectangle(r.X + l, r.Y, r.Width - l - rt, r.Height), new Rectangle(l, 0, img.Width - l - rt, img.Height), GraphicsUnit.Pixel);
            g.DrawImage(img, new Rectangle(r.Right - rt, r.Y, rt, r.Height), new Rectangle(img.Width - rt, 0, rt, img.Height), GraphicsUnit.Pixel);
        }

        private void StripPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (Style == TabStyle.Image && ImageBackGround != null) g.DrawImage(ImageBackGround, _Strip.ClientRectangle);
            Form active = _MDIForm == null ? null : _MDIForm.ActiveMdiChild;
            int left = 0;
            for (int i = 0; i < _Tabs.Count; i++)
            {
                Rectangle r = new Rectangle(left, 2, TabWidth(g, _Tabs[i]), _Strip.Height - 2);
                left = r.Right;
                Image img = _Tabs[i] == active ? ImagePressed : (i == _Over ? ImageOver : ImageNormal);
                if (Style == TabStyle.Image && img != null)
                    DrawSlices(g, img, r);
                else
                {
                    g.FillRectangle(_Tabs[i] == active ? SystemBrushes.Window : (i == _Over ? SystemBrushes.ControlLight : SystemBrushes.Control), r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
                Rectangle tr = new Rectangle(r.X + PicLeftWidth, r.Y, r.Width - PicLeftWidth - PicRightWidth, r.Height);
                TextRenderer.DrawText(g, _Tabs[i].Text, _Strip.Font, tr, SystemColors.ControlText, Flags());
            }
        }

        private TextFormatFlags Flags()
        {
            int a = (int)Alignment;
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            f |= (a & 0x111) != 0 ? TextFormatFlags.Left : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
            f |= a < 0x10 ? TextFormatFlags.Top : a < 0x100 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom;
            return f;
        }

        //双缓冲的标签条
        private class TabStrip : Control
        {
            public TabStrip()
            {
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }
        }
    }
}
