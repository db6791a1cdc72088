namespace BrameVex.Member
{
    partial class FrmMemberBirthSms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberBirthSms));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnSend = new ControlLibs.ButtonEx.ButtonEx();
            this.lblCount = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.llblDeSelect = new ControlLibs.LinkLabelEx.LinkLabelEx();
            this.llblSelectAll = new ControlLibs.LinkLabelEx.LinkLabelEx();
            this.dgvlist = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.IsSend = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobilePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthSms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnSend);
            this.panelEx1.Controls.Add(this.lblCount);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(794, 32);
            this.panelEx1.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(7, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(162, 23);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "开始发送生日祝福";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(184, 9);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(137, 12);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "天将生日的会员有【】个";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.llblDeSelect);
            this.groupBoxEx1.Controls.Add(this.llblSelectAll);
            this.groupBoxEx1.Controls.Add(this.dgvlist);
            this.groupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx1.Location = new System.Drawing.Point(0, 32);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(794, 450);
            this.groupBoxEx1.TabIndex = 1;
            this.groupBoxEx1.TabStop = false;
            // 
            // llblDeSelect
            // 
            this.llblDeSelect.AutoSize = true;
            this.llblDeSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline);
            this.llblDeSelect.ForeColor = System.Drawing.Color.Blue;
            this.llblDeSelect.Location = new System.Drawing.Point(43, 2);
            this.llblDeSelect.Name = "llblDeSelect";
            this.llblDeSelect.Size = new System.Drawing.Size(29, 12);
            this.llblDeSelect.TabIndex = 4;
            this.llblDeSelect.TabStop = true;
            this.llblDeSelect.Text = "反选";
            this.llblDeSelect.Click += new System.EventHandler(this.llblDeSelect_Click);
            // 
            // llblSelectAll
            // 
            this.llblSelectAll.AutoSize = true;
            this.llblSelectAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline);
            this.llblSelectAll.ForeColor = System.Drawing.Color.Blue;
            this.llblSelectAll.Location = new System.Drawing.Point(10, 2);
            this.llblSelectAll.Name = "llblSelectAll";
            this.llblSelectAll.Size = new System.Drawing.Size(29, 12);
            this.llblSelectAll.TabIndex = 3;
            this.llblSelectAll.TabStop = true;
            this.llblSelectAll.Text = "全选";
            this.llblSelectAll.Click += new System.EventHandler(this.llblSelectAll_Click);
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToResizeRows = false;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSend,
            this.MemberName,
            this.MobilePhone,
            this.BirthDate,
            this.BirthType,
            this.BirthSms,
            this.MemberID});
            this.dgvlist.DisplaySumRowHeader = false;
            this.dgvlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlist.Location = new System.Drawing.Point(3, 17);
            this.dgvlist.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvlist.MergeColumnNames")));
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.RowHeadersVisible = false;
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.Size = new System.Drawing.Size(788, 430);
            this.dgvlist.SummaryColumns = new string[0];
            this.dgvlist.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvlist.SummaryRowSpace = 0;
            this.dgvlist.SummaryRowVisible = false;
            this.dgvlist.SumRowHeaderText = "合计";
            this.dgvlist.SumRowHeaderTextBold = true;
            this.dgvlist.TabIndex = 2;
            this.dgvlist.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvlist_MouseDoubleClick);
            // 
            // IsSend
            // 
            this.IsSend.FillWeight = 121.8274F;
            this.IsSend.HeaderText = "选择";
            this.IsSend.Name = "IsSend";
            this.IsSend.Width = 40;
            // 
            // MemberName
            // 
            this.MemberName.FillWeight = 95.63452F;
            this.MemberName.HeaderText = "会员名称";
            this.MemberName.Name = "MemberName";
            this.MemberName.ReadOnly = true;
            // 
            // MobilePhone
            // 
            this.MobilePhone.FillWeight = 95.63452F;
            this.MobilePhone.HeaderText = "手机号码";
            this.MobilePhone.Name = "MobilePhone";
            this.MobilePhone.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.FillWeight = 95.63452F;
            this.BirthDate.HeaderText = "生日日期";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            // 
            // BirthType
            // 
            this.BirthType.FillWeight = 95.63452F;
            this.BirthType.HeaderText = "生日类型";
            this.BirthType.Name = "BirthType";
            this.BirthType.ReadOnly = true;
            this.BirthType.Width = 80;
            // 
            // BirthSms
            // 
            this.BirthSms.FillWeight = 95.63452F;
            this.BirthSms.HeaderText = "短信祝福";
            this.BirthSms.Name = "BirthSms";
            this.BirthSms.ReadOnly = true;
            this.BirthSms.Width = 345;
            // 
            // MemberID
            // 
            this.MemberID.HeaderText = "MemberID";
            this.MemberID.Name = "MemberID";
            this.MemberID.ReadOnly = true;
            this.MemberID.Visible = false;
            // 
            // FrmMemberBirthSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 482);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMemberBirthSms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员生日短信提醒";
            this.Load += new System.EventHandler(this.FrmMemberBirthSms_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnSend;
        private ControlLibs.LabelEx.LabelEx lblCount;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobilePhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthSms;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberID;
        private ControlLibs.LinkLabelEx.LinkLabelEx llblSelectAll;
        private ControlLibs.LinkLabelEx.LinkLabelEx llblDeSelect;
    }
}
