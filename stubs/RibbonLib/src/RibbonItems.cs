// Stand-in for the third-party ribbon control library, written from FrmMain.Designer.cs's uses,
// because no package registry serves that library.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RibbonLib
{
    public enum RibbonArrowDirection { Down }
    public enum RibbonElementSizeMode { None, Compact }
    public enum RibbonButtonStyle { Normal }

    /// <summary>按钮与快捷工具栏共有的属性；Bounds 由 Ribbon 排版时给出</summary>
    public class RibbonItem
    {
        public string AltKey { get; set; }
        public Image Image { get; set; }
        public bool ShowFlashImage { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public Image ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public string Value { get; set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public Size DropDownArrowSize { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public Image SmallImage { get; set; }
        public RibbonButtonStyle Style { get; set; }
        public event EventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    public class RibbonQuickAccessToolbar : RibbonItem
    {
        private readonly List<RibbonButton> _items = new List<RibbonButton>();
        public List<RibbonButton> Items { get { return _items; } }
    }

    public class RibbonTab
    {
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();
        public List<RibbonPanel> Panels { get { return _panels; } }
        public object Tag { get; set; }
        public string Text { get; set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class RibbonPanel
    {
        private readonly List<RibbonButton> _items = new List<RibbonButton>();
        public List<RibbonButton> Items { get { return _items; } }
        public object Tag { get; set; }
        public string Text { get; set; }
        public Rectangle Bounds { get; internal set; }
    }

    /// <summary>圆形菜单按钮弹出的下拉菜单</summary>
    public class RibbonOrbDropDown : ToolStripDropDown
    {
        public int BorderRoundness { get; set; }
    }
}
