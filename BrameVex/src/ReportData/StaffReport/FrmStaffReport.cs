/*
 * Staff report form with six tabs. Each tab has a filter strip, a read-only grid and an export
 * button. The constructor sets default date ranges, and the Load handler fills every tab's shop
 * selector from one shared list. Each search handler reads only its own tab's controls, asks a
 * data class for rows and hands them to BaseProcess.FillDataGridView together with header strings
 * that each pair a field name, a caption and a number. The turn/point summary tab instead writes
 * rows directly into the three columns the designer declares. All export handlers share the one
 * SaveFileDialog and write the grid as it currently stands to an Excel file.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;
using ControlLibs;
using PublicEntity;
using FuncUtility;
using ZedGraph;

namespace BrameVex.ReportData.StaffReport
{
    public partial class FrmStaffReport : BaseForm
    {
        public FrmStaffReport()
        {
            // InitializeComponent creates the pickers and combos, so every assignment below
            // depends on it running first; the values set here replace the fixed designer values.
            InitializeComponent();

            // The five detail tabs default to the last 24 hours, ending now. For example, opened
            // at 10:00 on the 10th, the range is 10:00 on the 9th to 10:00 on the 10th. Pickers
            // formatted as yyyy-MM-dd show only the dates but still hold those times.
            dtpspStartTime.Value = System.DateTime.Now.AddDays(-1);
            dtpspEndTime.Value = System.DateTime.Now;
            // Selects the first of the designer's three search types. This text is passed
            // unchanged as searchType to the data class.
            cbospSearchType.Text = "所有内容";

            dtpsdStartTime.Value = System.DateTime.Now.AddDays(-1);
            dtpsdEndTime.Value = System.DateTime.Now;
            cbosdSearchType.Text = "所有内容";

            dtpsoStartTime.Value = System.DateTime.Now.AddDays(-1);
            dtpsoEndTime.Value = System.DateTime.Now;
            cbosoSearchType.Text = "所有内容";

            dtpssStartTime.Value = System.DateTime.Now.AddDays(-1);
            dtpssEndTime.Value = System.DateTime.Now;
            cbossSearchType.Text = "所有内容";

            dtpstStartTime.Value = System.DateTime.Now.AddDays(-1);
            dtpstEndTime.Value = System.DateTime.Now;
            cbostSearchType.Text = "所有内容";
            // Default suit type; the selected text, 计次 or 折扣, is passed to GetStaffSuit.
            cboSuitType.Text = "计次";

			// The turn/point summary tab alone defaults to a seven-day range.
			dtppsStartTime.Value = System.DateTime.Now.AddDays(-7);
			dtppsEndTime.Value = System.DateTime.Now;
		}

        private void FrmStaffReport_Load(object sender, EventArgs e)
        {
            // Shop lists are bound here rather than in the constructor.
            BindShop();
        }

        /// <summary>
        /// Builds the shop choices for every tab from GBL_Subbranch. The entry whose ID equals
        /// BaseProcess.SoftAccountID is renamed 本店 and becomes the default. A separate entry with
        /// ID 0 named 所有店 is passed alongside the list, not inside it.
        /// </summary>
        private void BindShop()
        {
            SoftAccountInfo[] allShops = GBL_Subbranch;
            SoftAccountInfo AllShopInfo = new SoftAccountInfo();
            AllShopInfo.ID = 0;
            AllShopInfo.ShopName = "所有店";

            SoftAccountInfo DefaultShopInfo = null;
            System.Collections.ArrayList shopList = new System.Collections.ArrayList();
            // When GBL_Subbranch is null the list stays empty, and the all-shops entry becomes the
            // default.
            if (allShops != null)
            {
                for (int i = 0; i < allShops.Length; i++)
                {
                    // Both branches add the entry, so the list keeps GBL_Subbranch's order; only
                    // the matching entry is renamed and remembered.
                    if (allShops[i].ID == BaseProcess.SoftAccountID)
                    {
                        allShops[i].ShopName = "本店";
                        DefaultShopInfo = allShops[i];
                        shopList.Add(allShops[i]);
                    }
                    else
                    {
                        shopList.Add(allShops[i]);
                    }
                }
            }

            // No entry matched the current account ID, so all shops is the fallback default.
            if (DefaultShopInfo == null)
            {
                DefaultShopInfo = AllShopInfo;
            }

            SoftAccountInfo[] datasource = (SoftAccountInfo[])shopList.ToArray(typeof(SoftAccountInfo));

            // All six selectors get the same array, all-shops entry and default, so every tab
            // starts on the same shop.
            BaseProcess.FillComboBox(cbospShop, "ShopName", "ID", datasource, AllShopInfo, DefaultShopInfo);
            BaseProcess.FillComboBox(cbosdShop, "ShopName", "ID", datasource, AllShopInfo, DefaultShopInfo);
            BaseProcess.FillComboBox(cbosoShop, "ShopName", "ID", datasource, AllShopInfo, DefaultShopInfo);
            BaseProcess.FillComboBox(cbossShop, "ShopName", "ID", datasource, AllShopInfo, DefaultShopInfo);
            BaseProcess.FillComboBox(cbostShop, "ShopName", "ID", datasource, AllShopInfo, DefaultShopInfo);
			BaseProcess.FillComboBox(cbopsShop, "ShopName", "ID", datasource, AllShopInfo, DefaultShopInfo);

            // When IsFlagShip is 0 the selectors are disabled. Searches then read whatever item
            // FillComboBox left selected.
            if (GBL_SoftAccount.IsFlagShip == 0)
            {
                cbospShop.Enabled = false;
                cbosdShop.Enabled = false;
                cbosoShop.Enabled = false;
                cbossShop.Enabled = false;
                cbostShop.Enabled = false;
				cbopsShop.Enabled = false;
			}
        }

        #region 工序汇总
        private void btnspSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpspStartTime.Value;
            DateTime endTime = dtpspEndTime.Value;
            string searchType = cbospSearchType.Text;
            string searchKey = Utils.SafeString(txtspSearchKey.Text);
            // 0 matches the all-shops entry's ID, so an empty selection and choosing 所有店 send the
            // same value.
            long ShopID = 0;
            if (cbospShop.SelectedItem != null)
            {
                ShopID = ((SoftAccountInfo)cbospShop.SelectedItem).ID;
            }
            BillProjectServer server = new BillProjectServer();
            BillProjectServerInfo[] serverInfo = server.Search(startTime, endTime, searchType, searchKey, ShopID);

            DataSet ds = BaseProcess.GetDataSet(serverInfo);
            // The designer lists PerforAmt as this grid's summary column. Renaming that field here
            // needs the same change there, or the total row loses it.
            string[] showHeader = new string[] 
            {
                "GID:GID:80",
                "ShopName:办理店:120",
                "BillCode:业务单号:120",
                "CreateTime:开单时间:120",
                "StaffName:员工姓名:70",
                "RunningTypeName:水牌类型:70",
                "ProjectName:项目名称:60",
                "ProcessName:服务工序:60",
                "PerforAmt:劳动业绩:60",
				"TurnTypeName:类型:55"
            };
            // GID is passed as the key field. The final comma-separated list of field names is the
            // last argument to FillDataGridView.
            BaseProcess.FillDataGridView(dgvspList, "GID", showHeader, ds, "TurnTypeName,RunningTypeName,StaffName,ProjectName,ProcessName");
        }

        private void btnspExport_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog does nothing. Otherwise the bool returned by
            // CreateExcelFileFromDataGrideView picks the message. The file holds what the grid
            // shows now, that is, the result of this tab's last search.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvspList, "员工项目服务明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion

        #region 产品销售
        private void btnsdSearch_Click(object sender, EventArgs e)
        {
            // These pickers show hours and minutes (yyyy-MM-dd HH:mm), so the exact times chosen
            // are sent.
            DateTime startTime = dtpsdStartTime.Value;
            DateTime endTime = dtpsdEndTime.Value;
            string searchType = cbosdSearchType.Text;
            string searchKey = Utils.SafeString(txtsdSearchKey.Text);
            long ShopID = 0;
            if (cbosdShop.SelectedItem != null)
            {
                ShopID = ((SoftAccountInfo)cbosdShop.SelectedItem).ID;
            }
            BillProductSell server = new BillProductSell();
            BillProductSellInfo[] serverInfo = server.Search(startTime, endTime, searchType, searchKey,ShopID);

            DataSet ds = BaseProcess.GetDataSet(serverInfo);
            string[] showHeader = new string[] 
            {
                "GID:GID:80",
                "ShopName:办理店:120",
                "BillCode:业务单号:120",
                "CreateTime:开单时间:120",
                "StaffName:员工姓名:70",
                "StaffCode:员工编号:70",
                "ProductName:产品名称:60",
                "PerforAmt:销售业绩:60",
            };
            // The merge-style list here differs per tab: this one names StaffName and StaffCode.
            BaseProcess.FillDataGridView(dgvsdList, "GID", showHeader, ds, "StaffName,StaffCode");
        }

        private void btnsdExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvsdList, "员工产品销售明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion

        #region 开户续卡
        private void btnsoSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpsoStartTime.Value;
            DateTime endTime = dtpsoEndTime.Value;
            string searchType = cbosoSearchType.Text;
            string searchKey = Utils.SafeString(txtsoSearchKey.Text);
            long ShopID = 0;
            if (cbosoShop.SelectedItem != null)
            {
                ShopID = ((SoftAccountInfo)cbosoShop.SelectedItem).ID;
            }
            StaffDeduct server = new StaffDeduct();
            // The card-sale rows come back as a DataTable rather than an info array, so no
            // GetDataSet conversion is needed.
            DataTable dt=server.GetStaffCardSale(startTime, endTime, searchType, searchKey,ShopID);
            // FillDataGridView takes a DataSet, so the set that owns the returned table is passed
            // rather than the table.
            DataSet ds = dt.DataSet;
            // TotalPerforAmt is the designer's summary column for this grid and must keep that
            // name.
            string[] showHeader = new string[] 
            {
                "GID:GID:80", 
                "BillCode:业务单号:120",
                "CreateTime:开单时间:120",
                "StaffName:员工姓名:70",
                "TotalPerforAmt:劳动业绩:70",
                "MemberName:会员名称:60",
                "CardNumber:会员卡号:60",
				"LogType:业务类型:60",
				"LogContent:详细描述:60",
				"OperatorName:操作员:60",
			};
            BaseProcess.FillDataGridView(dgvsoList, "GID", showHeader, ds, "StaffName,OperatorName");
        }

        private void btnsoExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                // The export title is set here independently of the tab caption.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvsoList, "员工开户续卡明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 存款续费
        private void btnssSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpssStartTime.Value;
            DateTime endTime = dtpssEndTime.Value;
            string searchType = cbossSearchType.Text;
            string searchKey = Utils.SafeString(txtssSearchKey.Text);
            long ShopID = 0;
            if (cbossShop.SelectedItem != null)
            {
                ShopID = ((SoftAccountInfo)cbossShop.SelectedItem).ID;
            }
            StaffDeduct server = new StaffDeduct();
            DataTable dt = server.GetStaffStore(startTime, endTime, searchType, searchKey,ShopID);
            DataSet ds = dt.DataSet;
            // TotalPerforAmt and BalanceIncrease are both summary columns in the designer; the
            // total row depends on these field names.
            string[] showHeader = new string[] 
            {
                "GID:GID:80",
                "BillCode:业务单号:120",
                "CreateTime:开单时间:120",
                "StaffName:员工姓名:70",
                "TotalPerforAmt:劳动业绩:70",
                "MemberName:会员名称:60",
                "CardNumber:会员卡号:60",
                "BalanceIncrease:存入金额:60",
				"BizType:业务类型:60",
			    "BizReason:详细描述:60",
				"OperatorName:操作员:60",
			};
            BaseProcess.FillDataGridView(dgvssList, "GID", showHeader, ds, "StaffName,OperatorName");
        }

        private void btnssExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvssList, "员工存款续费明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 发放套餐
        private void btnstSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpstStartTime.Value;
            DateTime endTime = dtpstEndTime.Value;
            string searchType = cbostSearchType.Text;
            string searchKey = Utils.SafeString(txtstSearchKey.Text);
            long ShopID = 0;
            if (cbostShop.SelectedItem != null)
            {
                ShopID = ((SoftAccountInfo)cbostShop.SelectedItem).ID;
            }
            StaffDeduct server = new StaffDeduct();
            // Unlike the other searches, this one also passes the suit type text chosen in
            // cboSuitType.
            DataTable dt = server.GetStaffSuit(startTime, endTime, searchType, searchKey, cboSuitType.Text,ShopID);
            DataSet ds = dt.DataSet;
            // TotalPerforAmt and SuitFee match the designer's summary columns for this grid.
            string[] showHeader = new string[] 
            {
                "GID:GID:80",
                "BillCode:业务单号:120",
                "CreateTime:开单时间:120",
                "StaffName:员工姓名:70",
                "TotalPerforAmt:劳动业绩:70",
                "SuitName:套餐名称:60",
                "SuitFee:套餐金额:60",
				"OperatorName:操作员:60",
			};
            BaseProcess.FillDataGridView(dgvstList, "GID", showHeader, ds, "StaffName,OperatorName");
        }

        private void btnstExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvstList, "员工套餐销售明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion

        #region 员工轮客点客服务汇总
        /// <summary>
        /// This search has no search type or key; it filters only by date range and shop.
        /// </summary>
        private void btnpsSearch_Click(object sender, EventArgs e)
		{
			DateTime startTime = dtppsStartTime.Value;
			DateTime endTime = dtppsEndTime.Value;
			long ShopID = 0;
			if (cbopsShop.SelectedItem != null)
			{
				ShopID = ((SoftAccountInfo)cbopsShop.SelectedItem).ID;
			}
			BillProjectServer server = new BillProjectServer();
			System.Data.DataTable turnCountData = server.GetTurnSumData(startTime, endTime, ShopID);

			// The grid is cleared before the null check, so a null or empty result leaves the grid
			// empty rather than showing old rows.
			dgvpsList.Rows.Clear();
			if (turnCountData != null && turnCountData.Rows.Count > 0)
			{
				for (int i = 0; i < turnCountData.Rows.Count; i++)
				{
					// Columns are read by position: 1, 2 and 3 fill StaffName, TurnCount and
					// PointCount, and column 0 is skipped. A row (x, A, 3, 5) shows A, 3, 5. The
					// designer sums TurnCount and PointCount in the total row.
					dgvpsList.Rows.Add(new object[] { turnCountData.Rows[i][1], turnCountData.Rows[i][2], turnCountData.Rows[i][3] });
				}
			}
		}

		private void btnpsExport_Click(object sender, EventArgs e)
		{
			if (sfdFile.ShowDialog(this) == DialogResult.OK)
			{
				string fileName = sfdFile.FileName;
				// The sheet title includes both picker dates, in the current culture's short date
				// format, joined by 至 inside 【】. Changing the dates after searching changes the
				// title but not the exported rows.
				if (BaseProcess.CreateExcelFileFromDataGrideView(dgvpsList, "员工轮客点客汇总【" + dtppsStartTime.Value.ToShortDateString() + "至" + dtppsEndTime.Value.ToShortDateString() + "】", fileName))
				{
					BaseProcess.Msg("导出成功");
				}
				else
				{
					BaseProcess.Msg("导出时发生错误");
				}
			}
		}
		#endregion
	}
}
