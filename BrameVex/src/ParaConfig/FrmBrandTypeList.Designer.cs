namespace BrameVex.ParaConfig
{
    partial class FrmBrandTypeList
    {
        private void InitializeComponent()
        {
            this.Name = "FrmBrandTypeList";
            this.Text = "手牌类型设置";
        }
    }
}
