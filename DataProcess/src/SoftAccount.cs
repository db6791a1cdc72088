using PublicEntity;

namespace DataProcess
{
    public class SoftAccount : BaseProcess
    {
        /// <summary>
        /// 本地唯一的店铺账户
        /// </summary>
        public SoftAccountInfo GetItem()
        {
            return GetItemBySql<SoftAccountInfo>("select * from SoftAccount order by ID limit 1");
        }

        public SoftAccountInfo GetItem(long id)
        {
            return GetItemBySql<SoftAccountInfo>("select * from SoftAccount where ID={0}", id);
        }

        public bool Update(SoftAccountInfo item)
        {
            return UpdateItem("SoftAccount", item, "ID");
        }
    }
}
