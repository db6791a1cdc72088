using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 员工添加/修改
    /// </summary>
    public partial class FrmStaffOP : ControlLibs.BaseForm
    {
        // 修改时就是传入的员工，所属店等界面外的字段保持不变
        private StaffInfo si = new StaffInfo();

        public FrmStaffOP()
        {
            InitializeComponent();
            this.cboGender.SelectedIndex = 0;
        }

        public FrmStaffOP(StaffInfo si)
        {
            InitializeComponent();
            this.Text = "员工修改";
            this.GBL_GID = si.GID;
            this.si = si;
            this.txtStaffName.Text = si.StaffName;
            this.txtStaffCode.Text = si.StaffCode;
            this.txtPinYin.Text = si.PinYin;
            this.txtTelephone.Text = si.Telephone;
            this.txtIDCard.Text = si.IDCard;
            this.cboGender.SelectedIndex = si.GenderName == "女" ? 1 : 0;
            if (si.BirthDay > this.dtpBirthDay.MinDate)
            {
                this.dtpBirthDay.Value = si.BirthDay;
            }
            if (si.JoinTime > this.dtpJoinTime.MinDate)
            {
                this.dtpJoinTime.Value = si.JoinTime;
            }
        }

        private void FrmStaffOP_Load(object sender, EventArgs e)
        {
            StaffGradeInfo[] grades = new StaffGrade().GetList();
            if (grades.Length <= 0)
            {
                BaseProcess.Msg("请先添加员工等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            StaffGradeInfo selected = null;
            for (int i = 0; i < grades.Length; i++)
            {
                if (grades[i].GID == si.GradeID)
                {
                    selected = grades[i];
                }
            }
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", grades, null, selected);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtStaffName.Text.Trim() == "" || this.txtStaffCode.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写员工姓名和员工牌号");
                return;
            }
            Staff bll = new Staff();
            StaffInfo same = bll.GetItemByStaffCode(this.txtStaffCode.Text.Trim());
            if (same.GID != "" && same.GID != this.GBL_GID)
            {
                BaseProcess.Msg("员工牌号已经存在！");
                return;
            }
            StaffGradeInfo grade = (StaffGradeInfo)this.cboGrade.SelectedItem;
            si.StaffName = this.txtStaffName.Text.Trim();
            si.StaffCode = this.txtStaffCode.Text.Trim();
            si.PinYin = this.txtPinYin.Text.Trim();
            si.GradeID = grade.GID;
            si.GradeName = grade.GradeName;
            si.Telephone = this.txtTelephone.Text.Trim();
            si.GenderName = this.cboGender.Text;
            si.BirthDay = this.dtpBirthDay.Value.Date;
            si.IDCard = this.txtIDCard.Text.Trim();
            si.JoinTime = this.dtpJoinTime.Value.Date;
            bool ok;
            if (this.GBL_GID == "")
            {
                // 新员工属于当前登录的店
                si.GID = Utils.GID;
                si.ShopName = GBL_SoftAccount.ShopName;
                ok = bll.Add(si);
            }
            else
            {
                ok = bll.Update(si);
            }
            if (ok)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
