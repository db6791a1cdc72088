using System;
using System.Drawing;
using System.Windows.Forms;
using RibbonLib;
using Xunit;

namespace BrameVex.Tests
{
    public class RibbonTests
    {
        // 把鼠标按下、抬起消息送进功能区自己的消息处理，和屏幕上的点击一样
        private class ClickRibbon : Ribbon
        {
            public void ClickAt(Rectangle r) { PressRelease(r, r); }

            public void PressRelease(Rectangle from, Rectangle to)
            {
                Message down = Message.Create(Handle, 0x201, (IntPtr)1, Center(from));
                Message up = Message.Create(Handle, 0x202, IntPtr.Zero, Center(to));
                WndProc(ref down);
                WndProc(ref up);
                Application.DoEvents();
            }

            private static IntPtr Center(Rectangle r) { return (IntPtr)(((r.Y + r.Height / 2) << 16) | (r.X + r.Width / 2)); }
        }

        [Fact]
        public void ClickRaisesButtonClick_AndSecondTabShowsItsPanel()
        {
            ClickRibbon rib = new ClickRibbon();
            RibbonTab t1 = new RibbonTab(), t2 = new RibbonTab();
            RibbonPanel p1 = new RibbonPanel(), p2 = new RibbonPanel();
            RibbonButton b1 = new RibbonButton(), b2 = new RibbonButton();
            t1.Text = "日常操作"; t2.Text = "会员管理"; p1.Text = "查询"; p2.Text = "会员";
            b1.Text = "营业单据"; b2.Text = "会员登记"; b2.Image = new Bitmap(32, 32);
            object sender = null;
            int clicks = 0;
            b1.Click += delegate (object s, EventArgs e) { sender = s; clicks++; };
            b2.Click += delegate (object s, EventArgs e) { sender = s; clicks += 10; };
            p1.Items.Add(b1); p2.Items.Add(b2);
            t1.Panels.Add(p1); t2.Panels.Add(p2);
            rib.Tabs.Add(t1); rib.Tabs.Add(t2);
            using (Form f = new Form())
            {
                f.Controls.Add(rib);
                f.Show();
                Application.DoEvents();

                rib.ClickAt(b1.Bounds);
                Assert.Equal(1, clicks);
                Assert.Same(b1, sender);
                Assert.True(b2.Bounds.IsEmpty);
                rib.PressRelease(t1.Bounds, b1.Bounds);  // 不在按钮上按下，抬起也不算点击
                Assert.Equal(1, clicks);

                rib.ClickAt(t2.Bounds);
                Assert.False(p2.Bounds.IsEmpty);
                Assert.True(p1.Bounds.IsEmpty && b1.Bounds.IsEmpty);
                rib.ClickAt(b2.Bounds);
                Assert.Equal(11, clicks);
                Assert.Same(b2, sender);
            }
        }
    }
}
