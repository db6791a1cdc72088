using Entity;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 项目类型设置
    /// </summary>
    public partial class FrmProjectTypeList : FrmTypeListBase
    {
        public FrmProjectTypeList() : base("项目")
        {
            InitializeComponent();
        }

        protected override object[] GetTypes()
        {
            return new ProjectType().GetList();
        }

        protected override bool SaveType(string gid, string name, bool isNew)
        {
            ProjectTypeInfo info = new ProjectTypeInfo();
            info.GID = gid;
            info.TypeName = name;
            return isNew ? new ProjectType().Add(info) : new ProjectType().Update(info);
        }

        protected override bool IsUsed(string id, string name)
        {
            return new Project().GetList(id).Length > 0;
        }

        protected override void DeleteType(string id)
        {
            new ProjectType().Delete(id);
        }
    }
}
