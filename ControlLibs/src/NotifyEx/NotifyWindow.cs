using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibs.NotifyEx
{
    /// <summary>
    /// 右下角弹出的提示窗：单击标题或正文分别引发TitleClicked/TextClicked（sender为本窗口）后关闭，10秒后自动关闭。
    /// </summary>
    public class NotifyWindow : Form
    {
        private object _NotifyData;
        private string _Title;
        private Label _lblTitle = new Label();
        private Label _lblText = new Label();
        private Timer _Timer = new Timer();

        public event EventHandler TitleClicked;
        public event EventHandler TextClicked;

        public NotifyWindow(object notifyData, string title, string text)
        {
            _NotifyData = notifyData;
            _Title = title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(225, 238, 255);
            Text = title;
            _lblTitle.Text = title;
            _lblTitle.Dock = DockStyle.Top;
            _lblTitle.Height = 22;
            _lblTitle.Font = new Font(Font, FontStyle.Bold);
            _lblTitle.Cursor = Cursors.Hand;
            _lblText.Text = text;
            _lblText.Dock = DockStyle.Fill;
            _lblText.Padding = new Padding(4);
            _lblText.Cursor = Cursors.Hand;
            Controls.Add(_lblText);
            Controls.Add(_lblTitle);
            _lblTitle.Click += delegate { Raise(TitleClicked); };
            _lblText.Click += delegate { Raise(TextClicked); };
            _Timer.Interval = 10000;
            _Timer.Tick += delegate { Close(); };
        }

        public object NotifyData { get { return _NotifyData; } }
        public string Title { get { return _Title; } }

        protected override bool ShowWithoutActivation { get { return true; } }

        private void Raise(EventHandler h)
        {
            _Timer.Stop();
            Hide();
            if (h != null) h(this, EventArgs.Empty);
            Close();
        }

        public void SetDimensions(int width, int height)
        {
            Size = new Size(width, height);
        }

        /// <summary>
        /// 在屏幕右下角显示，不夺取焦点。
        /// </summary>
        public void Notify()
        {
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(wa.Right - Width - 4, wa.Bottom - Height - 4);
            Show();
            _Timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
