using System;

namespace BrameVex
{
    public partial class FrmSystemError : ControlLibs.BaseForm
    {
        private Exception ex;
        private long softAccountID;

        public FrmSystemError(Exception ex, long softAccountID)
        {
            InitializeComponent();
            this.ex = ex;
            this.softAccountID = softAccountID;
        }
    }
}
