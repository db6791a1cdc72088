using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 项目的会员等级折扣：与产品折扣同表同窗，按项目GID存
    /// </summary>
    public partial class FrmProjectDiscountList : FrmProductDiscountList
    {
        public FrmProjectDiscountList(ProjectInfo pi) : base(pi.GID, "项目折扣设置 - " + pi.ProjectName)
        {
            InitializeComponent();
        }
    }
}
