using Entity;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 产品类型设置
    /// </summary>
    public partial class FrmProductTypeList : FrmTypeListBase
    {
        public FrmProductTypeList() : base("产品")
        {
            InitializeComponent();
        }

        protected override object[] GetTypes()
        {
            return new ProductType().GetList();
        }

        protected override bool SaveType(string gid, string name, bool isNew)
        {
            ProductTypeInfo info = new ProductTypeInfo();
            info.GID = gid;
            info.TypeName = name;
            return isNew ? new ProductType().Add(info) : new ProductType().Update(info);
        }

        protected override bool IsUsed(string id, string name)
        {
            return new Product().GetList(id).Length > 0;
        }

        protected override void DeleteType(string id)
        {
            new ProductType().Delete(id);
        }
    }
}
