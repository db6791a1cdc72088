using System;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 手牌；BillID为""表示空闲，IsSys 1为系统预留（会员通道）
    /// </summary>
    public class Brand : BaseProcess
    {
        public BrandInfo GetItem(string gid)
        {
            return GetItemBySql<BrandInfo>("select * from Brand where GID={0}", gid);
        }

        public BrandInfo GetItemByBillID(string billID)
        {
            return GetItemBySql<BrandInfo>("select * from Brand where BillID={0} and BillID<>''", billID);
        }

        /// <summary>
        /// 一个空闲的系统手牌
        /// </summary>
        public BrandInfo GetSysItem()
        {
            return GetItemBySql<BrandInfo>("select * from Brand where IsSys=1 and BillID='' order by BrandCode");
        }

        public BrandInfo[] GetSysList()
        {
            return GetListBySql<BrandInfo>("select * from Brand where IsSys=1 order by BrandCode");
        }

        /// <summary>
        /// 某类型的手牌；""为全部（含系统手牌）
        /// </summary>
        public BrandInfo[] GetList(string brandTypeID)
        {
            if (string.IsNullOrEmpty(brandTypeID))
            {
                return GetListBySql<BrandInfo>("select * from Brand order by IsSys, TypeName, BrandCode");
            }
            return GetListBySql<BrandInfo>("select * from Brand where IsSys=0 and TypeName=(select TypeName from BrandType where GID={0}) order by BrandCode", brandTypeID);
        }

        public long GetAllCount()
        {
            return Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from Brand where IsSys=0"));
        }

        public long GetEmptyCount()
        {
            return Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from Brand where IsSys=0 and BillID=''"));
        }

        /// <summary>
        /// 绑定（billID为""时释放）手牌
        /// </summary>
        public bool SetBillID(string gid, string billID)
        {
            return GetDbUtility().ExecuteNonQuery("update Brand set BillID={0} where GID={1}", billID ?? "", gid) > 0;
        }

        /// <summary>
        /// 同上，并写入手牌名称（系统手牌）
        /// </summary>
        public bool SetBillID(string gid, string billID, string brandName)
        {
            return GetDbUtility().ExecuteNonQuery("update Brand set BillID={0}, BrandName={1} where GID={2}", billID ?? "", brandName ?? "", gid) > 0;
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from Brand where GID={0}", gid) > 0;
        }

        public bool Add(BrandInfo item)
        {
            return AddItem("Brand", item);
        }

        public bool Update(BrandInfo item)
        {
            return UpdateItem("Brand", item, "GID");
        }
    }
}
