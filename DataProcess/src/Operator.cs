using System;
using System.IO;
using System.Windows.Forms;
using Entity;
using FuncUtility;

namespace DataProcess
{
    /// <summary>
    /// 操作员；特权（进货价查看、折扣率修改）存于启动目录下的 &lt;OperatorKey&gt;.pwt
    /// </summary>
    public class Operator : BaseProcess
    {
        public OperatorInfo GetItem(string gid)
        {
            return GetItemBySql<OperatorInfo>("select * from Operator where GID={0}", gid);
        }

        public OperatorInfo[] GetList()
        {
            OperatorInfo[] items = GetListBySql<OperatorInfo>("select o.*, ifnull(g.GroupName,'') as GroupName from Operator o left join PowerGroup g on g.GID=o.GroupID order by o.AccountName");
            foreach (OperatorInfo it in items)
            {
                string[] power = ReadPower(it.AccountName, it.AccountID);
                it.CostPriceView = power[0] == "true";
                it.DiscountChange = power[1] == "true";
            }
            return items;
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from Operator where GID={0}", gid) > 0;
        }

        /// <summary>
        /// 折扣率修改特权：.pwt 的第二项
        /// </summary>
        public bool IsHasDiscountChangePower(string operatorName, long softAccountID)
        {
            return ReadPower(operatorName, softAccountID)[1] == "true";
        }

        /// <summary>
        /// .pwt 文件名：账户名与店号的MD5（十六进制，可作文件名）
        /// </summary>
        public string OperatorKey(string accountName, long accountID)
        {
            return Utils.MD5(accountName + "|" + accountID.ToString());
        }

        // 读出 "进货价查看,折扣率修改"，无文件时均为false
        private string[] ReadPower(string accountName, long accountID)
        {
            string file = Path.Combine(Application.StartupPath, OperatorKey(accountName, accountID) + ".pwt");
            string[] power = new string[] { "false", "false" };
            try
            {
                if (File.Exists(file))
                {
                    string[] s = File.ReadAllText(file).Trim().Split(',');
                    for (int i = 0; i < s.Length && i < 2; i++)
                    {
                        power[i] = s[i].Trim().ToLower();
                    }
                }
            }
            catch (IOException)
            {
            }
            return power;
        }

        public bool Add(OperatorInfo item)
        {
            return AddItem("Operator", item);
        }

        public bool Update(OperatorInfo item)
        {
            return UpdateItem("Operator", item, "GID");
        }

        public bool SetPassword(string gid, string password)
        {
            return GetDbUtility().ExecuteNonQuery("update Operator set Password={0} where GID={1}", password, gid) > 0;
        }
    }
}
