using System;

namespace DataProcess
{
    /// <summary>
    /// 库存：ProductBalance 表每个仓库每个产品一行（DepotID, ProductID, Balance）
    /// </summary>
    public class ProductBalance : BaseProcess
    {
        /// <summary>
        /// 低于产品警戒库存的库存行数；""表示不限
        /// </summary>
        public long CountAlertItem(string depotID, string productID)
        {
            return Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from ProductBalance b join Product p on p.GID=b.ProductID"
                + " where b.Balance<p.AlertThreshold and ({0}='' or b.DepotID={0}) and ({1}='' or b.ProductID={1})", depotID, productID));
        }

        public decimal GetBalance(string depotID, string productID)
        {
            return Convert.ToDecimal(GetDbUtility().ExecuteScalar("select ifnull(sum(Balance),0) from ProductBalance where DepotID={0} and ProductID={1}", depotID, productID));
        }

        /// <summary>
        /// 销售出库：减少该仓库（""为默认仓库）的库存，库存是否足够由调用方判断
        /// </summary>
        public bool SaleProduct(string productID, string productName, decimal amount, decimal price, string billCode, DateTime time, string remark, string operatorID, string operatorName, string depotID)
        {
            if (depotID == null || depotID == "")
            {
                depotID = Convert.ToString(GetDbUtility().ExecuteScalar("select GID from ProductDepot order by IsDefault desc limit 1"));
            }
            if (GetDbUtility().ExecuteNonQuery("update ProductBalance set Balance=Balance-{0} where DepotID={1} and ProductID={2}", amount, depotID, productID) > 0)
            {
                return true;
            }
            return GetDbUtility().ExecuteNonQuery("insert into ProductBalance (GID, DepotID, ProductID, Balance) values ({0},{1},{2},{3})",
                FuncUtility.Utils.GID, depotID, productID, -amount) > 0;
        }

        /// <summary>
        /// 低于警戒库存的库存行（库存警报窗口）
        /// </summary>
        public System.Data.DataSet GetAlertList()
        {
            return GetDbUtility().ExecuteDataSet("select b.GID, ifnull(d.DepotName,'') as DepotName, p.ProductCode, p.ProductName, p.UnitName, b.Balance, p.AlertThreshold"
                + " from ProductBalance b join Product p on p.GID=b.ProductID left join ProductDepot d on d.GID=b.DepotID"
                + " where b.Balance<p.AlertThreshold order by p.ProductName");
        }

        /// <summary>
        /// 库存变化：该仓库该商品的库存加上change（负数为减少）
        /// </summary>
        public bool ChangeBalance(string depotID, string productID, decimal change)
        {
            return GetDbUtility().ExecuteNonQuery("update ProductBalance set Balance=Balance+{0} where DepotID={1} and ProductID={2}", change, depotID, productID) > 0
                || GetDbUtility().ExecuteNonQuery("insert into ProductBalance (GID, DepotID, ProductID, Balance) values ({0},{1},{2},{3})", FuncUtility.Utils.GID, depotID, productID, change) > 0;
        }

        /// <summary>
        /// 库存查询：depotID为""时不限仓库，key按商品编号、名称、拼音模糊匹配；IsLow为1表示低于警戒库存
        /// </summary>
        public System.Data.DataSet GetList(string depotID, string key)
        {
            return GetDbUtility().ExecuteDataSet("select b.GID, ifnull(d.DepotName,'') as DepotName, p.ProductCode, p.ProductName, p.TypeName, p.UnitName, b.Balance, p.AlertThreshold,"
                + " b.Balance*p.CostPrice as CostMoney, case when b.Balance<p.AlertThreshold then 1 else 0 end as IsLow"
                + " from ProductBalance b join Product p on p.GID=b.ProductID left join ProductDepot d on d.GID=b.DepotID"
                + " where ({0}='' or b.DepotID={0}) and ({1}='' or p.ProductCode like {2} or p.ProductName like {2} or p.PinYin like {2}) order by d.DepotName, p.ProductCode",
                depotID, key, "%" + key + "%");
        }

        /// <summary>
        /// 仓库报表：按仓库、商品类别汇总库存数量、成本和售价金额
        /// </summary>
        public System.Data.DataSet GetDepotSum()
        {
            return GetDbUtility().ExecuteDataSet("select ifnull(d.DepotName,'') as DepotName, p.TypeName, count(*) as ProductCount, sum(b.Balance) as Balance,"
                + " sum(b.Balance*p.CostPrice) as CostMoney, sum(b.Balance*p.SalePrice) as SaleMoney"
                + " from ProductBalance b join Product p on p.GID=b.ProductID left join ProductDepot d on d.GID=b.DepotID"
                + " group by d.DepotName, p.TypeName order by d.DepotName, p.TypeName");
        }
    }
}
