using Entity;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 手牌类型设置
    /// </summary>
    public partial class FrmBrandTypeList : FrmTypeListBase
    {
        public FrmBrandTypeList() : base("手牌")
        {
            InitializeComponent();
        }

        protected override object[] GetTypes()
        {
            return new BrandType().GetList();
        }

        protected override bool SaveType(string gid, string name, bool isNew)
        {
            BrandTypeInfo info = new BrandTypeInfo();
            info.GID = gid;
            info.TypeName = name;
            return isNew ? new BrandType().Add(info) : new BrandType().Update(info);
        }

        protected override bool IsUsed(string id, string name)
        {
            return new Brand().GetList(id).Length > 0;
        }

        protected override void DeleteType(string id)
        {
            new BrandType().Delete(id);
        }
    }
}
