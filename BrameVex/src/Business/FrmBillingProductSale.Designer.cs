namespace BrameVex.Business
{
    partial class FrmBillingProductSale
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBillingProductSale));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new ControlLibs.PanelEx.PanelEx();
            this.lblMemberScore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx30 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberCardNo = new ControlLibs.LabelEx.LabelEx();
            this.labelEx28 = new ControlLibs.LabelEx.LabelEx();
            this.btnCreateMember = new ControlLibs.ButtonEx.ButtonEx();
            this.btnFindMember = new ControlLibs.ButtonEx.ButtonEx();
            this.btnClearMember = new ControlLibs.ButtonEx.ButtonEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardPush = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.dtpBillDate = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.btnDeleteBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnGetBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSaveBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPrintAgain = new ControlLibs.ButtonEx.ButtonEx();
            this.btnOpenBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnNewBill = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlMiddle = new ControlLibs.PanelEx.PanelEx();
            this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.GID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.btnPresentConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPresentFind = new ControlLibs.ButtonEx.ButtonEx();
            this.txtPresentProduceCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx29 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvStaff = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sGID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sDeductAmt = new ControlLibs.DataGridViewEx.DigitColumn.DigitTextBoxColumn();
            this.sDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.sIsNetCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sPerfor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.btnStaffCofirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffFind = new ControlLibs.ButtonEx.ButtonEx();
            this.txtStaffCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx27 = new ControlLibs.LabelEx.LabelEx();
            this.pnlModuleProductSale = new ControlLibs.PanelEx.PanelEx();
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.chkHiddenUnitPrice = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkHiddenDiscount = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnPrintList = new ControlLibs.ButtonEx.ButtonEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.btnCheckOut = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearchProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.txtScan = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.pnlBR = new ControlLibs.PanelEx.PanelEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblOrignPrice = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.lblAmt = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.pnlBRT = new ControlLibs.PanelEx.PanelEx();
            this.lblSalePrice = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.pnlHelp = new ControlLibs.PanelEx.PanelEx();
            this.labelEx32 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx31 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx25 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx26 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx24 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx33 = new ControlLibs.LabelEx.LabelEx();
            this.pnlTop.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlBR.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pnlBRT.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblMemberScore);
            this.pnlTop.Controls.Add(this.labelEx30);
            this.pnlTop.Controls.Add(this.lblMemberCardNo);
            this.pnlTop.Controls.Add(this.labelEx28);
            this.pnlTop.Controls.Add(this.btnCreateMember);
            this.pnlTop.Controls.Add(this.btnFindMember);
            this.pnlTop.Controls.Add(this.btnClearMember);
            this.pnlTop.Controls.Add(this.lblMemberName);
            this.pnlTop.Controls.Add(this.labelEx12);
            this.pnlTop.Controls.Add(this.txtCardPush);
            this.pnlTop.Controls.Add(this.labelEx11);
            this.pnlTop.Controls.Add(this.txtBillCode);
            this.pnlTop.Controls.Add(this.labelEx10);
            this.pnlTop.Controls.Add(this.dtpBillDate);
            this.pnlTop.Controls.Add(this.labelEx9);
            this.pnlTop.Controls.Add(this.btnDeleteBill);
            this.pnlTop.Controls.Add(this.btnGetBill);
            this.pnlTop.Controls.Add(this.btnSaveBill);
            this.pnlTop.Controls.Add(this.btnPrintAgain);
            this.pnlTop.Controls.Add(this.btnOpenBill);
            this.pnlTop.Controls.Add(this.btnNewBill);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(964, 91);
            this.pnlTop.TabIndex = 0;
            // 
            // lblMemberScore
            // 
            this.lblMemberScore.AutoSize = true;
            this.lblMemberScore.Location = new System.Drawing.Point(673, 68);
            this.lblMemberScore.Name = "lblMemberScore";
            this.lblMemberScore.Size = new System.Drawing.Size(41, 12);
            this.lblMemberScore.TabIndex = 20;
            this.lblMemberScore.Text = "非会员";
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.Location = new System.Drawing.Point(612, 68);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(65, 12);
            this.labelEx30.TabIndex = 19;
            this.labelEx30.Text = "当前积分：";
            // 
            // lblMemberCardNo
            // 
            this.lblMemberCardNo.AutoSize = true;
            this.lblMemberCardNo.Location = new System.Drawing.Point(484, 68);
            this.lblMemberCardNo.Name = "lblMemberCardNo";
            this.lblMemberCardNo.Size = new System.Drawing.Size(41, 12);
            this.lblMemberCardNo.TabIndex = 18;
            this.lblMemberCardNo.Text = "非会员";
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Location = new System.Drawing.Point(423, 68);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(65, 12);
            this.labelEx28.TabIndex = 17;
            this.labelEx28.Text = "会员卡号：";
            // 
            // btnCreateMember
            // 
            this.btnCreateMember.Location = new System.Drawing.Point(609, 9);
            this.btnCreateMember.Name = "btnCreateMember";
            this.btnCreateMember.Size = new System.Drawing.Size(70, 23);
            this.btnCreateMember.TabIndex = 16;
            this.btnCreateMember.Text = "新建";
            this.btnCreateMember.UseVisualStyleBackColor = true;
            this.btnCreateMember.Click += new System.EventHandler(this.btnCreateMember_Click);
            // 
            // btnFindMember
            // 
            this.btnFindMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindMember.Image = ((System.Drawing.Image)(resources.GetObject("btnFindMember.Image")));
            this.btnFindMember.Location = new System.Drawing.Point(583, 10);
            this.btnFindMember.Name = "btnFindMember";
            this.btnFindMember.Size = new System.Drawing.Size(20, 21);
            this.btnFindMember.TabIndex = 15;
            this.btnFindMember.Text = " ";
            this.btnFindMember.UseVisualStyleBackColor = true;
            this.btnFindMember.Click += new System.EventHandler(this.btnFindMember_Click);
            // 
            // btnClearMember
            // 
            this.btnClearMember.Location = new System.Drawing.Point(609, 35);
            this.btnClearMember.Name = "btnClearMember";
            this.btnClearMember.Size = new System.Drawing.Size(70, 23);
            this.btnClearMember.TabIndex = 14;
            this.btnClearMember.Text = "清除F1";
            this.btnClearMember.UseVisualStyleBackColor = true;
            this.btnClearMember.Click += new System.EventHandler(this.btnClearMember_Click);
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(484, 43);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(41, 12);
            this.lblMemberName.TabIndex = 13;
            this.lblMemberName.Text = "非会员";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(423, 43);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 12;
            this.labelEx12.Text = "会员名称：";
            // 
            // txtCardPush
            // 
            this.txtCardPush.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardPush.Location = new System.Drawing.Point(486, 10);
            this.txtCardPush.Name = "txtCardPush";
            this.txtCardPush.PasswordChar = '*';
            this.txtCardPush.Size = new System.Drawing.Size(98, 21);
            this.txtCardPush.TabIndex = 11;
            this.txtCardPush.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardPush_KeyDown);
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(423, 15);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 10;
            this.labelEx11.Text = "会员刷卡：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(280, 65);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(132, 21);
            this.txtBillCode.TabIndex = 9;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(214, 69);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 8;
            this.labelEx10.Text = "销售单号：";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillDate.Location = new System.Drawing.Point(73, 66);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(132, 21);
            this.dtpBillDate.TabIndex = 7;
            this.dtpBillDate.Value = new System.DateTime(2012, 9, 5, 0, 58, 48, 580);
            this.dtpBillDate.ValueType = "normal";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(7, 70);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 6;
            this.labelEx9.Text = "销售日期：";
            // 
            // btnDeleteBill
            // 
            this.btnDeleteBill.Image = global::BrameVex.Properties.Resources.删除;
            this.btnDeleteBill.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDeleteBill.Location = new System.Drawing.Point(349, 4);
            this.btnDeleteBill.Name = "btnDeleteBill";
            this.btnDeleteBill.Size = new System.Drawing.Size(63, 57);
            this.btnDeleteBill.TabIndex = 5;
            this.btnDeleteBill.Text = "删除 DEL";
            this.btnDeleteBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDeleteBill.UseVisualStyleBackColor = true;
            this.btnDeleteBill.Click += new System.EventHandler(this.btnDeleteBill_Click);
            // 
            // btnGetBill
            // 
            this.btnGetBill.Image = global::BrameVex.Properties.Resources.取挂;
            this.btnGetBill.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGetBill.Location = new System.Drawing.Point(280, 4);
            this.btnGetBill.Name = "btnGetBill";
            this.btnGetBill.Size = new System.Drawing.Size(63, 57);
            this.btnGetBill.TabIndex = 4;
            this.btnGetBill.Text = "取挂 F3";
            this.btnGetBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetBill.UseVisualStyleBackColor = true;
            this.btnGetBill.Click += new System.EventHandler(this.btnGetBill_Click);
            // 
            // btnSaveBill
            // 
            this.btnSaveBill.Image = global::BrameVex.Properties.Resources.挂单;
            this.btnSaveBill.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveBill.Location = new System.Drawing.Point(211, 4);
            this.btnSaveBill.Name = "btnSaveBill";
            this.btnSaveBill.Size = new System.Drawing.Size(63, 57);
            this.btnSaveBill.TabIndex = 3;
            this.btnSaveBill.Text = "挂单 F2";
            this.btnSaveBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveBill.UseVisualStyleBackColor = true;
            this.btnSaveBill.Click += new System.EventHandler(this.btnSaveBill_Click);
            // 
            // btnPrintAgain
            // 
            this.btnPrintAgain.Image = global::BrameVex.Properties.Resources.重打小票;
            this.btnPrintAgain.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrintAgain.Location = new System.Drawing.Point(142, 4);
            this.btnPrintAgain.Name = "btnPrintAgain";
            this.btnPrintAgain.Size = new System.Drawing.Size(63, 57);
            this.btnPrintAgain.TabIndex = 2;
            this.btnPrintAgain.Text = "重打小票";
            this.btnPrintAgain.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrintAgain.UseVisualStyleBackColor = true;
            this.btnPrintAgain.Click += new System.EventHandler(this.btnPrintAgain_Click);
            // 
            // btnOpenBill
            // 
            this.btnOpenBill.Image = global::BrameVex.Properties.Resources.打开;
            this.btnOpenBill.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpenBill.Location = new System.Drawing.Point(73, 4);
            this.btnOpenBill.Name = "btnOpenBill";
            this.btnOpenBill.Size = new System.Drawing.Size(63, 57);
            this.btnOpenBill.TabIndex = 1;
            this.btnOpenBill.Text = "打开 F10";
            this.btnOpenBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenBill.UseVisualStyleBackColor = true;
            this.btnOpenBill.Click += new System.EventHandler(this.btnOpenBill_Click);
            // 
            // btnNewBill
            // 
            this.btnNewBill.Image = global::BrameVex.Properties.Resources.新建2;
            this.btnNewBill.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNewBill.Location = new System.Drawing.Point(5, 4);
            this.btnNewBill.Name = "btnNewBill";
            this.btnNewBill.Size = new System.Drawing.Size(63, 57);
            this.btnNewBill.TabIndex = 1;
            this.btnNewBill.Text = "新建 F9";
            this.btnNewBill.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNewBill.UseVisualStyleBackColor = true;
            this.btnNewBill.Click += new System.EventHandler(this.btnNewBill_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.dgvItemList);
            this.pnlMiddle.Controls.Add(this.panelEx2);
            this.pnlMiddle.Controls.Add(this.pnlModuleProductSale);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 91);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(964, 310);
            this.pnlMiddle.TabIndex = 1;
            // 
            // dgvItemList
            // 
            this.dgvItemList.AllowUserToAddRows = false;
            this.dgvItemList.AllowUserToDeleteRows = false;
            this.dgvItemList.AllowUserToResizeRows = false;
            this.dgvItemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItemList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GID,
            this.ProductCode,
            this.vProductName,
            this.ProductType,
            this.ProductSpec,
            this.ProductColor,
            this.SalePrice,
            this.Discount,
            this.DeductPrice,
            this.UnitAmt,
            this.UnitName,
            this.TotalPrice,
            this.ProductID});
            this.dgvItemList.DisplaySumRowHeader = false;
            this.dgvItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemList.Location = new System.Drawing.Point(0, 68);
            this.dgvItemList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvItemList.MergeColumnNames")));
            this.dgvItemList.MultiSelect = false;
            this.dgvItemList.Name = "dgvItemList";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemList.RowHeadersVisible = false;
            this.dgvItemList.RowHeadersWidth = 20;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvItemList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItemList.RowTemplate.Height = 23;
            this.dgvItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemList.Size = new System.Drawing.Size(739, 242);
            this.dgvItemList.SummaryColumns = new string[0];
            this.dgvItemList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvItemList.SummaryRowSpace = 0;
            this.dgvItemList.SummaryRowVisible = false;
            this.dgvItemList.SumRowHeaderText = "合计";
            this.dgvItemList.SumRowHeaderTextBold = true;
            this.dgvItemList.TabIndex = 0;
            this.dgvItemList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemList_CellEndEdit);
            this.dgvItemList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvItemList_EditingControlShowing);
            this.dgvItemList.SelectionChanged += new System.EventHandler(this.dgvItemList_SelectionChanged);
            // 
            // GID
            // 
            this.GID.HeaderText = "GID";
            this.GID.Name = "GID";
            this.GID.ReadOnly = true;
            this.GID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "商品条码";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "商品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            // 
            // ProductType
            // 
            this.ProductType.HeaderText = "商品类型";
            this.ProductType.Name = "ProductType";
            this.ProductType.ReadOnly = true;
            // 
            // ProductSpec
            // 
            this.ProductSpec.HeaderText = "规格";
            this.ProductSpec.Name = "ProductSpec";
            this.ProductSpec.ReadOnly = true;
            // 
            // ProductColor
            // 
            this.ProductColor.HeaderText = "颜色";
            this.ProductColor.Name = "ProductColor";
            this.ProductColor.ReadOnly = true;
            // 
            // SalePrice
            // 
            this.SalePrice.HeaderText = "原单价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            // 
            // DeductPrice
            // 
            this.DeductPrice.HeaderText = "折后单价";
            this.DeductPrice.Name = "DeductPrice";
            // 
            // UnitAmt
            // 
            this.UnitAmt.HeaderText = "数量";
            this.UnitAmt.Name = "UnitAmt";
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            // 
            // TotalPrice
            // 
            this.TotalPrice.HeaderText = "总金额";
            this.TotalPrice.Name = "TotalPrice";
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.groupBoxEx1);
            this.panelEx2.Controls.Add(this.groupBoxEx2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(739, 68);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(225, 242);
            this.panelEx2.TabIndex = 2;
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.panelEx4);
            this.groupBoxEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxEx2.Location = new System.Drawing.Point(0, 160);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(225, 82);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "赠送商品";
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.labelEx33);
            this.panelEx4.Controls.Add(this.btnPresentConfirm);
            this.panelEx4.Controls.Add(this.btnPresentFind);
            this.panelEx4.Controls.Add(this.txtPresentProduceCode);
            this.panelEx4.Controls.Add(this.labelEx29);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(3, 17);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(219, 62);
            this.panelEx4.TabIndex = 1;
            // 
            // btnPresentConfirm
            // 
            this.btnPresentConfirm.Location = new System.Drawing.Point(168, 0);
            this.btnPresentConfirm.Name = "btnPresentConfirm";
            this.btnPresentConfirm.Size = new System.Drawing.Size(47, 23);
            this.btnPresentConfirm.TabIndex = 21;
            this.btnPresentConfirm.Text = "确定";
            this.btnPresentConfirm.UseVisualStyleBackColor = true;
            this.btnPresentConfirm.Click += new System.EventHandler(this.btnPresentConfirm_Click);
            // 
            // btnPresentFind
            // 
            this.btnPresentFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPresentFind.Image = ((System.Drawing.Image)(resources.GetObject("btnPresentFind.Image")));
            this.btnPresentFind.Location = new System.Drawing.Point(145, 1);
            this.btnPresentFind.Name = "btnPresentFind";
            this.btnPresentFind.Size = new System.Drawing.Size(20, 21);
            this.btnPresentFind.TabIndex = 20;
            this.btnPresentFind.Text = " ";
            this.btnPresentFind.UseVisualStyleBackColor = true;
            this.btnPresentFind.Click += new System.EventHandler(this.btnPresentFind_Click);
            // 
            // txtPresentProduceCode
            // 
            this.txtPresentProduceCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPresentProduceCode.Location = new System.Drawing.Point(38, 1);
            this.txtPresentProduceCode.Name = "txtPresentProduceCode";
            this.txtPresentProduceCode.Size = new System.Drawing.Size(107, 21);
            this.txtPresentProduceCode.TabIndex = 19;
            this.txtPresentProduceCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPresentProduceCode_KeyDown);
            // 
            // labelEx29
            // 
            this.labelEx29.AutoSize = true;
            this.labelEx29.Location = new System.Drawing.Point(2, 6);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(41, 12);
            this.labelEx29.TabIndex = 18;
            this.labelEx29.Text = "条码：";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvStaff);
            this.groupBoxEx1.Controls.Add(this.panelEx3);
            this.groupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(225, 160);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "销售员工";
            // 
            // dgvStaff
            // 
            this.dgvStaff.AllowUserToAddRows = false;
            this.dgvStaff.AllowUserToDeleteRows = false;
            this.dgvStaff.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStaff.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sGID,
            this.sStaffName,
            this.sDeductAmt,
            this.sDelete,
            this.sIsNetCost,
            this.sPerfor,
            this.sStaffID,
            this.sProductID});
            this.dgvStaff.DisplaySumRowHeader = false;
            this.dgvStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaff.Location = new System.Drawing.Point(3, 40);
            this.dgvStaff.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvStaff.MergeColumnNames")));
            this.dgvStaff.MultiSelect = false;
            this.dgvStaff.Name = "dgvStaff";
            this.dgvStaff.RowHeadersVisible = false;
            this.dgvStaff.RowTemplate.Height = 23;
            this.dgvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaff.Size = new System.Drawing.Size(219, 117);
            this.dgvStaff.SummaryColumns = new string[0];
            this.dgvStaff.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvStaff.SummaryRowSpace = 0;
            this.dgvStaff.SummaryRowVisible = false;
            this.dgvStaff.SumRowHeaderText = "合计";
            this.dgvStaff.SumRowHeaderTextBold = true;
            this.dgvStaff.TabIndex = 1;
            this.dgvStaff.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaff_CellClick);
            this.dgvStaff.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaff_CellEndEdit);
            // 
            // sGID
            // 
            this.sGID.HeaderText = "sGID";
            this.sGID.Name = "sGID";
            this.sGID.Visible = false;
            // 
            // sStaffName
            // 
            this.sStaffName.HeaderText = "姓名";
            this.sStaffName.Name = "sStaffName";
            this.sStaffName.ReadOnly = true;
            this.sStaffName.Width = 55;
            // 
            // sDeductAmt
            // 
            this.sDeductAmt.HeaderText = "提成比例";
            this.sDeductAmt.Name = "sDeductAmt";
            this.sDeductAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sDeductAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sDeductAmt.Width = 75;
            // 
            // sDelete
            // 
            this.sDelete.HeaderText = "删除";
            this.sDelete.Name = "sDelete";
            this.sDelete.Width = 60;
            // 
            // sIsNetCost
            // 
            this.sIsNetCost.HeaderText = "sIsNetCost";
            this.sIsNetCost.Name = "sIsNetCost";
            this.sIsNetCost.Visible = false;
            // 
            // sPerfor
            // 
            this.sPerfor.HeaderText = "sPerfor";
            this.sPerfor.Name = "sPerfor";
            this.sPerfor.Visible = false;
            // 
            // sStaffID
            // 
            this.sStaffID.HeaderText = "sStaffID";
            this.sStaffID.Name = "sStaffID";
            this.sStaffID.Visible = false;
            // 
            // sProductID
            // 
            this.sProductID.HeaderText = "sProductID";
            this.sProductID.Name = "sProductID";
            this.sProductID.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.btnStaffCofirm);
            this.panelEx3.Controls.Add(this.btnStaffFind);
            this.panelEx3.Controls.Add(this.txtStaffCode);
            this.panelEx3.Controls.Add(this.labelEx27);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 17);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(219, 23);
            this.panelEx3.TabIndex = 0;
            // 
            // btnStaffCofirm
            // 
            this.btnStaffCofirm.Enabled = false;
            this.btnStaffCofirm.Location = new System.Drawing.Point(168, 0);
            this.btnStaffCofirm.Name = "btnStaffCofirm";
            this.btnStaffCofirm.Size = new System.Drawing.Size(47, 23);
            this.btnStaffCofirm.TabIndex = 17;
            this.btnStaffCofirm.Text = "确定";
            this.btnStaffCofirm.UseVisualStyleBackColor = true;
            this.btnStaffCofirm.Click += new System.EventHandler(this.btnStaffCofirm_Click);
            // 
            // btnStaffFind
            // 
            this.btnStaffFind.Enabled = false;
            this.btnStaffFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaffFind.Image = ((System.Drawing.Image)(resources.GetObject("btnStaffFind.Image")));
            this.btnStaffFind.Location = new System.Drawing.Point(146, 1);
            this.btnStaffFind.Name = "btnStaffFind";
            this.btnStaffFind.Size = new System.Drawing.Size(20, 21);
            this.btnStaffFind.TabIndex = 16;
            this.btnStaffFind.Text = " ";
            this.btnStaffFind.UseVisualStyleBackColor = true;
            this.btnStaffFind.Click += new System.EventHandler(this.btnStaffFind_Click);
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStaffCode.Enabled = false;
            this.txtStaffCode.Location = new System.Drawing.Point(39, 1);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.Size = new System.Drawing.Size(107, 21);
            this.txtStaffCode.TabIndex = 12;
            this.txtStaffCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStaffCode_KeyDown);
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Location = new System.Drawing.Point(3, 6);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(41, 12);
            this.labelEx27.TabIndex = 0;
            this.labelEx27.Text = "工号：";
            // 
            // pnlModuleProductSale
            // 
            this.pnlModuleProductSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlModuleProductSale.Location = new System.Drawing.Point(0, 0);
            this.pnlModuleProductSale.Name = "pnlModuleProductSale";
            this.pnlModuleProductSale.Size = new System.Drawing.Size(964, 68);
            this.pnlModuleProductSale.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkHiddenUnitPrice);
            this.pnlBottom.Controls.Add(this.chkHiddenDiscount);
            this.pnlBottom.Controls.Add(this.btnPrintList);
            this.pnlBottom.Controls.Add(this.txtRemark);
            this.pnlBottom.Controls.Add(this.labelEx2);
            this.pnlBottom.Controls.Add(this.cboDepot);
            this.pnlBottom.Controls.Add(this.labelEx13);
            this.pnlBottom.Controls.Add(this.btnCheckOut);
            this.pnlBottom.Controls.Add(this.btnSearchProduct);
            this.pnlBottom.Controls.Add(this.txtScan);
            this.pnlBottom.Controls.Add(this.labelEx8);
            this.pnlBottom.Controls.Add(this.pnlBR);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 401);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(964, 95);
            this.pnlBottom.TabIndex = 2;
            // 
            // chkHiddenUnitPrice
            // 
            this.chkHiddenUnitPrice.AutoSize = true;
            this.chkHiddenUnitPrice.Location = new System.Drawing.Point(524, 29);
            this.chkHiddenUnitPrice.Name = "chkHiddenUnitPrice";
            this.chkHiddenUnitPrice.RecordCheckName = "BillHiddenUnitPrice";
            this.chkHiddenUnitPrice.RecordCheckStatus = true;
            this.chkHiddenUnitPrice.Size = new System.Drawing.Size(84, 16);
            this.chkHiddenUnitPrice.TabIndex = 23;
            this.chkHiddenUnitPrice.Text = "隐藏原单价";
            this.chkHiddenUnitPrice.UseVisualStyleBackColor = true;
            this.chkHiddenUnitPrice.CheckedChanged += new System.EventHandler(this.chkHiddenUnitPrice_CheckedChanged);
            // 
            // chkHiddenDiscount
            // 
            this.chkHiddenDiscount.AutoSize = true;
            this.chkHiddenDiscount.Location = new System.Drawing.Point(524, 10);
            this.chkHiddenDiscount.Name = "chkHiddenDiscount";
            this.chkHiddenDiscount.RecordCheckName = "BillHiddenDiscount";
            this.chkHiddenDiscount.RecordCheckStatus = true;
            this.chkHiddenDiscount.Size = new System.Drawing.Size(84, 16);
            this.chkHiddenDiscount.TabIndex = 22;
            this.chkHiddenDiscount.Text = "隐藏折扣率";
            this.chkHiddenDiscount.UseVisualStyleBackColor = true;
            this.chkHiddenDiscount.CheckedChanged += new System.EventHandler(this.chkHiddenDiscount_CheckedChanged);
            // 
            // btnPrintList
            // 
            this.btnPrintList.Location = new System.Drawing.Point(475, 7);
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.Size = new System.Drawing.Size(43, 41);
            this.btnPrintList.TabIndex = 21;
            this.btnPrintList.Text = "打印清单";
            this.btnPrintList.UseVisualStyleBackColor = true;
            this.btnPrintList.Click += new System.EventHandler(this.btnPrintList_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(243, 72);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(225, 21);
            this.txtRemark.TabIndex = 19;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(205, 76);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(41, 12);
            this.labelEx2.TabIndex = 18;
            this.labelEx2.Text = "备注：";
            // 
            // cboDepot
            // 
            this.cboDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepot.FormattingEnabled = true;
            this.cboDepot.Location = new System.Drawing.Point(100, 72);
            this.cboDepot.Name = "cboDepot";
            this.cboDepot.Size = new System.Drawing.Size(92, 20);
            this.cboDepot.TabIndex = 17;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(15, 75);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(89, 12);
            this.labelEx13.TabIndex = 16;
            this.labelEx13.Text = "商品出货仓库：";
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Location = new System.Drawing.Point(367, 32);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(101, 38);
            this.btnCheckOut.TabIndex = 4;
            this.btnCheckOut.Text = "F5 结算";
            this.btnCheckOut.UseVisualStyleBackColor = true;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // btnSearchProduct
            // 
            this.btnSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchProduct.Image")));
            this.btnSearchProduct.Location = new System.Drawing.Point(341, 32);
            this.btnSearchProduct.Name = "btnSearchProduct";
            this.btnSearchProduct.Size = new System.Drawing.Size(20, 38);
            this.btnSearchProduct.TabIndex = 3;
            this.btnSearchProduct.Text = " ";
            this.btnSearchProduct.UseVisualStyleBackColor = true;
            this.btnSearchProduct.Click += new System.EventHandler(this.btnSearchProduct_Click);
            // 
            // txtScan
            // 
            this.txtScan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScan.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScan.Location = new System.Drawing.Point(15, 32);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(327, 38);
            this.txtScan.TabIndex = 0;
            this.txtScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScan_KeyDown);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(13, 12);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(329, 12);
            this.labelEx8.TabIndex = 1;
            this.labelEx8.Text = "请在下面框中输入商品条码，按回车键确认，按F4可获取焦点";
            // 
            // pnlBR
            // 
            this.pnlBR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBR.Controls.Add(this.panelEx1);
            this.pnlBR.Controls.Add(this.pnlBRT);
            this.pnlBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBR.Location = new System.Drawing.Point(704, 0);
            this.pnlBR.Name = "pnlBR";
            this.pnlBR.Size = new System.Drawing.Size(260, 95);
            this.pnlBR.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Controls.Add(this.lblOrignPrice);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.lblAmt);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 43);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(258, 50);
            this.panelEx1.TabIndex = 1;
            // 
            // lblOrignPrice
            // 
            this.lblOrignPrice.AutoSize = true;
            this.lblOrignPrice.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrignPrice.Location = new System.Drawing.Point(185, 13);
            this.lblOrignPrice.Name = "lblOrignPrice";
            this.lblOrignPrice.Size = new System.Drawing.Size(38, 19);
            this.lblOrignPrice.TabIndex = 5;
            this.lblOrignPrice.Text = "0元";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx6.Location = new System.Drawing.Point(161, 13);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(28, 19);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "￥";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx7.Location = new System.Drawing.Point(107, 13);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(66, 19);
            this.labelEx7.TabIndex = 3;
            this.labelEx7.Text = "原价：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx5.Location = new System.Drawing.Point(96, 13);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(19, 19);
            this.labelEx5.TabIndex = 2;
            this.labelEx5.Text = "\\";
            // 
            // lblAmt
            // 
            this.lblAmt.AutoSize = true;
            this.lblAmt.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmt.Location = new System.Drawing.Point(64, 13);
            this.lblAmt.Name = "lblAmt";
            this.lblAmt.Size = new System.Drawing.Size(19, 19);
            this.lblAmt.TabIndex = 1;
            this.lblAmt.Text = "0";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(5, 13);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(66, 19);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "数量：";
            // 
            // pnlBRT
            // 
            this.pnlBRT.BackColor = System.Drawing.Color.Blue;
            this.pnlBRT.Controls.Add(this.lblSalePrice);
            this.pnlBRT.Controls.Add(this.labelEx1);
            this.pnlBRT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBRT.Location = new System.Drawing.Point(0, 0);
            this.pnlBRT.Name = "pnlBRT";
            this.pnlBRT.Size = new System.Drawing.Size(258, 43);
            this.pnlBRT.TabIndex = 0;
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.AutoSize = true;
            this.lblSalePrice.Font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalePrice.ForeColor = System.Drawing.Color.White;
            this.lblSalePrice.Location = new System.Drawing.Point(102, 6);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(68, 34);
            this.lblSalePrice.TabIndex = 1;
            this.lblSalePrice.Text = "0元";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.White;
            this.labelEx1.Location = new System.Drawing.Point(5, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(102, 22);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "售价：￥";
            // 
            // pnlHelp
            // 
            this.pnlHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelp.Controls.Add(this.labelEx32);
            this.pnlHelp.Controls.Add(this.labelEx31);
            this.pnlHelp.Controls.Add(this.labelEx25);
            this.pnlHelp.Controls.Add(this.labelEx26);
            this.pnlHelp.Controls.Add(this.labelEx23);
            this.pnlHelp.Controls.Add(this.labelEx24);
            this.pnlHelp.Controls.Add(this.labelEx21);
            this.pnlHelp.Controls.Add(this.labelEx22);
            this.pnlHelp.Controls.Add(this.labelEx19);
            this.pnlHelp.Controls.Add(this.labelEx20);
            this.pnlHelp.Controls.Add(this.labelEx17);
            this.pnlHelp.Controls.Add(this.labelEx18);
            this.pnlHelp.Controls.Add(this.labelEx15);
            this.pnlHelp.Controls.Add(this.labelEx16);
            this.pnlHelp.Controls.Add(this.labelEx14);
            this.pnlHelp.Controls.Add(this.labelEx4);
            this.pnlHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHelp.Location = new System.Drawing.Point(0, 496);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new System.Drawing.Size(964, 65);
            this.pnlHelp.TabIndex = 16;
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.ForeColor = System.Drawing.Color.Blue;
            this.labelEx32.Location = new System.Drawing.Point(734, 37);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(215, 12);
            this.labelEx32.TabIndex = 15;
            this.labelEx32.Text = "请使用admin登录给相应操作员设置特权";
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.ForeColor = System.Drawing.Color.Blue;
            this.labelEx31.Location = new System.Drawing.Point(734, 18);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(209, 12);
            this.labelEx31.TabIndex = 14;
            this.labelEx31.Text = "注意：如果您无法修改折扣及折后单价";
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx25.Location = new System.Drawing.Point(474, 40);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(240, 16);
            this.labelEx25.TabIndex = 13;
            this.labelEx25.Text = "End键后按上下键选择待操作商品";
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx26.Location = new System.Drawing.Point(394, 40);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(88, 16);
            this.labelEx26.TabIndex = 12;
            this.labelEx26.Text = "选定商品：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx23.Location = new System.Drawing.Point(260, 38);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(40, 16);
            this.labelEx23.TabIndex = 11;
            this.labelEx23.Text = "Home";
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx24.Location = new System.Drawing.Point(181, 38);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(88, 16);
            this.labelEx24.TabIndex = 10;
            this.labelEx24.Text = "打开钱箱：";
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx21.Location = new System.Drawing.Point(110, 39);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(56, 16);
            this.labelEx21.TabIndex = 9;
            this.labelEx21.Text = "Insert";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx22.Location = new System.Drawing.Point(16, 39);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(88, 16);
            this.labelEx22.TabIndex = 8;
            this.labelEx22.Text = "会员刷卡：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx19.Location = new System.Drawing.Point(658, 13);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(64, 16);
            this.labelEx19.TabIndex = 7;
            this.labelEx19.Text = "+ 或 F8";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx20.Location = new System.Drawing.Point(564, 13);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(88, 16);
            this.labelEx20.TabIndex = 6;
            this.labelEx20.Text = "修改数量：";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx17.Location = new System.Drawing.Point(474, 13);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(64, 16);
            this.labelEx17.TabIndex = 5;
            this.labelEx17.Text = "- 或 F7";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx18.Location = new System.Drawing.Point(394, 13);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(88, 16);
            this.labelEx18.TabIndex = 4;
            this.labelEx18.Text = "修改单价：";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx15.Location = new System.Drawing.Point(260, 9);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(125, 24);
            this.labelEx15.TabIndex = 3;
            this.labelEx15.Text = "* 或 F6\r\n批量修改请组合Ctrl键";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx16.Location = new System.Drawing.Point(181, 12);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(88, 16);
            this.labelEx16.TabIndex = 2;
            this.labelEx16.Text = "修改折扣：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx14.Location = new System.Drawing.Point(110, 13);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(64, 16);
            this.labelEx14.TabIndex = 1;
            this.labelEx14.Text = "/ 或 F5";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(16, 13);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(88, 16);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "结    账：";
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.ForeColor = System.Drawing.Color.Blue;
            this.labelEx33.Location = new System.Drawing.Point(8, 31);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(209, 24);
            this.labelEx33.TabIndex = 22;
            this.labelEx33.Text = "注意：添加赠送商品后以大红加粗字体\r\n显示在销售列表中，商品价格为零";
            // 
            // FrmBillingProductSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 561);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlHelp);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FrmBillingProductSale";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品销售";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmBillingProductSale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBillingProductSale_KeyDown);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlBR.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlBRT.ResumeLayout(false);
            this.pnlBRT.PerformLayout();
            this.pnlHelp.ResumeLayout(false);
            this.pnlHelp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.PanelEx.PanelEx pnlMiddle;
        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.PanelEx.PanelEx pnlBR;
        private ControlLibs.PanelEx.PanelEx pnlBRT;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx lblSalePrice;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblAmt;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.TextBoxEx.TextBoxEx txtScan;
        private ControlLibs.ButtonEx.ButtonEx btnSearchProduct;
        private ControlLibs.ButtonEx.ButtonEx btnCheckOut;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private ControlLibs.ButtonEx.ButtonEx btnNewBill;
        private ControlLibs.ButtonEx.ButtonEx btnOpenBill;
        private ControlLibs.ButtonEx.ButtonEx btnPrintAgain;
        private ControlLibs.ButtonEx.ButtonEx btnSaveBill;
        private ControlLibs.ButtonEx.ButtonEx btnGetBill;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteBill;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpBillDate;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.ButtonEx.ButtonEx btnClearMember;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardPush;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDepot;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.ButtonEx.ButtonEx btnFindMember;
        private ControlLibs.LabelEx.LabelEx lblOrignPrice;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.PanelEx.PanelEx pnlHelp;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private ControlLibs.LabelEx.LabelEx labelEx24;
        private ControlLibs.LabelEx.LabelEx labelEx25;
        private ControlLibs.LabelEx.LabelEx labelEx26;
        private ControlLibs.PanelEx.PanelEx pnlModuleProductSale;
        private ControlLibs.ButtonEx.ButtonEx btnPrintList;
        private ControlLibs.LabelEx.LabelEx lblMemberScore;
        private ControlLibs.LabelEx.LabelEx labelEx30;
        private ControlLibs.LabelEx.LabelEx lblMemberCardNo;
        private ControlLibs.LabelEx.LabelEx labelEx28;
        private ControlLibs.ButtonEx.ButtonEx btnCreateMember;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkHiddenDiscount;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkHiddenUnitPrice;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx27;
        private ControlLibs.TextBoxEx.TextBoxEx txtStaffCode;
        private ControlLibs.ButtonEx.ButtonEx btnStaffFind;
        private ControlLibs.ButtonEx.ButtonEx btnStaffCofirm;
        private ControlLibs.ButtonEx.ButtonEx btnPresentConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnPresentFind;
        private ControlLibs.TextBoxEx.TextBoxEx txtPresentProduceCode;
        private ControlLibs.LabelEx.LabelEx labelEx29;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvStaff;
        private System.Windows.Forms.DataGridViewTextBoxColumn GID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeductPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sGID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sStaffName;
        private ControlLibs.DataGridViewEx.DigitColumn.DigitTextBoxColumn sDeductAmt;
        private System.Windows.Forms.DataGridViewButtonColumn sDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn sIsNetCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn sPerfor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sStaffID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProductID;
        private ControlLibs.LabelEx.LabelEx labelEx32;
        private ControlLibs.LabelEx.LabelEx labelEx31;
        private ControlLibs.LabelEx.LabelEx labelEx33;
    }
}
