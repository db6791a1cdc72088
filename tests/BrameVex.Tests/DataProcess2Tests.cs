using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class DataProcess2Tests
    {
        static DataProcess2Tests()
        {
            TestEnv.Init();
        }

        [Fact]
        public void PwtWrittenUnderOperatorKeyGivesTheDiscountPower()
        {
            Operator op = new Operator();
            string name = "收银" + Utils.GID.Substring(0, 6);
            string key = op.OperatorKey(name, 1);
            Assert.Equal(key, op.OperatorKey(name, 1));
            Assert.True(key.IndexOfAny(Path.GetInvalidFileNameChars()) < 0);
            string file = Path.Combine(Application.StartupPath, key + ".pwt");
            Assert.False(op.IsHasDiscountChangePower(name, 1));
            try
            {
                // 与 FrmConfig 一样写入 "进货价查看,折扣率修改"
                Assert.True(BaseProcess.WriteStringToFile(file, "false,true"));
                Assert.True(op.IsHasDiscountChangePower(name, 1));
                Assert.False(op.IsHasDiscountChangePower(name, 2));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SaleProductLowersTheDepotStock()
        {
            string product = Utils.GID, depot = Utils.GID;
            ProductBalance pb = new ProductBalance();
            BaseProcess.StartTrans();
            pb.SaleProduct(product, "洗发水", 2m, 30m, "B001", DateTime.Now, "", "op", "admin", depot);
            BaseProcess.CommitTrans();
            Assert.Equal(-2m, pb.GetBalance(depot, product));
            pb.SaleProduct(product, "洗发水", 1.5m, 30m, "B002", DateTime.Now, "", "op", "admin", depot);
            Assert.Equal(-3.5m, pb.GetBalance(depot, product));
            Assert.Equal(0m, pb.GetBalance(Utils.GID, product));
        }

        [Fact]
        public void UpgradeRuleOnlyWhenTheMemberReachesIt()
        {
            string grade = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into PloyUpdateGrade (GID, GradeID, NewGradeID, NeedConsume, IsEnabled) values ({0},{1},{2},1000,1)", Utils.GID, grade, Utils.GID);
            Entity.MemberInfo mi = new Entity.MemberInfo();
            mi.GradeID = grade;
            mi.TotalConsume = 999.99m;
            PloyUpdateGrade pug = new PloyUpdateGrade();
            Assert.Null(pug.IsMemberCanUpgrade(mi));
            mi.TotalConsume = 1000m;
            Assert.Equal(grade, pug.IsMemberCanUpgrade(mi).GradeID);
            mi.GradeID = Utils.GID;
            Assert.Null(pug.IsMemberCanUpgrade(mi));
        }

        [Fact]
        public void StaffStoreReportIsATableInADataSet()
        {
            string bill = "CZ-" + Utils.GID.Substring(0, 8);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into MemberBusiness (GID, BillCode, CreateTime, MemberName, BalanceIncrease, BizType) values ({0},{1},{2},'李四',500,'存款')",
                Utils.GID, bill, new DateTime(2024, 3, 8, 10, 0, 0));
            StaffDeductInfo sdi = new StaffDeductInfo();
            sdi.GID = Utils.GID;
            sdi.StaffName = "张三";
            sdi.BillCode = bill;
            sdi.TotalPerforAmt = 500m;
            sdi.DeductType = 3;
            Assert.True(new StaffDeduct().Add(sdi));

            StaffDeduct sd = new StaffDeduct();
            DataTable dt = sd.GetStaffStore(new DateTime(2024, 3, 8), new DateTime(2024, 3, 8, 23, 59, 0), "业务单号", bill, 0);
            Assert.NotNull(dt.DataSet);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(500m, Convert.ToDecimal(dt.Rows[0]["BalanceIncrease"]));
            Assert.Equal("张三", dt.Rows[0]["StaffName"]);
            dt = sd.GetStaffStore(new DateTime(2024, 3, 9), new DateTime(2024, 3, 10), "所有内容", "", 0);
            Assert.NotNull(dt.DataSet);
            Assert.Equal(0, dt.Rows.Count);
            Assert.True(dt.Columns.Contains("BizReason"));
        }
    }
}
