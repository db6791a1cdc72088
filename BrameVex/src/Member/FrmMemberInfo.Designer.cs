namespace BrameVex.Member
{
    partial class FrmMemberInfo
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

        private void InitializeComponent()
        {
            this.pnlFind = new ControlLibs.PanelEx.PanelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnFind = new ControlLibs.ButtonEx.ButtonEx();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpMemberInfo = new System.Windows.Forms.TabPage();
            this.lvMember = new ControlLibs.ListViewEx.ListViewEx();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.tpSuitInfo = new System.Windows.Forms.TabPage();
            this.dgvDiscountSuit = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvCountSuit = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlFind.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpMemberInfo.SuspendLayout();
            this.tpSuitInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountSuit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.labelEx1);
            this.pnlFind.Controls.Add(this.txtKey);
            this.pnlFind.Controls.Add(this.btnFind);
            this.pnlFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFind.Name = "pnlFind";
            this.pnlFind.Size = new System.Drawing.Size(480, 40);
            this.pnlFind.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(95, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "卡号/手机号码：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 10);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(180, 21);
            this.txtKey.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(300, 9);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpMemberInfo);
            this.tcMain.Controls.Add(this.tpSuitInfo);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.TabIndex = 1;
            // 
            // tpMemberInfo
            // 
            this.tpMemberInfo.Controls.Add(this.lvMember);
            this.tpMemberInfo.Name = "MemberInfo";
            this.tpMemberInfo.Text = "会员资料";
            this.tpMemberInfo.UseVisualStyleBackColor = true;
            // 
            // lvMember
            // 
            this.lvMember.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chName, this.chValue });
            this.lvMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMember.FullRowSelect = true;
            this.lvMember.GridLines = true;
            this.lvMember.Name = "lvMember";
            this.lvMember.TabIndex = 0;
            this.lvMember.View = System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            this.chName.Text = "项目";
            this.chName.Width = 120;
            // 
            // chValue
            // 
            this.chValue.Text = "内容";
            this.chValue.Width = 320;
            // 
            // tpSuitInfo
            // 
            this.tpSuitInfo.Controls.Add(this.dgvDiscountSuit);
            this.tpSuitInfo.Controls.Add(this.dgvCountSuit);
            this.tpSuitInfo.Name = "SuitInfo";
            this.tpSuitInfo.Text = "套餐信息";
            this.tpSuitInfo.UseVisualStyleBackColor = true;
            // 
            // dgvDiscountSuit
            // 
            this.dgvDiscountSuit.AllowUserToAddRows = false;
            this.dgvDiscountSuit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscountSuit.Name = "dgvDiscountSuit";
            this.dgvDiscountSuit.ReadOnly = true;
            this.dgvDiscountSuit.RowHeadersVisible = false;
            this.dgvDiscountSuit.TabIndex = 1;
            // 
            // dgvCountSuit
            // 
            this.dgvCountSuit.AllowUserToAddRows = false;
            this.dgvCountSuit.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCountSuit.Name = "dgvCountSuit";
            this.dgvCountSuit.ReadOnly = true;
            this.dgvCountSuit.RowHeadersVisible = false;
            this.dgvCountSuit.Size = new System.Drawing.Size(472, 180);
            this.dgvCountSuit.TabIndex = 0;
            // 
            // FrmMemberInfo
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 460);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlFind);
            this.MinimizeBox = false;
            this.Name = "FrmMemberInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员查询";
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpMemberInfo.ResumeLayout(false);
            this.tpSuitInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountSuit)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlFind;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnFind;
        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpMemberInfo;
        private ControlLibs.ListViewEx.ListViewEx lvMember;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.TabPage tpSuitInfo;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDiscountSuit;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvCountSuit;
    }
}
