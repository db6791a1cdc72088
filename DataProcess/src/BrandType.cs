using Entity;

namespace DataProcess
{
    public class BrandType : BaseProcess
    {
        public BrandTypeInfo[] GetList()
        {
            return GetListBySql<BrandTypeInfo>("select * from BrandType order by TypeName");
        }

        public bool Add(BrandTypeInfo item)
        {
            return AddItem("BrandType", item);
        }

        public bool Update(BrandTypeInfo item)
        {
            // 手牌按类型名称归类，改名时一并改过去
            GetDbUtility().ExecuteNonQuery("update Brand set TypeName={0} where TypeName=(select TypeName from BrandType where GID={1})", item.TypeName, item.GID);
            return UpdateItem("BrandType", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BrandType where GID={0}", gid) > 0;
        }
    }
}
