namespace BrameVex.ParaConfig
{
    partial class FrmProjectTypeList
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProjectTypeList";
            this.Text = "项目类型设置";
        }
    }
}
