using Entity;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 流水牌类型设置
    /// </summary>
    public partial class FrmRunningTypeList : FrmTypeListBase
    {
        public FrmRunningTypeList() : base("流水牌")
        {
            InitializeComponent();
        }

        protected override object[] GetTypes()
        {
            return new RunningType().GetList();
        }

        protected override bool SaveType(string gid, string name, bool isNew)
        {
            RunningTypeInfo info = new RunningTypeInfo();
            info.GID = gid;
            info.TypeName = name;
            return isNew ? new RunningType().Add(info) : new RunningType().Update(info);
        }

        protected override bool IsUsed(string id, string name)
        {
            RunningInfo[] items = new Running().GetList();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].TypeName == name)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void DeleteType(string id)
        {
            new RunningType().Delete(id);
        }
    }
}
