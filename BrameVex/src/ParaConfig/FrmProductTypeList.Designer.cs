namespace BrameVex.ParaConfig
{
    partial class FrmProductTypeList
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductTypeList";
            this.Text = "产品类型设置";
        }
    }
}
