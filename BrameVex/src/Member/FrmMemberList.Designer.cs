namespace BrameVex.Member
{
    partial class FrmMemberList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnMemberBirth = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnScoreChange = new ControlLibs.ButtonEx.ButtonEx();
            this.btnChangeGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCardBack = new ControlLibs.ButtonEx.ButtonEx();
            this.cboStatus = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.chkSignTime = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.btnSignoutMember = new ControlLibs.ButtonEx.ButtonEx();
            this.btnClearPass = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyPass = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCardMiss = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRenewCard = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExchangeCard = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyMember = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvMemberList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.btnPresentBalanceAndScore = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBizUnlock = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPresentBalanceAndScore);
            this.panelEx1.Controls.Add(this.btnBizUnlock);
            this.panelEx1.Controls.Add(this.btnMemberBirth);
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnScoreChange);
            this.panelEx1.Controls.Add(this.btnChangeGrade);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.btnCardBack);
            this.panelEx1.Controls.Add(this.cboStatus);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.chkSignTime);
            this.panelEx1.Controls.Add(this.cboSearchType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtSearchKey);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.cboShop);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.btnSignoutMember);
            this.panelEx1.Controls.Add(this.btnClearPass);
            this.panelEx1.Controls.Add(this.btnModifyPass);
            this.panelEx1.Controls.Add(this.btnCardMiss);
            this.panelEx1.Controls.Add(this.btnRenewCard);
            this.panelEx1.Controls.Add(this.btnExchangeCard);
            this.panelEx1.Controls.Add(this.btnModifyMember);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(786, 78);
            this.panelEx1.TabIndex = 0;
            // 
            // btnMemberBirth
            // 
            this.btnMemberBirth.Location = new System.Drawing.Point(608, 52);
            this.btnMemberBirth.Name = "btnMemberBirth";
            this.btnMemberBirth.Size = new System.Drawing.Size(62, 23);
            this.btnMemberBirth.TabIndex = 25;
            this.btnMemberBirth.Text = "生日统计";
            this.btnMemberBirth.UseVisualStyleBackColor = true;
            this.btnMemberBirth.Click += new System.EventHandler(this.btnMemberBirth_Click);
            this.btnBizUnlock.Location = new System.Drawing.Point(676, 52);
            this.btnBizUnlock.Name = "btnBizUnlock";
            this.btnBizUnlock.Size = new System.Drawing.Size(62, 23);
            this.btnBizUnlock.Text = "会员解锁";
            this.btnBizUnlock.Click += new System.EventHandler(this.btnBizUnlock_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(540, 52);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(62, 23);
            this.btnExport.TabIndex = 24;
            this.btnExport.Text = "导出会员";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnScoreChange
            // 
            this.btnScoreChange.Location = new System.Drawing.Point(608, 5);
            this.btnScoreChange.Name = "btnScoreChange";
            this.btnScoreChange.Size = new System.Drawing.Size(62, 23);
            this.btnScoreChange.TabIndex = 23;
            this.btnScoreChange.Text = "积分变更";
            this.btnScoreChange.UseVisualStyleBackColor = true;
            this.btnScoreChange.Click += new System.EventHandler(this.btnScoreChange_Click);
            // 
            // btnChangeGrade
            // 
            this.btnChangeGrade.Location = new System.Drawing.Point(541, 5);
            this.btnChangeGrade.Name = "btnChangeGrade";
            this.btnChangeGrade.Size = new System.Drawing.Size(62, 23);
            this.btnChangeGrade.TabIndex = 20;
            this.btnChangeGrade.Text = "变更等级";
            this.btnChangeGrade.UseVisualStyleBackColor = true;
            this.btnChangeGrade.Click += new System.EventHandler(this.btnChangeGrade_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(494, 52);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(42, 23);
            this.btnSearch.TabIndex = 19;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCardBack
            // 
            this.btnCardBack.Location = new System.Drawing.Point(474, 5);
            this.btnCardBack.Name = "btnCardBack";
            this.btnCardBack.Size = new System.Drawing.Size(62, 23);
            this.btnCardBack.TabIndex = 7;
            this.btnCardBack.Text = "会员退卡";
            this.btnCardBack.UseVisualStyleBackColor = true;
            this.btnCardBack.Click += new System.EventHandler(this.btnCardBack_Click);
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "所有状态",
            "正常",
            "注销",
            "挂失",
            "过期"});
            this.cboStatus.Location = new System.Drawing.Point(408, 54);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(80, 20);
            this.cboStatus.TabIndex = 18;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(342, 57);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 17;
            this.labelEx5.Text = "会员状态：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Enabled = false;
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(230, 53);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(110, 21);
            this.dtpEndTime.TabIndex = 16;
            this.dtpEndTime.Value = new System.DateTime(2012, 6, 28, 10, 54, 9, 937);
            this.dtpEndTime.ValueType = "end";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(211, 57);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(17, 12);
            this.labelEx4.TabIndex = 15;
            this.labelEx4.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Enabled = false;
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(98, 52);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(110, 21);
            this.dtpStartTime.TabIndex = 14;
            this.dtpStartTime.Value = new System.DateTime(2012, 6, 28, 10, 54, 9, 944);
            this.dtpStartTime.ValueType = "start";
            // 
            // chkSignTime
            // 
            this.chkSignTime.AutoSize = true;
            this.chkSignTime.Location = new System.Drawing.Point(15, 56);
            this.chkSignTime.Name = "chkSignTime";
            this.chkSignTime.Size = new System.Drawing.Size(84, 16);
            this.chkSignTime.TabIndex = 13;
            this.chkSignTime.Text = "开户时间：";
            this.chkSignTime.UseVisualStyleBackColor = true;
            this.chkSignTime.CheckedChanged += new System.EventHandler(this.chkSignTime_CheckedChanged);
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "会员姓名",
            "会员卡号",
            "会员编号",
            "手机号码"});
            this.cboSearchType.Location = new System.Drawing.Point(408, 30);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(80, 20);
            this.cboSearchType.TabIndex = 12;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(342, 35);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 11;
            this.labelEx3.Text = "检索依据：";
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.Location = new System.Drawing.Point(251, 30);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.Size = new System.Drawing.Size(89, 21);
            this.txtSearchKey.TabIndex = 10;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(170, 35);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(77, 12);
            this.labelEx2.TabIndex = 9;
            this.labelEx2.Text = "检索关键字：";
            // 
            // cboShop
            // 
            this.cboShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShop.FormattingEnabled = true;
            this.cboShop.Location = new System.Drawing.Point(56, 31);
            this.cboShop.Name = "cboShop";
            this.cboShop.Size = new System.Drawing.Size(108, 20);
            this.cboShop.TabIndex = 8;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 35);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 7;
            this.labelEx1.Text = "店面：";
            // 
            // btnSignoutMember
            // 
            this.btnSignoutMember.Location = new System.Drawing.Point(407, 5);
            this.btnSignoutMember.Name = "btnSignoutMember";
            this.btnSignoutMember.Size = new System.Drawing.Size(62, 23);
            this.btnSignoutMember.TabIndex = 6;
            this.btnSignoutMember.Text = "注销会员";
            this.btnSignoutMember.UseVisualStyleBackColor = true;
            this.btnSignoutMember.Click += new System.EventHandler(this.btnSignoutMember_Click);
            // 
            // btnClearPass
            // 
            this.btnClearPass.Location = new System.Drawing.Point(340, 5);
            this.btnClearPass.Name = "btnClearPass";
            this.btnClearPass.Size = new System.Drawing.Size(62, 23);
            this.btnClearPass.TabIndex = 5;
            this.btnClearPass.Text = "清空密码";
            this.btnClearPass.UseVisualStyleBackColor = true;
            this.btnClearPass.Click += new System.EventHandler(this.btnClearPass_Click);
            // 
            // btnModifyPass
            // 
            this.btnModifyPass.Location = new System.Drawing.Point(273, 5);
            this.btnModifyPass.Name = "btnModifyPass";
            this.btnModifyPass.Size = new System.Drawing.Size(62, 23);
            this.btnModifyPass.TabIndex = 4;
            this.btnModifyPass.Text = "修改密码";
            this.btnModifyPass.UseVisualStyleBackColor = true;
            this.btnModifyPass.Click += new System.EventHandler(this.btnModifyPass_Click);
            // 
            // btnCardMiss
            // 
            this.btnCardMiss.Location = new System.Drawing.Point(206, 5);
            this.btnCardMiss.Name = "btnCardMiss";
            this.btnCardMiss.Size = new System.Drawing.Size(62, 23);
            this.btnCardMiss.TabIndex = 3;
            this.btnCardMiss.Text = "会员挂失";
            this.btnCardMiss.UseVisualStyleBackColor = true;
            this.btnCardMiss.Click += new System.EventHandler(this.btnCardMiss_Click);
            // 
            // btnRenewCard
            // 
            this.btnRenewCard.Location = new System.Drawing.Point(140, 5);
            this.btnRenewCard.Name = "btnRenewCard";
            this.btnRenewCard.Size = new System.Drawing.Size(62, 23);
            this.btnRenewCard.TabIndex = 2;
            this.btnRenewCard.Text = "到期续卡";
            this.btnRenewCard.UseVisualStyleBackColor = true;
            this.btnRenewCard.Click += new System.EventHandler(this.btnRenewCard_Click);
            // 
            // btnExchangeCard
            // 
            this.btnExchangeCard.Location = new System.Drawing.Point(74, 5);
            this.btnExchangeCard.Name = "btnExchangeCard";
            this.btnExchangeCard.Size = new System.Drawing.Size(62, 23);
            this.btnExchangeCard.TabIndex = 1;
            this.btnExchangeCard.Text = "会员换卡";
            this.btnExchangeCard.UseVisualStyleBackColor = true;
            this.btnExchangeCard.Click += new System.EventHandler(this.btnExchangeCard_Click);
            // 
            // btnModifyMember
            // 
            this.btnModifyMember.Location = new System.Drawing.Point(8, 5);
            this.btnModifyMember.Name = "btnModifyMember";
            this.btnModifyMember.Size = new System.Drawing.Size(62, 23);
            this.btnModifyMember.TabIndex = 0;
            this.btnModifyMember.Text = "修改会员";
            this.btnModifyMember.UseVisualStyleBackColor = true;
            this.btnModifyMember.Click += new System.EventHandler(this.btnModifyMember_Click);
            // 
            // dgvMemberList
            // 
            this.dgvMemberList.AllowUserToAddRows = false;
            this.dgvMemberList.AllowUserToDeleteRows = false;
            this.dgvMemberList.AllowUserToOrderColumns = true;
            this.dgvMemberList.AllowUserToResizeRows = false;
            this.dgvMemberList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMemberList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMemberList.DisplaySumRowHeader = false;
            this.dgvMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemberList.Location = new System.Drawing.Point(0, 78);
            this.dgvMemberList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvMemberList.MergeColumnNames")));
            this.dgvMemberList.MultiSelect = false;
            this.dgvMemberList.Name = "dgvMemberList";
            this.dgvMemberList.ReadOnly = true;
            this.dgvMemberList.RowHeadersVisible = false;
            this.dgvMemberList.RowTemplate.Height = 23;
            this.dgvMemberList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMemberList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemberList.Size = new System.Drawing.Size(786, 436);
            this.dgvMemberList.SummaryColumns = new string[0];
            this.dgvMemberList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvMemberList.SummaryRowSpace = 0;
            this.dgvMemberList.SummaryRowVisible = false;
            this.dgvMemberList.SumRowHeaderText = "合计";
            this.dgvMemberList.SumRowHeaderTextBold = false;
            this.dgvMemberList.TabIndex = 20;
            this.dgvMemberList.SelectionChanged += new System.EventHandler(this.dgvMemberList_SelectionChanged);
            this.dgvMemberList.DoubleClick += new System.EventHandler(this.dgvMemberList_DoubleClick);
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // btnPresentBalanceAndScore
            // 
            this.btnPresentBalanceAndScore.Location = new System.Drawing.Point(494, 28);
            this.btnPresentBalanceAndScore.Name = "btnPresentBalanceAndScore";
            this.btnPresentBalanceAndScore.Size = new System.Drawing.Size(176, 23);
            this.btnPresentBalanceAndScore.TabIndex = 26;
            this.btnPresentBalanceAndScore.Text = "批量赠送余额及积分";
            this.btnPresentBalanceAndScore.UseVisualStyleBackColor = true;
            this.btnPresentBalanceAndScore.Click += new System.EventHandler(this.btnPresentBalanceAndScore_Click);
            // 
            // FrmMemberList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 514);
            this.Controls.Add(this.dgvMemberList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMemberList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMemberList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnModifyMember;
        private ControlLibs.ButtonEx.ButtonEx btnExchangeCard;
        private ControlLibs.ButtonEx.ButtonEx btnRenewCard;
        private ControlLibs.ButtonEx.ButtonEx btnCardMiss;
        private ControlLibs.ButtonEx.ButtonEx btnClearPass;
        private ControlLibs.ButtonEx.ButtonEx btnModifyPass;
        private ControlLibs.ButtonEx.ButtonEx btnSignoutMember;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboShop;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtSearchKey;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSignTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStatus;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.ButtonEx.ButtonEx btnCardBack;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvMemberList;
        private ControlLibs.ButtonEx.ButtonEx btnChangeGrade;
        private ControlLibs.ButtonEx.ButtonEx btnScoreChange;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        private System.Windows.Forms.SaveFileDialog sfdFile;
        private ControlLibs.ButtonEx.ButtonEx btnMemberBirth;
        private ControlLibs.ButtonEx.ButtonEx btnPresentBalanceAndScore;
        private ControlLibs.ButtonEx.ButtonEx btnBizUnlock;
    }
}
