using System;
using System.Data;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 库存单据：ProductBill 单头，ProductBillItem 明细（每行一个仓库一个商品的库存变化）
    /// </summary>
    public class ProductBill : BaseProcess
    {
        /// <summary>
        /// 保存单据、明细并改变库存，调用方在事务中执行
        /// </summary>
        public bool Add(ProductBillInfo bill, ProductBillItemInfo[] items)
        {
            if (!AddItem("ProductBill", bill))
            {
                return false;
            }
            ProductBalance pb = new ProductBalance();
            foreach (ProductBillItemInfo item in items)
            {
                item.BillID = bill.GID;
                if (!AddItem("ProductBillItem", item) || !pb.ChangeBalance(item.DepotID, item.ProductID, item.Amount))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 时间段内的单据；billType为0时不限类型
        /// </summary>
        public DataSet Search(DateTime start, DateTime end, int billType)
        {
            return GetDbUtility().ExecuteDataSet("select b.*, ifnull(d.DepotName,'') as DepotName, ifnull(t.DepotName,'') as ToDepotName, ifnull(p.ProviderName,'') as ProviderName"
                + " from ProductBill b left join ProductDepot d on d.GID=b.DepotID left join ProductDepot t on t.GID=b.ToDepotID left join ProductProvider p on p.GID=b.ProviderID"
                + " where b.BillTime>={0} and b.BillTime<={1} and ({2}=0 or b.BillType={2}) order by b.BillTime", start, end, billType);
        }

        public DataSet GetItems(string billID)
        {
            return GetDbUtility().ExecuteDataSet("select i.*, ifnull(d.DepotName,'') as DepotName, p.ProductCode, p.ProductName, p.UnitName, i.Amount*i.Price as Money"
                + " from ProductBillItem i left join Product p on p.GID=i.ProductID left join ProductDepot d on d.GID=i.DepotID where i.BillID={0}", billID);
        }

        /// <summary>
        /// 时间段内每个商品的进出（单据增减，不含调拨）、销售（已结账单据）及当前库存和成本
        /// </summary>
        public DataSet Stat(DateTime start, DateTime end)
        {
            return GetDbUtility().ExecuteDataSet("select p.GID, p.ProductCode, p.ProductName, p.UnitName, p.CostPrice,"
                + " ifnull(m.InAmt,0) as InAmt, ifnull(m.InMoney,0) as InMoney, ifnull(m.OutAmt,0) as OutAmt, ifnull(m.OutMoney,0) as OutMoney,"
                + " ifnull(s.SaleAmt,0) as SaleAmt, ifnull(s.SaleMoney,0) as SaleMoney, ifnull(s.SaleAmt,0)*p.CostPrice as SaleCost,"
                + " ifnull(k.Balance,0) as Balance, ifnull(k.Balance,0)*p.CostPrice as BalanceCost from Product p"
                + " left join (select i.ProductID, sum(max(i.Amount,0)) as InAmt, sum(max(i.Amount,0)*i.Price) as InMoney, sum(max(-i.Amount,0)) as OutAmt,"
                + " sum(max(-i.Amount,0)*i.Price) as OutMoney from ProductBillItem i join ProductBill b on b.GID=i.BillID"
                + " where b.BillType<>4 and b.BillTime>={0} and b.BillTime<={1} group by i.ProductID) m on m.ProductID=p.GID"
                + " left join (select it.ItemID, sum(it.UsageAmt) as SaleAmt, sum(it.TotalFee) as SaleMoney from BillItem it join BillMain bm on bm.GID=it.BillID"
                + " where it.ItemType=1 and bm.Status=1 and bm.InputTime>={0} and bm.InputTime<={1} group by it.ItemID) s on s.ItemID=p.GID"
                + " left join (select ProductID, sum(Balance) as Balance from ProductBalance group by ProductID) k on k.ProductID=p.GID order by p.ProductCode", start, end);
        }
    }
}
