using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 产品的会员等级折扣：不大于1为折扣率，大于1为该等级的固定价格；项目折扣（FrmProjectDiscountList）同表同窗，按项目GID存
    /// </summary>
    public partial class FrmProductDiscountList : ControlLibs.BaseForm
    {
        private string itemID;

        public FrmProductDiscountList(ProductInfo pi) : this(pi.GID, "产品折扣设置 - " + pi.ProductName)
        {
        }

        protected FrmProductDiscountList(string itemID, string caption)
        {
            InitializeComponent();
            this.itemID = itemID;
            this.Text = caption;
        }

        private void FrmProductDiscountList_Load(object sender, EventArgs e)
        {
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", new MemberGrade().GetList(), null, null);
            this.BindList();
        }

        private void BindList()
        {
            DataSet ds = BaseProcess.GetDataSet(new ProductDiscount().GetList(itemID));
            BaseProcess.FillDataGridView(this.dgvList, "GradeID", new string[] { "GradeID:GradeID:80", "GradeName:会员等级:150", "Scale:折扣/价格:100" }, ds);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            MemberGradeInfo grade = (MemberGradeInfo)this.cboGrade.SelectedItem;
            decimal scale = Utils.RoundDecimal(Utils.GetDecimal(this.txtScale.Text), 4);
            if (grade == null || scale <= 0)
            {
                BaseProcess.Msg("请选择会员等级并填写折扣");
                return;
            }
            ProductDiscount bll = new ProductDiscount();
            // 同一等级只有一条，已有则修改
            ProductDiscountInfo info = bll.GetItem(itemID, grade.GID);
            info.Scale = scale;
            bool ok;
            if (info.GradeName == "")
            {
                info.ProductID = itemID;
                info.GradeID = grade.GID;
                info.GradeName = grade.GradeName;
                ok = bll.Add(info);
            }
            else
            {
                ok = bll.Update(info);
            }
            if (!ok)
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
            this.BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string gradeID = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (gradeID != "" && BaseProcess.Confirm("确认删除吗？"))
            {
                new ProductDiscount().Delete(itemID, gradeID);
                this.BindList();
            }
        }
    }
}
