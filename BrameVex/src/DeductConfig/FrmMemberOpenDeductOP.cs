/*
 * Dialog that adds or edits a commission setting for one member-grade and staff-grade pair,
 * holding a card-fee amount and a first-deposit amount. The parameterless constructor is add mode.
 * The other constructor sets GBL_GID from an existing record, locks both grade combos and
 * remembers that record's grade IDs. On Load, BindGrade fills both combos from the MemberGrade and
 * StaffGrade lists and preselects the remembered grades. Save builds a MemberOpenDeductInfo from
 * the controls; an empty GBL_GID means a duplicate check and then Add, otherwise Update with the
 * existing GID, and the result is reported through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FuncUtility;
using DataProcess;
using Entity;
using ControlLibs;

namespace BrameVex.DeductConfig
{
    public class FrmMemberOpenDeductOP : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFeeDeduct;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtFirstStoreDeduct;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberOpenDeductOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardFeeDeduct = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtFirstStoreDeduct = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(35, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员等级：";
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(100, 9);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(121, 20);
            this.cboMemberGrade.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(34, 60);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "卡费提成：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(9, 83);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(89, 12);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "开户存款提成：";
            // 
            // txtCardFeeDeduct
            // 
            this.txtCardFeeDeduct.DecimalDigits = 4;
            this.txtCardFeeDeduct.Location = new System.Drawing.Point(100, 55);
            this.txtCardFeeDeduct.Name = "txtCardFeeDeduct";
            this.txtCardFeeDeduct.Size = new System.Drawing.Size(121, 21);
            this.txtCardFeeDeduct.TabIndex = 3;
            this.txtCardFeeDeduct.Text = "0.00";
            // 
            // txtFirstStoreDeduct
            // 
            this.txtFirstStoreDeduct.DecimalDigits = 4;
            this.txtFirstStoreDeduct.Location = new System.Drawing.Point(100, 79);
            this.txtFirstStoreDeduct.Name = "txtFirstStoreDeduct";
            this.txtFirstStoreDeduct.Size = new System.Drawing.Size(121, 21);
            this.txtFirstStoreDeduct.TabIndex = 4;
            this.txtFirstStoreDeduct.Text = "0.00";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(100, 32);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(121, 20);
            this.cboStaffGrade.TabIndex = 2;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(35, 36);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "员工等级：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(37, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(136, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMemberOpenDeductOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 144);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboStaffGrade);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtFirstStoreDeduct);
            this.Controls.Add(this.txtCardFeeDeduct);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboMemberGrade);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberOpenDeductOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员开户提成设置";
            this.Load += new System.EventHandler(this.FrmMemberOpenDeductOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 当前选中的会员等级ID
        /// </summary>
        private string SelectedMemberGradeID = "";
        /// <summary>
        /// 当前选中的员工等级ID
        /// </summary>
        private string SelectedStaffGradeID = "";

        /// <summary>
        /// 构造函数，增加
        /// </summary>
        public FrmMemberOpenDeductOP()
        {
            // GBL_GID is not set here, so the save path treats the form as add mode only while the
            // inherited GBL_GID equals "".
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数，修改
        /// </summary>
        /// <param name="_modi"></param>
        public FrmMemberOpenDeductOP(MemberOpenDeductInfo _modi)
        {
            InitializeComponent();
            this.GBL_GID = _modi.GID;
            // Both grade combos are disabled because the pair identifies the record, so an update
            // always writes back the original pair.
            cboMemberGrade.Enabled = false;
            cboStaffGrade.Enabled = false;
            // These IDs are only remembered here; the combos are filled and preselected later, in
            // BindGrade.
            this.SelectedMemberGradeID = _modi.MemberGradeID;
            this.SelectedStaffGradeID = _modi.StaffGradeID;
            this.txtCardFeeDeduct.Text = _modi.CardFeeDeduct.ToString();
            this.txtFirstStoreDeduct.Text = _modi.FirstStoreDeduct.ToString();
        }
        private void FrmMemberOpenDeductOP_Load(object sender, EventArgs e)
        {
            BindGrade();
        }
        /// <summary>
        /// 初始化等级
        /// </summary>
        private void BindGrade()
        {
            MemberGrade mgBll = new MemberGrade();
            MemberGradeInfo[] mGrades = mgBll.GetList();
            StaffGrade sgBll = new StaffGrade();
            StaffGradeInfo[] sGrades = sgBll.GetList();
            // If either list is empty, the method shows a message and cancels the dialog before
            // filling anything, so the combos stay empty.
            if (mGrades.Length <= 0)
            {
                BaseProcess.Msg("请先创建会员等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (sGrades.Length <= 0)
            {
                BaseProcess.Msg("请先创建员工等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            MemberGradeInfo selectedMGrade = null;
            // The loop does not break, so if several grades share the GID the last one wins; in
            // add mode the ID is "", so normally nothing matches.
            for (int i = 0; i < mGrades.Length; i++)
            {
                if(mGrades[i].GID==this.SelectedMemberGradeID)
                {
                    selectedMGrade = mGrades[i];
                }
            }
            // Falls back to the first grade, both in add mode and when the stored grade is no
            // longer in the list.
            if (selectedMGrade == null)
            {
                selectedMGrade = mGrades[0];
            }
            StaffGradeInfo selectedSGrade = null;
            for (int i = 0; i < sGrades.Length; i++)
            {
                if (sGrades[i].GID == this.SelectedStaffGradeID)
                {
                    selectedSGrade = sGrades[i];
                }
            }
            if (selectedSGrade == null)
            {
                selectedSGrade = sGrades[0];
            }
            // Items are the grade info objects, with GradeName displayed and GID as the value;
            // btnSave_Click casts SelectedItem back to these types.
            BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", sGrades, null, selectedSGrade);
            BaseProcess.FillComboBox(cboMemberGrade, "GradeName", "GID", mGrades, null, selectedMGrade);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            MemberOpenDeductInfo memberOpenDeductInfo = new MemberOpenDeductInfo();
            // These casts rely on BindGrade having filled both combos.
            memberOpenDeductInfo.MemberGradeID = ((MemberGradeInfo)cboMemberGrade.SelectedItem).GID;
            memberOpenDeductInfo.StaffGradeID = ((StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
            memberOpenDeductInfo.CardFeeDeduct = Utils.GetDecimal(txtCardFeeDeduct.Text);
            memberOpenDeductInfo.FirstStoreDeduct = Utils.GetDecimal(txtFirstStoreDeduct.Text);
            MemberOpenDeduct memberOpenDeduct = new MemberOpenDeduct();
            if (this.GBL_GID == "")
            {
                // The duplicate-pair check runs only in add mode; in edit mode the pair cannot
                // change because the combos are disabled.
                if (memberOpenDeduct.IsExist(memberOpenDeductInfo.MemberGradeID, memberOpenDeductInfo.StaffGradeID))
                {
                    BaseProcess.Msg("相应的会员等级和员工等级的设置已经存在！");
                    return;
                }
                // A new GID is taken from Utils.GID only after the duplicate check passes.
                memberOpenDeductInfo.GID = Utils.GID;
                if (memberOpenDeduct.Add(memberOpenDeductInfo))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A failed save closes the dialog with Cancel, the same result the caller gets
                    // when the user cancels.
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Update is keyed on the GID of the record passed to the edit constructor.
                memberOpenDeductInfo.GID = this.GBL_GID;
                if (memberOpenDeduct.Update(memberOpenDeductInfo))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
