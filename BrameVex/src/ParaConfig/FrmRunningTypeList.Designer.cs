namespace BrameVex.ParaConfig
{
    partial class FrmRunningTypeList
    {
        private void InitializeComponent()
        {
            this.Name = "FrmRunningTypeList";
            this.Text = "流水牌类型设置";
        }
    }
}
