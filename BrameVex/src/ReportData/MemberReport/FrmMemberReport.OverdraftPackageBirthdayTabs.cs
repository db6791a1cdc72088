/*
 * Event handlers for five report tabs of the member report form: overdraft log, two
 * package-consumption views, membership duration and birthday contacts. Each tab pairs a search
 * handler with an export handler. A search reads the tab's filter controls, gets an entity array
 * from a data-process class, turns it into a DataSet with BaseProcess.GetDataSet, and fills that
 * tab's grid. An export writes whatever that grid currently holds to an Excel file through the
 * shared sfdFile dialog, so a search has to run first for the file to contain rows.
 */
using System;
using FuncUtility;
using DataProcess;
using Entity;
using PublicEntity;
using System.Windows.Forms;
using ControlLibs;

namespace BrameVex.ReportData.MemberReport
{
    public partial class FrmMemberReport : BaseForm
    {
        private void btnovSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpovStartTime.Value;
            DateTime endTime = dtpovEndTime.Value;
            string searchType = cboovSearchType.Text;
            string searchKey = Utils.SafeString(txtovSearchKey.Text);

            // The shop filter stays 0 when no shop is selected, and that 0 is passed straight to
            // the search.
            long shopID = 0;
            if (cboovShop.SelectedItem != null)
            {
                // The shop combo's items are SoftAccountInfo objects, so this cast relies on how
                // the combo was populated.
                shopID = ((SoftAccountInfo)cboovShop.SelectedItem).ID;
            }

            MemberOverdraftLog bp = new MemberOverdraftLog();
            // Both ends of the date range and the search type text are passed as they are; no
            // check here ensures that the start precedes the end.
            MemberOverdraftLogInfo[] items = bp.Search(startTime, endTime, searchType, searchKey, shopID);
            System.Data.DataSet ds = BaseProcess.GetDataSet(items);
            // Each entry is a property name, a header and a number separated by colons, e.g.
            // "BillCode:业务单号:120". Its first part must match a field of the DataSet built from
            // MemberOverdraftLogInfo.
            string[] columns = new string[] { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "CreateTime:发生时间:120", "MemberName:会员名称:70", "CardNumber:会员卡号:60", "Increase:欠款增加量:60", "Decrease:欠款减少量:60", "Overdraft:当前欠款:60", "BizReason:变更原因:60", "OperatorName:操作员:60" };
            // "GID" here matches the first column entry. The last argument is a comma-separated
            // list of property names that also appear in the column array.
            BaseProcess.FillDataGridView(dgvovList, "GID", columns, ds, "MemberName,OperatorName");
        }

        private void btnovExport_Click(object sender, EventArgs e)
        {
            // The export writes a file only when the user confirms the dialog. Cancelling does
            // nothing and shows no message.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                // The Boolean result decides which of the two messages is shown. The grid's
                // current contents are exported, not a fresh query.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvovList, "会员欠款还款明细", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        private void btndcSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpdcStartTime.Value;
            DateTime endTime = dtpdcEndTime.Value;
            string searchType = cbodcSearchType.Text;
            string searchKey = Utils.SafeString(txtdcSearchKey.Text);

            long shopID = 0;
            if (cbodcShop.SelectedItem != null)
            {
                shopID = ((SoftAccountInfo)cbodcShop.SelectedItem).ID;
            }

            BillItem bp = new BillItem();
            // The discount-package and count-package tabs run the same SearchSuit query and differ
            // only in this numeric argument (3 here, 1 on the cc tab), in their grid, and in the
            // export title.
            BillItemInfo[] items = bp.SearchSuit(startTime, endTime, searchType, searchKey, 3, shopID);
            System.Data.DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[] { "GID:GID:80", "ShopName:办理店:120", "CreateTime:开单时间:120", "BillCode:业务单号:120", "MemberName:会员名称:70", "ConsumeTypeName:消费类型:60", "TypeName:条目类型:60", "ItemName:条目名称:60", "OrignFee:原价:60", "DeductFee:折后价:55", "UsageAmt:数量:70", "TotalFee:合计:55", "Discount:折扣率:100" };
            BaseProcess.FillDataGridView(dgvdclList, "GID", columns, ds, "ConsumeTypeName,TypeName,ItemName");
        }

        private void btndcExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvdclList, "会员折扣套餐消费明细", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        private void btnccSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpccStartTime.Value;
            DateTime endTime = dtpccEndTime.Value;
            string searchType = cboccSearchType.Text;
            string searchKey = Utils.SafeString(txtccSearchKey.Text);

            long shopID = 0;
            if (cboccShop.SelectedItem != null)
            {
                shopID = ((SoftAccountInfo)cboccShop.SelectedItem).ID;
            }

            BillItem bp = new BillItem();
            BillItemInfo[] items = bp.SearchSuit(startTime, endTime, searchType, searchKey, 1, shopID);
            System.Data.DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[] { "GID:GID:80", "ShopName:办理店:120", "CreateTime:开单时间:120", "BillCode:业务单号:120", "MemberName:会员名称:70", "ConsumeTypeName:消费类型:60", "TypeName:条目类型:60", "ItemName:条目名称:60", "OrignFee:原价:60", "DeductFee:折后价:55", "UsageAmt:数量:70", "TotalFee:合计:55", "Discount:折扣率:100" };
            // The column set is identical to the dc tab's, so a change to one list usually needs
            // the same change in the other.
            BaseProcess.FillDataGridView(dgvccList, "GID", columns, ds, "ConsumeTypeName,TypeName,ItemName");
        }

        private void btnccExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvccList, "会员计次套餐消费明细", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        private void btnmtSearch_Click(object sender, EventArgs e)
        {
            MemberGradeInfo memberGrade = (MemberGradeInfo)cboMemberGrade.SelectedItem;

            long shopID = 0;
            if (cbomtShop.SelectedItem != null)
            {
                shopID = ((SoftAccountInfo)cbomtShop.SelectedItem).ID;
            }

            string memberGradeID = memberGrade.GID;
            DataProcess.Member bp = new DataProcess.Member();
            // The empty strings, false, the two DateTime.Now values and the literal status string
            // are fixed. Only the grade ID and the shop ID come from this tab's controls.
            MemberInfo[] items = bp.Search("", "", false, DateTime.Now, DateTime.Now, "正常", memberGradeID, shopID);
            System.Data.DataSet ds = BaseProcess.GetDataSet(items);
            // MemberTimeLen is the only column here that the birthday tab does not show. The rest
            // of this list is shared with that tab.
            string[] columns = new string[] { "GID:GID:80", "ShopName:开户店:120", "MemberCode:会员编号:120", "MemberName:会员名称:80", "GradeName:等级:80", "CardNumber:会员卡号:80", "Status:状态:80", "MobilePhone:手机号码:80", "CreateTime:开户时间:100", "MemberTimeLen:入会时长(天):100", "ExpireTime:到期时间:100" };
            BaseProcess.FillDataGridView(dgvmtList, "GID", columns, ds, "GradeName,Status");
        }

        private void btnmtExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvmtList, "会员入会时长统计表", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        private void btnbdSearch_Click(object sender, EventArgs e)
        {
            // Unlike the mt tab, the grade ID is read right after the cast, before the shop is
            // resolved.
            MemberGradeInfo memberGrade = (MemberGradeInfo)cbobdMemberGrade.SelectedItem;
            string memberGradeID = memberGrade.GID;

            long shopID = 0;
            if (cbobdShop.SelectedItem != null)
            {
                shopID = ((SoftAccountInfo)cbobdShop.SelectedItem).ID;
            }

            DataProcess.Member bp = new DataProcess.Member();
            // The query is the same as the mt tab's. The two tabs differ only in the columns
            // shown, BirthType and BirthDate in place of MemberTimeLen.
            MemberInfo[] items = bp.Search("", "", false, DateTime.Now, DateTime.Now, "正常", memberGradeID, shopID);
            System.Data.DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[] { "GID:GID:80", "ShopName:开户店:120", "MemberCode:会员编号:120", "MemberName:会员名称:80", "GradeName:等级:80", "CardNumber:会员卡号:80", "Status:状态:80", "MobilePhone:手机号码:80", "CreateTime:开户时间:100", "BirthType:生日类型:100", "BirthDate:生日日期:100", "ExpireTime:到期时间:100" };
            BaseProcess.FillDataGridView(dgvbdList, "GID", columns, ds, "GradeName,Status");
        }

        private void btnbdExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                // The export uses the same shared dialog as the other tabs, so its FileName may
                // still hold the path picked in an earlier export.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvbdList, "会员生日联系表", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs in both cases, so the form's own controls are disposed even when
            // components is null.
            base.Dispose(disposing);
        }
    }
}
