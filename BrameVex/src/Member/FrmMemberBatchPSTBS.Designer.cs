namespace BrameVex.Member
{
    partial class FrmMemberBatchPSTBS
    {
        /// <summary>
        /// Required field for the designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A useful place to clean up the resources being used.
        /// </summary>
        /// <param name="disposing">Boolean telling whether to discard managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region windows form designer generated code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberBatchPSTBS));
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.btnExecute = new ControlLibs.ButtonEx.ButtonEx();
            this.txtPresentScore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.txtPresentBalance = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberLenEnd = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberLenStart = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreEnd = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreStart = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtTotalConsumeEnd = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.dtpLastConsumeEnd = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.dtpLastConsumeStart = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.chkLastConsume = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtTotalConsumeStart = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.MSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalConsume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastConsume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.btnExecute);
            this.groupBoxEx1.Controls.Add(this.txtPresentScore);
            this.groupBoxEx1.Controls.Add(this.labelEx15);
            this.groupBoxEx1.Controls.Add(this.txtPresentBalance);
            this.groupBoxEx1.Controls.Add(this.labelEx14);
            this.groupBoxEx1.Controls.Add(this.btnSearch);
            this.groupBoxEx1.Controls.Add(this.labelEx13);
            this.groupBoxEx1.Controls.Add(this.labelEx3);
            this.groupBoxEx1.Controls.Add(this.txtMemberLenEnd);
            this.groupBoxEx1.Controls.Add(this.labelEx4);
            this.groupBoxEx1.Controls.Add(this.txtMemberLenStart);
            this.groupBoxEx1.Controls.Add(this.labelEx5);
            this.groupBoxEx1.Controls.Add(this.labelEx12);
            this.groupBoxEx1.Controls.Add(this.labelEx11);
            this.groupBoxEx1.Controls.Add(this.txtScoreEnd);
            this.groupBoxEx1.Controls.Add(this.labelEx9);
            this.groupBoxEx1.Controls.Add(this.txtScoreStart);
            this.groupBoxEx1.Controls.Add(this.labelEx10);
            this.groupBoxEx1.Controls.Add(this.txtTotalConsumeEnd);
            this.groupBoxEx1.Controls.Add(this.labelEx8);
            this.groupBoxEx1.Controls.Add(this.dtpLastConsumeEnd);
            this.groupBoxEx1.Controls.Add(this.labelEx7);
            this.groupBoxEx1.Controls.Add(this.dtpLastConsumeStart);
            this.groupBoxEx1.Controls.Add(this.labelEx6);
            this.groupBoxEx1.Controls.Add(this.chkLastConsume);
            this.groupBoxEx1.Controls.Add(this.txtTotalConsumeStart);
            this.groupBoxEx1.Controls.Add(this.labelEx2);
            this.groupBoxEx1.Controls.Add(this.cboMemberGrade);
            this.groupBoxEx1.Controls.Add(this.labelEx1);
            this.groupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(777, 93);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "筛选满足条件的会员";
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(690, 67);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 23);
            this.btnExecute.TabIndex = 33;
            this.btnExecute.Text = "执行赠送";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // txtPresentScore
            // 
            this.txtPresentScore.DecimalDigits = 0;
            this.txtPresentScore.Location = new System.Drawing.Point(616, 68);
            this.txtPresentScore.Name = "txtPresentScore";
            this.txtPresentScore.Size = new System.Drawing.Size(68, 21);
            this.txtPresentScore.TabIndex = 32;
            this.txtPresentScore.Text = "0";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(548, 72);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(65, 12);
            this.labelEx15.TabIndex = 31;
            this.labelEx15.Text = "赠送积分：";
            // 
            // txtPresentBalance
            // 
            this.txtPresentBalance.Location = new System.Drawing.Point(475, 68);
            this.txtPresentBalance.Name = "txtPresentBalance";
            this.txtPresentBalance.Size = new System.Drawing.Size(68, 21);
            this.txtPresentBalance.TabIndex = 30;
            this.txtPresentBalance.Text = "0.0000";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(407, 72);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 29;
            this.labelEx14.Text = "赠送卡金：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(636, 42);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(131, 23);
            this.btnSearch.TabIndex = 28;
            this.btnSearch.Text = "开始按条件进行筛选";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.ForeColor = System.Drawing.Color.Blue;
            this.labelEx13.Location = new System.Drawing.Point(12, 71);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(365, 12);
            this.labelEx13.TabIndex = 27;
            this.labelEx13.Text = "说明：以上需要进行区间选择的数值，上限如果为零则表示上不封顶";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(254, 48);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(29, 12);
            this.labelEx3.TabIndex = 26;
            this.labelEx3.Text = "之间";
            // 
            // txtMemberLenEnd
            // 
            this.txtMemberLenEnd.DecimalDigits = 0;
            this.txtMemberLenEnd.Location = new System.Drawing.Point(181, 43);
            this.txtMemberLenEnd.Name = "txtMemberLenEnd";
            this.txtMemberLenEnd.Size = new System.Drawing.Size(71, 21);
            this.txtMemberLenEnd.TabIndex = 25;
            this.txtMemberLenEnd.Text = "0";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(163, 48);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(17, 12);
            this.labelEx4.TabIndex = 24;
            this.labelEx4.Text = "至";
            // 
            // txtMemberLenStart
            // 
            this.txtMemberLenStart.DecimalDigits = 0;
            this.txtMemberLenStart.Location = new System.Drawing.Point(90, 43);
            this.txtMemberLenStart.Name = "txtMemberLenStart";
            this.txtMemberLenStart.Size = new System.Drawing.Size(71, 21);
            this.txtMemberLenStart.TabIndex = 23;
            this.txtMemberLenStart.Text = "0";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(12, 47);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(77, 12);
            this.labelEx5.TabIndex = 22;
            this.labelEx5.Text = "入会时长介于";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(738, 22);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(29, 12);
            this.labelEx12.TabIndex = 21;
            this.labelEx12.Text = "之间";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(452, 22);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(29, 12);
            this.labelEx11.TabIndex = 20;
            this.labelEx11.Text = "之间";
            // 
            // txtScoreEnd
            // 
            this.txtScoreEnd.DecimalDigits = 0;
            this.txtScoreEnd.Location = new System.Drawing.Point(665, 17);
            this.txtScoreEnd.Name = "txtScoreEnd";
            this.txtScoreEnd.Size = new System.Drawing.Size(71, 21);
            this.txtScoreEnd.TabIndex = 19;
            this.txtScoreEnd.Text = "0";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(647, 22);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(17, 12);
            this.labelEx9.TabIndex = 18;
            this.labelEx9.Text = "至";
            // 
            // txtScoreStart
            // 
            this.txtScoreStart.DecimalDigits = 0;
            this.txtScoreStart.Location = new System.Drawing.Point(574, 17);
            this.txtScoreStart.Name = "txtScoreStart";
            this.txtScoreStart.Size = new System.Drawing.Size(71, 21);
            this.txtScoreStart.TabIndex = 17;
            this.txtScoreStart.Text = "0";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(496, 22);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(77, 12);
            this.labelEx10.TabIndex = 16;
            this.labelEx10.Text = "当前积分介于";
            // 
            // txtTotalConsumeEnd
            // 
            this.txtTotalConsumeEnd.Location = new System.Drawing.Point(378, 18);
            this.txtTotalConsumeEnd.Name = "txtTotalConsumeEnd";
            this.txtTotalConsumeEnd.Size = new System.Drawing.Size(71, 21);
            this.txtTotalConsumeEnd.TabIndex = 15;
            this.txtTotalConsumeEnd.Text = "0.0000";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(360, 23);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(17, 12);
            this.labelEx8.TabIndex = 14;
            this.labelEx8.Text = "至";
            // 
            // dtpLastConsumeEnd
            // 
            this.dtpLastConsumeEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpLastConsumeEnd.Enabled = false;
            this.dtpLastConsumeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastConsumeEnd.Location = new System.Drawing.Point(533, 43);
            this.dtpLastConsumeEnd.Name = "dtpLastConsumeEnd";
            this.dtpLastConsumeEnd.Size = new System.Drawing.Size(97, 21);
            this.dtpLastConsumeEnd.TabIndex = 13;
            this.dtpLastConsumeEnd.Value = new System.DateTime(2012, 12, 10, 23, 31, 17, 216);
            this.dtpLastConsumeEnd.ValueType = "end";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(516, 48);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 12;
            this.labelEx7.Text = "至";
            // 
            // dtpLastConsumeStart
            // 
            this.dtpLastConsumeStart.CustomFormat = "yyyy-MM-dd";
            this.dtpLastConsumeStart.Enabled = false;
            this.dtpLastConsumeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastConsumeStart.Location = new System.Drawing.Point(419, 43);
            this.dtpLastConsumeStart.Name = "dtpLastConsumeStart";
            this.dtpLastConsumeStart.Size = new System.Drawing.Size(97, 21);
            this.dtpLastConsumeStart.TabIndex = 11;
            this.dtpLastConsumeStart.Value = new System.DateTime(2012, 12, 10, 23, 31, 17, 216);
            this.dtpLastConsumeStart.ValueType = "start";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(402, 47);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(17, 12);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "从";
            // 
            // chkLastConsume
            // 
            this.chkLastConsume.AutoSize = true;
            this.chkLastConsume.Location = new System.Drawing.Point(305, 46);
            this.chkLastConsume.Name = "chkLastConsume";
            this.chkLastConsume.Size = new System.Drawing.Size(96, 16);
            this.chkLastConsume.TabIndex = 9;
            this.chkLastConsume.Text = "最后来店消费";
            this.chkLastConsume.UseVisualStyleBackColor = true;
            this.chkLastConsume.CheckedChanged += new System.EventHandler(this.chkLastConsume_CheckedChanged);
            // 
            // txtTotalConsumeStart
            // 
            this.txtTotalConsumeStart.Location = new System.Drawing.Point(287, 18);
            this.txtTotalConsumeStart.Name = "txtTotalConsumeStart";
            this.txtTotalConsumeStart.Size = new System.Drawing.Size(71, 21);
            this.txtTotalConsumeStart.TabIndex = 3;
            this.txtTotalConsumeStart.Text = "0.0000";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(209, 22);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(77, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "累计消费介于";
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(83, 18);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(106, 20);
            this.cboMemberGrade.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 22);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员等级：";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.dgvList);
            this.groupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx2.Location = new System.Drawing.Point(0, 93);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(777, 358);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "筛选结果";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MSelect,
            this.GID,
            this.MemberName,
            this.MemberGrade,
            this.CardNumber,
            this.Mobile,
            this.MemberBalance,
            this.MemberScore,
            this.TotalConsume,
            this.LastConsume,
            this.MemberLen});
            this.dgvList.DisplaySumRowHeader = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 17);
            this.dgvList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvList.MergeColumnNames")));
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(771, 338);
            this.dgvList.SummaryColumns = new string[0];
            this.dgvList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvList.SummaryRowSpace = 0;
            this.dgvList.SummaryRowVisible = false;
            this.dgvList.SumRowHeaderText = "合计";
            this.dgvList.SumRowHeaderTextBold = true;
            this.dgvList.TabIndex = 0;
            // 
            // MSelect
            // 
            this.MSelect.HeaderText = "";
            this.MSelect.Name = "MSelect";
            this.MSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MSelect.Width = 25;
            // 
            // GID
            // 
            this.GID.HeaderText = "GID";
            this.GID.Name = "GID";
            this.GID.ReadOnly = true;
            this.GID.Visible = false;
            // 
            // MemberName
            // 
            this.MemberName.HeaderText = "会员姓名";
            this.MemberName.Name = "MemberName";
            this.MemberName.ReadOnly = true;
            this.MemberName.Width = 80;
            // 
            // MemberGrade
            // 
            this.MemberGrade.HeaderText = "会员等级";
            this.MemberGrade.Name = "MemberGrade";
            this.MemberGrade.ReadOnly = true;
            this.MemberGrade.Width = 80;
            // 
            // CardNumber
            // 
            this.CardNumber.HeaderText = "卡号";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.ReadOnly = true;
            this.CardNumber.Width = 65;
            // 
            // Mobile
            // 
            this.Mobile.HeaderText = "手机";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            this.Mobile.Width = 80;
            // 
            // MemberBalance
            // 
            this.MemberBalance.HeaderText = "会员余额";
            this.MemberBalance.Name = "MemberBalance";
            this.MemberBalance.ReadOnly = true;
            this.MemberBalance.Width = 65;
            // 
            // MemberScore
            // 
            this.MemberScore.HeaderText = "会员积分";
            this.MemberScore.Name = "MemberScore";
            this.MemberScore.ReadOnly = true;
            this.MemberScore.Width = 65;
            // 
            // TotalConsume
            // 
            this.TotalConsume.HeaderText = "累计消费";
            this.TotalConsume.Name = "TotalConsume";
            this.TotalConsume.ReadOnly = true;
            this.TotalConsume.Width = 65;
            // 
            // LastConsume
            // 
            this.LastConsume.HeaderText = "最后消费";
            this.LastConsume.Name = "LastConsume";
            this.LastConsume.ReadOnly = true;
            this.LastConsume.Width = 125;
            // 
            // MemberLen
            // 
            this.MemberLen.HeaderText = "入会时长(天)";
            this.MemberLen.Name = "MemberLen";
            this.MemberLen.ReadOnly = true;
            // 
            // FrmMemberBatchPSTBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 451);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberBatchPSTBS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员批量赠送余额及积分【限本店会员】";
            this.Load += new System.EventHandler(this.FrmMemberBatchPSTBS_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.groupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.ButtonEx.ButtonEx btnExecute;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPresentScore;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPresentBalance;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMemberLenEnd;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMemberLenStart;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreEnd;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreStart;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtTotalConsumeEnd;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpLastConsumeEnd;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpLastConsumeStart;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkLastConsume;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtTotalConsumeStart;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn GID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalConsume;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastConsume;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberLen;
    }
}
