namespace BrameVex.Business
{
    partial class FrmBillCheckOut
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBillCheckOut));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblInputTime = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.lblMemberLen = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberCard = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.lblDiscountInfo = new ControlLibs.LabelEx.LabelEx();
            this.lblCountSuitInfo = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberScore = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberGrade = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.lblScoreConvertRate = new ControlLibs.LabelEx.LabelEx();
            this.lblScoreDeduct = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.chkScorePay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtScorePay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCheckOut = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkCanScore = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtOverdraftPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkOverdraftPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtFreePay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkFreePay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtMemberCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkMemberCardPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtCouponPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkCouponPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtCreditCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkCreditCardPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtCashPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkCashPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.lblShouldBack = new ControlLibs.LabelEx.LabelEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.lblTruePay = new ControlLibs.LabelEx.LabelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.lblShouldPay = new ControlLibs.LabelEx.LabelEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintAmt)).BeginInit();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.Controls.Add(this.lblInputTime);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.lblBillCode);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(728, 37);
            this.panelEx1.TabIndex = 0;
            // 
            // lblInputTime
            // 
            this.lblInputTime.AutoSize = true;
            this.lblInputTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputTime.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblInputTime.Location = new System.Drawing.Point(429, 9);
            this.lblInputTime.Name = "lblInputTime";
            this.lblInputTime.Size = new System.Drawing.Size(86, 16);
            this.lblInputTime.TabIndex = 3;
            this.lblInputTime.Text = "加载中...";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(336, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(93, 16);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "开单时间：";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblBillCode.Location = new System.Drawing.Point(104, 9);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(86, 16);
            this.lblBillCode.TabIndex = 1;
            this.lblBillCode.Text = "加载中...";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(11, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(93, 16);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "业务单号：";
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.Controls.Add(this.lblMemberLen);
            this.panelEx2.Controls.Add(this.lblMemberCard);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.lblDiscountInfo);
            this.panelEx2.Controls.Add(this.lblCountSuitInfo);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.lblMemberScore);
            this.panelEx2.Controls.Add(this.lblMemberBalance);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.lblMemberGrade);
            this.panelEx2.Controls.Add(this.lblMemberName);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Location = new System.Drawing.Point(3, 47);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(728, 59);
            this.panelEx2.TabIndex = 1;
            // 
            // lblMemberLen
            // 
            this.lblMemberLen.AutoSize = true;
            this.lblMemberLen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberLen.Location = new System.Drawing.Point(365, 33);
            this.lblMemberLen.Name = "lblMemberLen";
            this.lblMemberLen.Size = new System.Drawing.Size(59, 12);
            this.lblMemberLen.TabIndex = 15;
            this.lblMemberLen.Text = "加载中...";
            // 
            // lblMemberCard
            // 
            this.lblMemberCard.AutoSize = true;
            this.lblMemberCard.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberCard.Location = new System.Drawing.Point(365, 11);
            this.lblMemberCard.Name = "lblMemberCard";
            this.lblMemberCard.Size = new System.Drawing.Size(59, 12);
            this.lblMemberCard.TabIndex = 14;
            this.lblMemberCard.Text = "加载中...";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(298, 33);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 13;
            this.labelEx7.Text = "入会时长：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(298, 11);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 12;
            this.labelEx8.Text = "会员卡号：";
            // 
            // lblDiscountInfo
            // 
            this.lblDiscountInfo.AutoSize = true;
            this.lblDiscountInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDiscountInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscountInfo.Location = new System.Drawing.Point(528, 33);
            this.lblDiscountInfo.Name = "lblDiscountInfo";
            this.lblDiscountInfo.Size = new System.Drawing.Size(59, 12);
            this.lblDiscountInfo.TabIndex = 11;
            this.lblDiscountInfo.Text = "加载中...";
            this.lblDiscountInfo.Click += new System.EventHandler(this.lblDiscountInfo_Click);
            // 
            // lblCountSuitInfo
            // 
            this.lblCountSuitInfo.AutoSize = true;
            this.lblCountSuitInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCountSuitInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCountSuitInfo.Location = new System.Drawing.Point(528, 11);
            this.lblCountSuitInfo.Name = "lblCountSuitInfo";
            this.lblCountSuitInfo.Size = new System.Drawing.Size(59, 12);
            this.lblCountSuitInfo.TabIndex = 10;
            this.lblCountSuitInfo.Text = "加载中...";
            this.lblCountSuitInfo.Click += new System.EventHandler(this.lblCountSuitInfo_Click);
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(447, 33);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(77, 12);
            this.labelEx15.TabIndex = 9;
            this.labelEx15.Text = "折扣卡信息：";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(447, 11);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(77, 12);
            this.labelEx16.TabIndex = 8;
            this.labelEx16.Text = "计次卡信息：";
            // 
            // lblMemberScore
            // 
            this.lblMemberScore.AutoSize = true;
            this.lblMemberScore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberScore.Location = new System.Drawing.Point(226, 33);
            this.lblMemberScore.Name = "lblMemberScore";
            this.lblMemberScore.Size = new System.Drawing.Size(59, 12);
            this.lblMemberScore.TabIndex = 7;
            this.lblMemberScore.Text = "加载中...";
            // 
            // lblMemberBalance
            // 
            this.lblMemberBalance.AutoSize = true;
            this.lblMemberBalance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberBalance.Location = new System.Drawing.Point(226, 11);
            this.lblMemberBalance.Name = "lblMemberBalance";
            this.lblMemberBalance.Size = new System.Drawing.Size(59, 12);
            this.lblMemberBalance.TabIndex = 6;
            this.lblMemberBalance.Text = "加载中...";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(159, 33);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 5;
            this.labelEx11.Text = "当前积分：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(159, 11);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 4;
            this.labelEx12.Text = "当前余额：";
            // 
            // lblMemberGrade
            // 
            this.lblMemberGrade.AutoSize = true;
            this.lblMemberGrade.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberGrade.Location = new System.Drawing.Point(80, 33);
            this.lblMemberGrade.Name = "lblMemberGrade";
            this.lblMemberGrade.Size = new System.Drawing.Size(59, 12);
            this.lblMemberGrade.TabIndex = 3;
            this.lblMemberGrade.Text = "加载中...";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMemberName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberName.Location = new System.Drawing.Point(80, 11);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 2;
            this.lblMemberName.Text = "加载中...";
            this.lblMemberName.Click += new System.EventHandler(this.lblMemberName_Click);
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(12, 33);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 1;
            this.labelEx6.Text = "会员等级：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(12, 11);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "会员姓名：";
            // 
            // panelEx3
            // 
            this.panelEx3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx3.Controls.Add(this.lblScoreConvertRate);
            this.panelEx3.Controls.Add(this.lblScoreDeduct);
            this.panelEx3.Controls.Add(this.labelEx3);
            this.panelEx3.Controls.Add(this.labelEx2);
            this.panelEx3.Controls.Add(this.chkScorePay);
            this.panelEx3.Controls.Add(this.txtScorePay);
            this.panelEx3.Controls.Add(this.btnCancel);
            this.panelEx3.Controls.Add(this.btnCheckOut);
            this.panelEx3.Controls.Add(this.labelEx23);
            this.panelEx3.Controls.Add(this.txtPrintAmt);
            this.panelEx3.Controls.Add(this.chkPrint);
            this.panelEx3.Controls.Add(this.chkSendSms);
            this.panelEx3.Controls.Add(this.chkCanScore);
            this.panelEx3.Controls.Add(this.txtOverdraftPay);
            this.panelEx3.Controls.Add(this.chkOverdraftPay);
            this.panelEx3.Controls.Add(this.txtFreePay);
            this.panelEx3.Controls.Add(this.chkFreePay);
            this.panelEx3.Controls.Add(this.txtMemberCardPay);
            this.panelEx3.Controls.Add(this.chkMemberCardPay);
            this.panelEx3.Controls.Add(this.txtCouponPay);
            this.panelEx3.Controls.Add(this.chkCouponPay);
            this.panelEx3.Controls.Add(this.txtCreditCardPay);
            this.panelEx3.Controls.Add(this.chkCreditCardPay);
            this.panelEx3.Controls.Add(this.txtCashPay);
            this.panelEx3.Controls.Add(this.chkCashPay);
            this.panelEx3.Controls.Add(this.lblShouldBack);
            this.panelEx3.Controls.Add(this.labelEx22);
            this.panelEx3.Controls.Add(this.lblTruePay);
            this.panelEx3.Controls.Add(this.labelEx18);
            this.panelEx3.Controls.Add(this.lblShouldPay);
            this.panelEx3.Controls.Add(this.labelEx20);
            this.panelEx3.Location = new System.Drawing.Point(3, 112);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(728, 119);
            this.panelEx3.TabIndex = 2;
            // 
            // lblScoreConvertRate
            // 
            this.lblScoreConvertRate.AutoSize = true;
            this.lblScoreConvertRate.Location = new System.Drawing.Point(648, 89);
            this.lblScoreConvertRate.Name = "lblScoreConvertRate";
            this.lblScoreConvertRate.Size = new System.Drawing.Size(53, 12);
            this.lblScoreConvertRate.TabIndex = 32;
            this.lblScoreConvertRate.Text = "不能折现";
            // 
            // lblScoreDeduct
            // 
            this.lblScoreDeduct.AutoSize = true;
            this.lblScoreDeduct.Location = new System.Drawing.Point(648, 72);
            this.lblScoreDeduct.Name = "lblScoreDeduct";
            this.lblScoreDeduct.Size = new System.Drawing.Size(23, 12);
            this.lblScoreDeduct.TabIndex = 31;
            this.lblScoreDeduct.Text = "0分";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(589, 89);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 30;
            this.labelEx3.Text = "折现比例：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(589, 72);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 29;
            this.labelEx2.Text = "需扣积分：";
            // 
            // chkScorePay
            // 
            this.chkScorePay.AutoSize = true;
            this.chkScorePay.Location = new System.Drawing.Point(591, 32);
            this.chkScorePay.Name = "chkScorePay";
            this.chkScorePay.Size = new System.Drawing.Size(96, 16);
            this.chkScorePay.TabIndex = 27;
            this.chkScorePay.Text = "会员积分支付";
            this.chkScorePay.UseVisualStyleBackColor = true;
            this.chkScorePay.CheckedChanged += new System.EventHandler(this.chkScorePay_CheckedChanged);
            // 
            // txtScorePay
            // 
            this.txtScorePay.Enabled = false;
            this.txtScorePay.Location = new System.Drawing.Point(591, 49);
            this.txtScorePay.Name = "txtScorePay";
            this.txtScorePay.Size = new System.Drawing.Size(114, 21);
            this.txtScorePay.TabIndex = 28;
            this.txtScorePay.Text = "0.0000";
            this.txtScorePay.TextChanged += new System.EventHandler(this.txtScorePay_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(494, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.BackColor = System.Drawing.SystemColors.Control;
            this.btnCheckOut.Location = new System.Drawing.Point(413, 89);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(75, 23);
            this.btnCheckOut.TabIndex = 25;
            this.btnCheckOut.Text = "结账(F5)";
            this.btnCheckOut.UseVisualStyleBackColor = false;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(311, 93);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(17, 12);
            this.labelEx23.TabIndex = 24;
            this.labelEx23.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.Location = new System.Drawing.Point(265, 89);
            this.txtPrintAmt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(43, 21);
            this.txtPrintAmt.TabIndex = 23;
            this.txtPrintAmt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(194, 92);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 22;
            this.chkPrint.Text = "打印小票";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(92, 92);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(96, 16);
            this.chkSendSms.TabIndex = 21;
            this.chkSendSms.Text = "发送短信提醒";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // chkCanScore
            // 
            this.chkCanScore.AutoSize = true;
            this.chkCanScore.Checked = true;
            this.chkCanScore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanScore.Location = new System.Drawing.Point(14, 92);
            this.chkCanScore.Name = "chkCanScore";
            this.chkCanScore.Size = new System.Drawing.Size(72, 16);
            this.chkCanScore.TabIndex = 20;
            this.chkCanScore.Text = "启用积分";
            this.chkCanScore.UseVisualStyleBackColor = true;
            // 
            // txtOverdraftPay
            // 
            this.txtOverdraftPay.Enabled = false;
            this.txtOverdraftPay.Location = new System.Drawing.Point(465, 59);
            this.txtOverdraftPay.Name = "txtOverdraftPay";
            this.txtOverdraftPay.Size = new System.Drawing.Size(104, 21);
            this.txtOverdraftPay.TabIndex = 17;
            this.txtOverdraftPay.Text = "0.0000";
            this.txtOverdraftPay.TextChanged += new System.EventHandler(this.txtOverdraftPay_TextChanged);
            // 
            // chkOverdraftPay
            // 
            this.chkOverdraftPay.AutoSize = true;
            this.chkOverdraftPay.Location = new System.Drawing.Point(393, 62);
            this.chkOverdraftPay.Name = "chkOverdraftPay";
            this.chkOverdraftPay.Size = new System.Drawing.Size(72, 16);
            this.chkOverdraftPay.TabIndex = 16;
            this.chkOverdraftPay.Text = "欠款支付";
            this.chkOverdraftPay.UseVisualStyleBackColor = true;
            this.chkOverdraftPay.CheckedChanged += new System.EventHandler(this.chkOverdraftPay_CheckedChanged);
            // 
            // txtFreePay
            // 
            this.txtFreePay.Enabled = false;
            this.txtFreePay.Location = new System.Drawing.Point(279, 61);
            this.txtFreePay.Name = "txtFreePay";
            this.txtFreePay.Size = new System.Drawing.Size(104, 21);
            this.txtFreePay.TabIndex = 15;
            this.txtFreePay.Text = "0.0000";
            this.txtFreePay.TextChanged += new System.EventHandler(this.txtFreePay_TextChanged);
            // 
            // chkFreePay
            // 
            this.chkFreePay.AutoSize = true;
            this.chkFreePay.Location = new System.Drawing.Point(207, 63);
            this.chkFreePay.Name = "chkFreePay";
            this.chkFreePay.Size = new System.Drawing.Size(72, 16);
            this.chkFreePay.TabIndex = 14;
            this.chkFreePay.Text = "店内免单";
            this.chkFreePay.UseVisualStyleBackColor = true;
            this.chkFreePay.CheckedChanged += new System.EventHandler(this.chkFreePay_CheckedChanged);
            // 
            // txtMemberCardPay
            // 
            this.txtMemberCardPay.Enabled = false;
            this.txtMemberCardPay.Location = new System.Drawing.Point(86, 62);
            this.txtMemberCardPay.Name = "txtMemberCardPay";
            this.txtMemberCardPay.Size = new System.Drawing.Size(102, 21);
            this.txtMemberCardPay.TabIndex = 13;
            this.txtMemberCardPay.Text = "0.0000";
            this.txtMemberCardPay.TextChanged += new System.EventHandler(this.txtMemberCardPay_TextChanged);
            // 
            // chkMemberCardPay
            // 
            this.chkMemberCardPay.AutoSize = true;
            this.chkMemberCardPay.Location = new System.Drawing.Point(14, 64);
            this.chkMemberCardPay.Name = "chkMemberCardPay";
            this.chkMemberCardPay.Size = new System.Drawing.Size(72, 16);
            this.chkMemberCardPay.TabIndex = 12;
            this.chkMemberCardPay.Text = "会 员 卡";
            this.chkMemberCardPay.UseVisualStyleBackColor = true;
            this.chkMemberCardPay.CheckedChanged += new System.EventHandler(this.chkMemberCardPay_CheckedChanged);
            // 
            // txtCouponPay
            // 
            this.txtCouponPay.Enabled = false;
            this.txtCouponPay.Location = new System.Drawing.Point(465, 33);
            this.txtCouponPay.Name = "txtCouponPay";
            this.txtCouponPay.Size = new System.Drawing.Size(104, 21);
            this.txtCouponPay.TabIndex = 11;
            this.txtCouponPay.Text = "0.0000";
            this.txtCouponPay.TextChanged += new System.EventHandler(this.txtCouponPay_TextChanged);
            // 
            // chkCouponPay
            // 
            this.chkCouponPay.AutoSize = true;
            this.chkCouponPay.Location = new System.Drawing.Point(393, 37);
            this.chkCouponPay.Name = "chkCouponPay";
            this.chkCouponPay.Size = new System.Drawing.Size(60, 16);
            this.chkCouponPay.TabIndex = 10;
            this.chkCouponPay.Text = "代金卷";
            this.chkCouponPay.UseVisualStyleBackColor = true;
            this.chkCouponPay.CheckedChanged += new System.EventHandler(this.chkCouponPay_CheckedChanged);
            // 
            // txtCreditCardPay
            // 
            this.txtCreditCardPay.Enabled = false;
            this.txtCreditCardPay.Location = new System.Drawing.Point(279, 35);
            this.txtCreditCardPay.Name = "txtCreditCardPay";
            this.txtCreditCardPay.Size = new System.Drawing.Size(104, 21);
            this.txtCreditCardPay.TabIndex = 9;
            this.txtCreditCardPay.Text = "0.0000";
            this.txtCreditCardPay.TextChanged += new System.EventHandler(this.txtCreditCardPay_TextChanged);
            // 
            // chkCreditCardPay
            // 
            this.chkCreditCardPay.AutoSize = true;
            this.chkCreditCardPay.Location = new System.Drawing.Point(207, 37);
            this.chkCreditCardPay.Name = "chkCreditCardPay";
            this.chkCreditCardPay.Size = new System.Drawing.Size(72, 16);
            this.chkCreditCardPay.TabIndex = 8;
            this.chkCreditCardPay.Text = "信 用 卡";
            this.chkCreditCardPay.UseVisualStyleBackColor = true;
            this.chkCreditCardPay.CheckedChanged += new System.EventHandler(this.chkCreditCardPay_CheckedChanged);
            // 
            // txtCashPay
            // 
            this.txtCashPay.Enabled = false;
            this.txtCashPay.Location = new System.Drawing.Point(86, 35);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Size = new System.Drawing.Size(104, 21);
            this.txtCashPay.TabIndex = 7;
            this.txtCashPay.Text = "0.0000";
            this.txtCashPay.TextChanged += new System.EventHandler(this.txtCashPay_TextChanged);
            // 
            // chkCashPay
            // 
            this.chkCashPay.AutoSize = true;
            this.chkCashPay.Location = new System.Drawing.Point(14, 37);
            this.chkCashPay.Name = "chkCashPay";
            this.chkCashPay.Size = new System.Drawing.Size(72, 16);
            this.chkCashPay.TabIndex = 5;
            this.chkCashPay.Text = "现金支付";
            this.chkCashPay.UseVisualStyleBackColor = true;
            this.chkCashPay.CheckedChanged += new System.EventHandler(this.chkCashPay_CheckedChanged);
            // 
            // lblShouldBack
            // 
            this.lblShouldBack.AutoSize = true;
            this.lblShouldBack.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShouldBack.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblShouldBack.Location = new System.Drawing.Point(491, 9);
            this.lblShouldBack.Name = "lblShouldBack";
            this.lblShouldBack.Size = new System.Drawing.Size(86, 16);
            this.lblShouldBack.TabIndex = 5;
            this.lblShouldBack.Text = "加载中...";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx22.Location = new System.Drawing.Point(431, 9);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(59, 16);
            this.labelEx22.TabIndex = 4;
            this.labelEx22.Text = "找零：";
            // 
            // lblTruePay
            // 
            this.lblTruePay.AutoSize = true;
            this.lblTruePay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTruePay.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTruePay.Location = new System.Drawing.Point(318, 9);
            this.lblTruePay.Name = "lblTruePay";
            this.lblTruePay.Size = new System.Drawing.Size(86, 16);
            this.lblTruePay.TabIndex = 3;
            this.lblTruePay.Text = "加载中...";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx18.Location = new System.Drawing.Point(225, 9);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(93, 16);
            this.labelEx18.TabIndex = 2;
            this.labelEx18.Text = "实收金额：";
            // 
            // lblShouldPay
            // 
            this.lblShouldPay.AutoSize = true;
            this.lblShouldPay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShouldPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblShouldPay.Location = new System.Drawing.Point(104, 9);
            this.lblShouldPay.Name = "lblShouldPay";
            this.lblShouldPay.Size = new System.Drawing.Size(86, 16);
            this.lblShouldPay.TabIndex = 1;
            this.lblShouldPay.Text = "加载中...";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx20.Location = new System.Drawing.Point(11, 9);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(93, 16);
            this.labelEx20.TabIndex = 0;
            this.labelEx20.Text = "应付金额：";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvItemList);
            this.groupBoxEx1.Location = new System.Drawing.Point(3, 238);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(728, 184);
            this.groupBoxEx1.TabIndex = 3;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "本单消费详情";
            // 
            // dgvItemList
            // 
            this.dgvItemList.AllowUserToAddRows = false;
            this.dgvItemList.AllowUserToDeleteRows = false;
            this.dgvItemList.AllowUserToOrderColumns = true;
            this.dgvItemList.AllowUserToResizeRows = false;
            this.dgvItemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemList.DisplaySumRowHeader = false;
            this.dgvItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemList.Location = new System.Drawing.Point(3, 17);
            this.dgvItemList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvItemList.MergeColumnNames")));
            this.dgvItemList.MultiSelect = false;
            this.dgvItemList.Name = "dgvItemList";
            this.dgvItemList.ReadOnly = true;
            this.dgvItemList.RowHeadersVisible = false;
            this.dgvItemList.RowTemplate.Height = 23;
            this.dgvItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemList.Size = new System.Drawing.Size(722, 164);
            this.dgvItemList.SummaryColumns = new string[0];
            this.dgvItemList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvItemList.SummaryRowSpace = 0;
            this.dgvItemList.SummaryRowVisible = false;
            this.dgvItemList.SumRowHeaderText = "合计";
            this.dgvItemList.SumRowHeaderTextBold = true;
            this.dgvItemList.TabIndex = 6;
            // 
            // FrmBillCheckOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(734, 425);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBillCheckOut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "业务单结账";
            this.Load += new System.EventHandler(this.FrmBillCheckOut_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBillCheckOut_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintAmt)).EndInit();
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx lblBillCode;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx lblMemberGrade;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblMemberScore;
        private ControlLibs.LabelEx.LabelEx lblMemberBalance;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx lblDiscountInfo;
        private ControlLibs.LabelEx.LabelEx lblCountSuitInfo;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.LabelEx.LabelEx lblShouldBack;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.LabelEx.LabelEx lblTruePay;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.LabelEx.LabelEx lblShouldPay;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCashPay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOverdraftPay;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkOverdraftPay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtFreePay;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkFreePay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMemberCardPay;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMemberCardPay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCouponPay;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCouponPay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCreditCardPay;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCreditCardPay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCashPay;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCanScore;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx txtPrintAmt;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnCheckOut;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private ControlLibs.LabelEx.LabelEx lblMemberLen;
        private ControlLibs.LabelEx.LabelEx lblMemberCard;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkScorePay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScorePay;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblScoreConvertRate;
        private ControlLibs.LabelEx.LabelEx lblScoreDeduct;

    }
}
