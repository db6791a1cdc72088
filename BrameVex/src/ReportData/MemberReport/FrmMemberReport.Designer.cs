namespace BrameVex.ReportData.MemberReport
{
    partial class FrmMemberReport
    {
        /// <summary>
        /// Eleven report tabs; time-length and birthday tabs filter by grade, not date.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpMemberConsume = new System.Windows.Forms.TabPage();
            this.dgvmsList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.cbomsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx31 = new ControlLibs.LabelEx.LabelEx();
            this.txtmsSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnmsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmsSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbomsSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberProjectConsume = new System.Windows.Forms.TabPage();
            this.dgvpsList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.chkPresentProjectLimited = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.cbopsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtpsSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnpsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnpsSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbopsSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.dtppsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.dtppsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx32 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberProductConsume = new System.Windows.Forms.TabPage();
            this.dgvdsList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.chkPresentProductLimited = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.cbodsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtdsSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btndsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btndsSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbodsSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.dtpdsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.dtpdsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx33 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberStore = new System.Windows.Forms.TabPage();
            this.dgvsmList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.cbosmShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtsmSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnsmExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsmSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosmSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsmEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsmStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx34 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberFinance = new System.Windows.Forms.TabPage();
            this.dgvflList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx5 = new ControlLibs.PanelEx.PanelEx();
            this.cboflShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.txtflSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnflExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnflSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboflSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.dtpflEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.dtpflStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx35 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberLog = new System.Windows.Forms.TabPage();
            this.dgvmlList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx6 = new ControlLibs.PanelEx.PanelEx();
            this.cbomlShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.txtmlSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnmlExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmlSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbomlSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmlEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmlStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx36 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberOverdraft = new System.Windows.Forms.TabPage();
            this.dgvovList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx7 = new ControlLibs.PanelEx.PanelEx();
            this.cboovShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.txtovSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnovExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnovSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboovSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.dtpovEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.dtpovStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx37 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberDiscountConsume = new System.Windows.Forms.TabPage();
            this.dgvdclList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx8 = new ControlLibs.PanelEx.PanelEx();
            this.cbodcShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.txtdcSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btndcExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btndcSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbodcSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.dtpdcEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx24 = new ControlLibs.LabelEx.LabelEx();
            this.dtpdcStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx38 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberCountConsume = new System.Windows.Forms.TabPage();
            this.dgvccList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx9 = new ControlLibs.PanelEx.PanelEx();
            this.cboccShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx25 = new ControlLibs.LabelEx.LabelEx();
            this.txtccSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnccExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnccSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboccSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx26 = new ControlLibs.LabelEx.LabelEx();
            this.dtpccEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx27 = new ControlLibs.LabelEx.LabelEx();
            this.dtpccStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx39 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberTimeLen = new System.Windows.Forms.TabPage();
            this.dgvmtList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx10 = new ControlLibs.PanelEx.PanelEx();
            this.cbomtShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx40 = new ControlLibs.LabelEx.LabelEx();
            this.btnmtExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmtSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx28 = new ControlLibs.LabelEx.LabelEx();
            this.tpMemberBirth = new System.Windows.Forms.TabPage();
            this.dgvbdList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx11 = new ControlLibs.PanelEx.PanelEx();
            this.cbobdShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx29 = new ControlLibs.LabelEx.LabelEx();
            this.btnbdExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnbdSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbobdMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx30 = new ControlLibs.LabelEx.LabelEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.tcMain.SuspendLayout();
            this.tpMemberConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmsList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tpMemberProjectConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpsList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tpMemberProductConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdsList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.tpMemberStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsmList)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.tpMemberFinance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvflList)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.tpMemberLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmlList)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.tpMemberOverdraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvovList)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.tpMemberDiscountConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdclList)).BeginInit();
            this.panelEx8.SuspendLayout();
            this.tpMemberCountConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvccList)).BeginInit();
            this.panelEx9.SuspendLayout();
            this.tpMemberTimeLen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmtList)).BeginInit();
            this.panelEx10.SuspendLayout();
            this.tpMemberBirth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbdList)).BeginInit();
            this.panelEx11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpMemberConsume);
            this.tcMain.Controls.Add(this.tpMemberProjectConsume);
            this.tcMain.Controls.Add(this.tpMemberProductConsume);
            this.tcMain.Controls.Add(this.tpMemberStore);
            this.tcMain.Controls.Add(this.tpMemberFinance);
            this.tcMain.Controls.Add(this.tpMemberLog);
            this.tcMain.Controls.Add(this.tpMemberOverdraft);
            this.tcMain.Controls.Add(this.tpMemberDiscountConsume);
            this.tcMain.Controls.Add(this.tpMemberCountConsume);
            this.tcMain.Controls.Add(this.tpMemberTimeLen);
            this.tcMain.Controls.Add(this.tpMemberBirth);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(884, 462);
            this.tcMain.TabIndex = 0;
            // 
            // tpMemberConsume
            // 
            this.tpMemberConsume.Controls.Add(this.dgvmsList);
            this.tpMemberConsume.Controls.Add(this.panelEx1);
            this.tpMemberConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberConsume.Name = "tpMemberConsume";
            this.tpMemberConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberConsume.Size = new System.Drawing.Size(776, 436);
            this.tpMemberConsume.TabIndex = 0;
            this.tpMemberConsume.Text = "会员消费明细";
            this.tpMemberConsume.UseVisualStyleBackColor = true;
            // 
            // dgvmsList
            // 
            this.dgvmsList.AllowUserToAddRows = false;
            this.dgvmsList.AllowUserToDeleteRows = false;
            this.dgvmsList.AllowUserToOrderColumns = true;
            this.dgvmsList.AllowUserToResizeRows = false;
            this.dgvmsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvmsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmsList.DisplaySumRowHeader = false;
            this.dgvmsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmsList.Location = new System.Drawing.Point(3, 33);
            this.dgvmsList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvmsList.MergeColumnNames")));
            this.dgvmsList.MultiSelect = false;
            this.dgvmsList.Name = "dgvmsList";
            this.dgvmsList.ReadOnly = true;
            this.dgvmsList.RowHeadersVisible = false;
            this.dgvmsList.RowTemplate.Height = 23;
            this.dgvmsList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmsList.Size = new System.Drawing.Size(770, 400);
            this.dgvmsList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "MemberCardPay",
        "CouponPay",
        "FreePay",
        "OverdraftPay",
        "CountSuitPay",
        "DiscountSuitPay",
        "CustNum",
        "ConsumeScore"};
            this.dgvmsList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmsList.SummaryRowSpace = 0;
            this.dgvmsList.SummaryRowVisible = true;
            this.dgvmsList.SumRowHeaderText = "合计";
            this.dgvmsList.SumRowHeaderTextBold = true;
            this.dgvmsList.TabIndex = 9;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.cbomsShop);
            this.panelEx1.Controls.Add(this.labelEx31);
            this.panelEx1.Controls.Add(this.txtmsSearchKey);
            this.panelEx1.Controls.Add(this.btnmsExport);
            this.panelEx1.Controls.Add(this.btnmsSearch);
            this.panelEx1.Controls.Add(this.cbomsSearchType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpmsEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpmsStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(770, 30);
            this.panelEx1.TabIndex = 8;
            // 
            // cbomsShop
            // 
            this.cbomsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomsShop.FormattingEnabled = true;
            this.cbomsShop.Location = new System.Drawing.Point(61, 6);
            this.cbomsShop.Name = "cbomsShop";
            this.cbomsShop.Size = new System.Drawing.Size(67, 20);
            this.cbomsShop.TabIndex = 10;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.Location = new System.Drawing.Point(10, 10);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(53, 12);
            this.labelEx31.TabIndex = 9;
            this.labelEx31.Text = "办理店：";
            // 
            // txtmsSearchKey
            // 
            this.txtmsSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtmsSearchKey.Name = "txtmsSearchKey";
            this.txtmsSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtmsSearchKey.TabIndex = 8;
            // 
            // btnmsExport
            // 
            this.btnmsExport.Location = new System.Drawing.Point(713, 4);
            this.btnmsExport.Name = "btnmsExport";
            this.btnmsExport.Size = new System.Drawing.Size(48, 23);
            this.btnmsExport.TabIndex = 7;
            this.btnmsExport.Text = "导出";
            this.btnmsExport.UseVisualStyleBackColor = true;
            this.btnmsExport.Click += new System.EventHandler(this.btnmsExport_Click);
            // 
            // btnmsSearch
            // 
            this.btnmsSearch.Location = new System.Drawing.Point(660, 4);
            this.btnmsSearch.Name = "btnmsSearch";
            this.btnmsSearch.Size = new System.Drawing.Size(48, 23);
            this.btnmsSearch.TabIndex = 6;
            this.btnmsSearch.Text = "检索";
            this.btnmsSearch.UseVisualStyleBackColor = true;
            this.btnmsSearch.Click += new System.EventHandler(this.btnmsSearch_Click);
            // 
            // cbomsSearchType
            // 
            this.cbomsSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomsSearchType.FormattingEnabled = true;
            this.cbomsSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbomsSearchType.Location = new System.Drawing.Point(491, 6);
            this.cbomsSearchType.Name = "cbomsSearchType";
            this.cbomsSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbomsSearchType.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(447, 10);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(41, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "检索：";
            // 
            // dtpmsEndTime
            // 
            this.dtpmsEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpmsEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmsEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpmsEndTime.Name = "dtpmsEndTime";
            this.dtpmsEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpmsEndTime.TabIndex = 3;
            this.dtpmsEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 355);
            this.dtpmsEndTime.ValueType = "normal";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(291, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpmsStartTime
            // 
            this.dtpmsStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpmsStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmsStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpmsStartTime.Name = "dtpmsStartTime";
            this.dtpmsStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpmsStartTime.TabIndex = 1;
            this.dtpmsStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 358);
            this.dtpmsStartTime.ValueType = "normal";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(134, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从";
            // 
            // tpMemberProjectConsume
            // 
            this.tpMemberProjectConsume.Controls.Add(this.dgvpsList);
            this.tpMemberProjectConsume.Controls.Add(this.panelEx2);
            this.tpMemberProjectConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberProjectConsume.Name = "tpMemberProjectConsume";
            this.tpMemberProjectConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberProjectConsume.Size = new System.Drawing.Size(876, 436);
            this.tpMemberProjectConsume.TabIndex = 1;
            this.tpMemberProjectConsume.Text = "会员项目消费";
            this.tpMemberProjectConsume.UseVisualStyleBackColor = true;
            // 
            // dgvpsList
            // 
            this.dgvpsList.AllowUserToAddRows = false;
            this.dgvpsList.AllowUserToDeleteRows = false;
            this.dgvpsList.AllowUserToOrderColumns = true;
            this.dgvpsList.AllowUserToResizeRows = false;
            this.dgvpsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvpsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvpsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvpsList.DisplaySumRowHeader = false;
            this.dgvpsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvpsList.Location = new System.Drawing.Point(3, 33);
            this.dgvpsList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvpsList.MergeColumnNames")));
            this.dgvpsList.MultiSelect = false;
            this.dgvpsList.Name = "dgvpsList";
            this.dgvpsList.ReadOnly = true;
            this.dgvpsList.RowHeadersVisible = false;
            this.dgvpsList.RowTemplate.Height = 23;
            this.dgvpsList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvpsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvpsList.Size = new System.Drawing.Size(870, 400);
            this.dgvpsList.SummaryColumns = new string[] {
        "UsageAmt",
        "TotalFee"};
            this.dgvpsList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvpsList.SummaryRowSpace = 0;
            this.dgvpsList.SummaryRowVisible = true;
            this.dgvpsList.SumRowHeaderText = "合计";
            this.dgvpsList.SumRowHeaderTextBold = true;
            this.dgvpsList.TabIndex = 11;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.chkPresentProjectLimited);
            this.panelEx2.Controls.Add(this.cbopsShop);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtpsSearchKey);
            this.panelEx2.Controls.Add(this.btnpsExport);
            this.panelEx2.Controls.Add(this.btnpsSearch);
            this.panelEx2.Controls.Add(this.cbopsSearchType);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.dtppsEndTime);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dtppsStartTime);
            this.panelEx2.Controls.Add(this.labelEx32);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(870, 30);
            this.panelEx2.TabIndex = 10;
            // 
            // chkPresentProjectLimited
            // 
            this.chkPresentProjectLimited.AutoSize = true;
            this.chkPresentProjectLimited.Location = new System.Drawing.Point(668, 8);
            this.chkPresentProjectLimited.Name = "chkPresentProjectLimited";
            this.chkPresentProjectLimited.Size = new System.Drawing.Size(84, 16);
            this.chkPresentProjectLimited.TabIndex = 22;
            this.chkPresentProjectLimited.Text = "限赠送项目";
            this.chkPresentProjectLimited.UseVisualStyleBackColor = true;
            // 
            // cbopsShop
            // 
            this.cbopsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopsShop.FormattingEnabled = true;
            this.cbopsShop.Location = new System.Drawing.Point(61, 6);
            this.cbopsShop.Name = "cbopsShop";
            this.cbopsShop.Size = new System.Drawing.Size(67, 20);
            this.cbopsShop.TabIndex = 21;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(10, 10);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(53, 12);
            this.labelEx4.TabIndex = 20;
            this.labelEx4.Text = "办理店：";
            // 
            // txtpsSearchKey
            // 
            this.txtpsSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtpsSearchKey.Name = "txtpsSearchKey";
            this.txtpsSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtpsSearchKey.TabIndex = 19;
            // 
            // btnpsExport
            // 
            this.btnpsExport.Location = new System.Drawing.Point(817, 4);
            this.btnpsExport.Name = "btnpsExport";
            this.btnpsExport.Size = new System.Drawing.Size(48, 23);
            this.btnpsExport.TabIndex = 18;
            this.btnpsExport.Text = "导出";
            this.btnpsExport.UseVisualStyleBackColor = true;
            this.btnpsExport.Click += new System.EventHandler(this.btnpsExport_Click);
            // 
            // btnpsSearch
            // 
            this.btnpsSearch.Location = new System.Drawing.Point(764, 4);
            this.btnpsSearch.Name = "btnpsSearch";
            this.btnpsSearch.Size = new System.Drawing.Size(48, 23);
            this.btnpsSearch.TabIndex = 17;
            this.btnpsSearch.Text = "检索";
            this.btnpsSearch.UseVisualStyleBackColor = true;
            this.btnpsSearch.Click += new System.EventHandler(this.btnpsSearch_Click);
            // 
            // cbopsSearchType
            // 
            this.cbopsSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopsSearchType.FormattingEnabled = true;
            this.cbopsSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbopsSearchType.Location = new System.Drawing.Point(491, 6);
            this.cbopsSearchType.Name = "cbopsSearchType";
            this.cbopsSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbopsSearchType.TabIndex = 16;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(447, 10);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(41, 12);
            this.labelEx5.TabIndex = 15;
            this.labelEx5.Text = "检索：";
            // 
            // dtppsEndTime
            // 
            this.dtppsEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtppsEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtppsEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtppsEndTime.Name = "dtppsEndTime";
            this.dtppsEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtppsEndTime.TabIndex = 14;
            this.dtppsEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 441);
            this.dtppsEndTime.ValueType = "normal";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(291, 10);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(17, 12);
            this.labelEx6.TabIndex = 13;
            this.labelEx6.Text = "至";
            // 
            // dtppsStartTime
            // 
            this.dtppsStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtppsStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtppsStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtppsStartTime.Name = "dtppsStartTime";
            this.dtppsStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtppsStartTime.TabIndex = 12;
            this.dtppsStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 444);
            this.dtppsStartTime.ValueType = "normal";
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.Location = new System.Drawing.Point(134, 10);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(17, 12);
            this.labelEx32.TabIndex = 11;
            this.labelEx32.Text = "从";
            // 
            // tpMemberProductConsume
            // 
            this.tpMemberProductConsume.Controls.Add(this.dgvdsList);
            this.tpMemberProductConsume.Controls.Add(this.panelEx3);
            this.tpMemberProductConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberProductConsume.Name = "tpMemberProductConsume";
            this.tpMemberProductConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberProductConsume.Size = new System.Drawing.Size(876, 436);
            this.tpMemberProductConsume.TabIndex = 2;
            this.tpMemberProductConsume.Text = "会员产品消费";
            this.tpMemberProductConsume.UseVisualStyleBackColor = true;
            // 
            // dgvdsList
            // 
            this.dgvdsList.AllowUserToAddRows = false;
            this.dgvdsList.AllowUserToDeleteRows = false;
            this.dgvdsList.AllowUserToOrderColumns = true;
            this.dgvdsList.AllowUserToResizeRows = false;
            this.dgvdsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvdsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvdsList.DisplaySumRowHeader = false;
            this.dgvdsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdsList.Location = new System.Drawing.Point(3, 33);
            this.dgvdsList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvdsList.MergeColumnNames")));
            this.dgvdsList.MultiSelect = false;
            this.dgvdsList.Name = "dgvdsList";
            this.dgvdsList.ReadOnly = true;
            this.dgvdsList.RowHeadersVisible = false;
            this.dgvdsList.RowTemplate.Height = 23;
            this.dgvdsList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvdsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvdsList.Size = new System.Drawing.Size(870, 400);
            this.dgvdsList.SummaryColumns = new string[] {
        "UsageAmt",
        "TotalFee"};
            this.dgvdsList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvdsList.SummaryRowSpace = 0;
            this.dgvdsList.SummaryRowVisible = true;
            this.dgvdsList.SumRowHeaderText = "合计";
            this.dgvdsList.SumRowHeaderTextBold = true;
            this.dgvdsList.TabIndex = 13;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.chkPresentProductLimited);
            this.panelEx3.Controls.Add(this.cbodsShop);
            this.panelEx3.Controls.Add(this.labelEx7);
            this.panelEx3.Controls.Add(this.txtdsSearchKey);
            this.panelEx3.Controls.Add(this.btndsExport);
            this.panelEx3.Controls.Add(this.btndsSearch);
            this.panelEx3.Controls.Add(this.cbodsSearchType);
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.dtpdsEndTime);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.dtpdsStartTime);
            this.panelEx3.Controls.Add(this.labelEx33);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(870, 30);
            this.panelEx3.TabIndex = 12;
            // 
            // chkPresentProductLimited
            // 
            this.chkPresentProductLimited.AutoSize = true;
            this.chkPresentProductLimited.Location = new System.Drawing.Point(663, 8);
            this.chkPresentProductLimited.Name = "chkPresentProductLimited";
            this.chkPresentProductLimited.Size = new System.Drawing.Size(84, 16);
            this.chkPresentProductLimited.TabIndex = 33;
            this.chkPresentProductLimited.Text = "限赠送商品";
            this.chkPresentProductLimited.UseVisualStyleBackColor = true;
            // 
            // cbodsShop
            // 
            this.cbodsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodsShop.FormattingEnabled = true;
            this.cbodsShop.Location = new System.Drawing.Point(61, 6);
            this.cbodsShop.Name = "cbodsShop";
            this.cbodsShop.Size = new System.Drawing.Size(67, 20);
            this.cbodsShop.TabIndex = 32;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(10, 10);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(53, 12);
            this.labelEx7.TabIndex = 31;
            this.labelEx7.Text = "办理店：";
            // 
            // txtdsSearchKey
            // 
            this.txtdsSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtdsSearchKey.Name = "txtdsSearchKey";
            this.txtdsSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtdsSearchKey.TabIndex = 30;
            // 
            // btndsExport
            // 
            this.btndsExport.Location = new System.Drawing.Point(817, 3);
            this.btndsExport.Name = "btndsExport";
            this.btndsExport.Size = new System.Drawing.Size(48, 23);
            this.btndsExport.TabIndex = 29;
            this.btndsExport.Text = "导出";
            this.btndsExport.UseVisualStyleBackColor = true;
            this.btndsExport.Click += new System.EventHandler(this.btndsExport_Click);
            // 
            // btndsSearch
            // 
            this.btndsSearch.Location = new System.Drawing.Point(764, 3);
            this.btndsSearch.Name = "btndsSearch";
            this.btndsSearch.Size = new System.Drawing.Size(48, 23);
            this.btndsSearch.TabIndex = 28;
            this.btndsSearch.Text = "检索";
            this.btndsSearch.UseVisualStyleBackColor = true;
            this.btndsSearch.Click += new System.EventHandler(this.btndsSearch_Click);
            // 
            // cbodsSearchType
            // 
            this.cbodsSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodsSearchType.FormattingEnabled = true;
            this.cbodsSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbodsSearchType.Location = new System.Drawing.Point(491, 6);
            this.cbodsSearchType.Name = "cbodsSearchType";
            this.cbodsSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbodsSearchType.TabIndex = 27;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(447, 10);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(41, 12);
            this.labelEx8.TabIndex = 26;
            this.labelEx8.Text = "检索：";
            // 
            // dtpdsEndTime
            // 
            this.dtpdsEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpdsEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdsEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpdsEndTime.Name = "dtpdsEndTime";
            this.dtpdsEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpdsEndTime.TabIndex = 25;
            this.dtpdsEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 519);
            this.dtpdsEndTime.ValueType = "normal";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(291, 10);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(17, 12);
            this.labelEx9.TabIndex = 24;
            this.labelEx9.Text = "至";
            // 
            // dtpdsStartTime
            // 
            this.dtpdsStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpdsStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdsStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpdsStartTime.Name = "dtpdsStartTime";
            this.dtpdsStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpdsStartTime.TabIndex = 23;
            this.dtpdsStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 524);
            this.dtpdsStartTime.ValueType = "normal";
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.Location = new System.Drawing.Point(134, 10);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(17, 12);
            this.labelEx33.TabIndex = 22;
            this.labelEx33.Text = "从";
            // 
            // tpMemberStore
            // 
            this.tpMemberStore.Controls.Add(this.dgvsmList);
            this.tpMemberStore.Controls.Add(this.panelEx4);
            this.tpMemberStore.Location = new System.Drawing.Point(4, 22);
            this.tpMemberStore.Name = "tpMemberStore";
            this.tpMemberStore.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberStore.Size = new System.Drawing.Size(776, 436);
            this.tpMemberStore.TabIndex = 3;
            this.tpMemberStore.Text = "会员存款续费";
            this.tpMemberStore.UseVisualStyleBackColor = true;
            // 
            // dgvsmList
            // 
            this.dgvsmList.AllowUserToAddRows = false;
            this.dgvsmList.AllowUserToDeleteRows = false;
            this.dgvsmList.AllowUserToOrderColumns = true;
            this.dgvsmList.AllowUserToResizeRows = false;
            this.dgvsmList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsmList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvsmList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvsmList.DisplaySumRowHeader = false;
            this.dgvsmList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsmList.Location = new System.Drawing.Point(3, 33);
            this.dgvsmList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvsmList.MergeColumnNames")));
            this.dgvsmList.MultiSelect = false;
            this.dgvsmList.Name = "dgvsmList";
            this.dgvsmList.ReadOnly = true;
            this.dgvsmList.RowHeadersVisible = false;
            this.dgvsmList.RowTemplate.Height = 23;
            this.dgvsmList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvsmList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsmList.Size = new System.Drawing.Size(770, 400);
            this.dgvsmList.SummaryColumns = new string[] {
        "BalanceIncrease",
        "BalanceDecrease",
        "ScoreIncrease",
        "ScoreDecrease"};
            this.dgvsmList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvsmList.SummaryRowSpace = 0;
            this.dgvsmList.SummaryRowVisible = true;
            this.dgvsmList.SumRowHeaderText = "合计";
            this.dgvsmList.SumRowHeaderTextBold = true;
            this.dgvsmList.TabIndex = 15;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.cbosmShop);
            this.panelEx4.Controls.Add(this.labelEx10);
            this.panelEx4.Controls.Add(this.txtsmSearchKey);
            this.panelEx4.Controls.Add(this.btnsmExport);
            this.panelEx4.Controls.Add(this.btnsmSearch);
            this.panelEx4.Controls.Add(this.cbosmSearchType);
            this.panelEx4.Controls.Add(this.labelEx11);
            this.panelEx4.Controls.Add(this.dtpsmEndTime);
            this.panelEx4.Controls.Add(this.labelEx12);
            this.panelEx4.Controls.Add(this.dtpsmStartTime);
            this.panelEx4.Controls.Add(this.labelEx34);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(3, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(770, 30);
            this.panelEx4.TabIndex = 14;
            // 
            // cbosmShop
            // 
            this.cbosmShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosmShop.FormattingEnabled = true;
            this.cbosmShop.Location = new System.Drawing.Point(61, 6);
            this.cbosmShop.Name = "cbosmShop";
            this.cbosmShop.Size = new System.Drawing.Size(67, 20);
            this.cbosmShop.TabIndex = 43;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(10, 10);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(53, 12);
            this.labelEx10.TabIndex = 42;
            this.labelEx10.Text = "办理店：";
            // 
            // txtsmSearchKey
            // 
            this.txtsmSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtsmSearchKey.Name = "txtsmSearchKey";
            this.txtsmSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtsmSearchKey.TabIndex = 41;
            // 
            // btnsmExport
            // 
            this.btnsmExport.Location = new System.Drawing.Point(713, 4);
            this.btnsmExport.Name = "btnsmExport";
            this.btnsmExport.Size = new System.Drawing.Size(48, 23);
            this.btnsmExport.TabIndex = 40;
            this.btnsmExport.Text = "导出";
            this.btnsmExport.UseVisualStyleBackColor = true;
            this.btnsmExport.Click += new System.EventHandler(this.btnsmExport_Click);
            // 
            // btnsmSearch
            // 
            this.btnsmSearch.Location = new System.Drawing.Point(660, 4);
            this.btnsmSearch.Name = "btnsmSearch";
            this.btnsmSearch.Size = new System.Drawing.Size(48, 23);
            this.btnsmSearch.TabIndex = 39;
            this.btnsmSearch.Text = "检索";
            this.btnsmSearch.UseVisualStyleBackColor = true;
            this.btnsmSearch.Click += new System.EventHandler(this.btnsmSearch_Click);
            // 
            // cbosmSearchType
            // 
            this.cbosmSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosmSearchType.FormattingEnabled = true;
            this.cbosmSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbosmSearchType.Location = new System.Drawing.Point(491, 6);
            this.cbosmSearchType.Name = "cbosmSearchType";
            this.cbosmSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbosmSearchType.TabIndex = 38;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(447, 10);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(41, 12);
            this.labelEx11.TabIndex = 37;
            this.labelEx11.Text = "检索：";
            // 
            // dtpsmEndTime
            // 
            this.dtpsmEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsmEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsmEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpsmEndTime.Name = "dtpsmEndTime";
            this.dtpsmEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsmEndTime.TabIndex = 36;
            this.dtpsmEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 611);
            this.dtpsmEndTime.ValueType = "normal";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(291, 10);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(17, 12);
            this.labelEx12.TabIndex = 35;
            this.labelEx12.Text = "至";
            // 
            // dtpsmStartTime
            // 
            this.dtpsmStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsmStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsmStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpsmStartTime.Name = "dtpsmStartTime";
            this.dtpsmStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsmStartTime.TabIndex = 34;
            this.dtpsmStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 614);
            this.dtpsmStartTime.ValueType = "normal";
            // 
            // labelEx34
            // 
            this.labelEx34.AutoSize = true;
            this.labelEx34.Location = new System.Drawing.Point(134, 10);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(17, 12);
            this.labelEx34.TabIndex = 33;
            this.labelEx34.Text = "从";
            // 
            // tpMemberFinance
            // 
            this.tpMemberFinance.Controls.Add(this.dgvflList);
            this.tpMemberFinance.Controls.Add(this.panelEx5);
            this.tpMemberFinance.Location = new System.Drawing.Point(4, 22);
            this.tpMemberFinance.Name = "tpMemberFinance";
            this.tpMemberFinance.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberFinance.Size = new System.Drawing.Size(776, 436);
            this.tpMemberFinance.TabIndex = 4;
            this.tpMemberFinance.Text = "会员财务记录";
            this.tpMemberFinance.UseVisualStyleBackColor = true;
            // 
            // dgvflList
            // 
            this.dgvflList.AllowUserToAddRows = false;
            this.dgvflList.AllowUserToDeleteRows = false;
            this.dgvflList.AllowUserToOrderColumns = true;
            this.dgvflList.AllowUserToResizeRows = false;
            this.dgvflList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvflList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvflList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvflList.DisplaySumRowHeader = false;
            this.dgvflList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvflList.Location = new System.Drawing.Point(3, 33);
            this.dgvflList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvflList.MergeColumnNames")));
            this.dgvflList.MultiSelect = false;
            this.dgvflList.Name = "dgvflList";
            this.dgvflList.ReadOnly = true;
            this.dgvflList.RowHeadersVisible = false;
            this.dgvflList.RowTemplate.Height = 23;
            this.dgvflList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvflList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvflList.Size = new System.Drawing.Size(770, 400);
            this.dgvflList.SummaryColumns = new string[] {
        "BalanceIncrease",
        "BalanceDecrease",
        "ScoreIncrease",
        "ScoreDecrease"};
            this.dgvflList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvflList.SummaryRowSpace = 0;
            this.dgvflList.SummaryRowVisible = true;
            this.dgvflList.SumRowHeaderText = "合计";
            this.dgvflList.SumRowHeaderTextBold = true;
            this.dgvflList.TabIndex = 17;
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.cboflShop);
            this.panelEx5.Controls.Add(this.labelEx13);
            this.panelEx5.Controls.Add(this.txtflSearchKey);
            this.panelEx5.Controls.Add(this.btnflExport);
            this.panelEx5.Controls.Add(this.btnflSearch);
            this.panelEx5.Controls.Add(this.cboflSearchType);
            this.panelEx5.Controls.Add(this.labelEx14);
            this.panelEx5.Controls.Add(this.dtpflEndTime);
            this.panelEx5.Controls.Add(this.labelEx15);
            this.panelEx5.Controls.Add(this.dtpflStartTime);
            this.panelEx5.Controls.Add(this.labelEx35);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(3, 3);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(770, 30);
            this.panelEx5.TabIndex = 16;
            // 
            // cboflShop
            // 
            this.cboflShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboflShop.FormattingEnabled = true;
            this.cboflShop.Location = new System.Drawing.Point(61, 6);
            this.cboflShop.Name = "cboflShop";
            this.cboflShop.Size = new System.Drawing.Size(67, 20);
            this.cboflShop.TabIndex = 54;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(10, 10);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(53, 12);
            this.labelEx13.TabIndex = 53;
            this.labelEx13.Text = "办理店：";
            // 
            // txtflSearchKey
            // 
            this.txtflSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtflSearchKey.Name = "txtflSearchKey";
            this.txtflSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtflSearchKey.TabIndex = 52;
            // 
            // btnflExport
            // 
            this.btnflExport.Location = new System.Drawing.Point(713, 4);
            this.btnflExport.Name = "btnflExport";
            this.btnflExport.Size = new System.Drawing.Size(48, 23);
            this.btnflExport.TabIndex = 51;
            this.btnflExport.Text = "导出";
            this.btnflExport.UseVisualStyleBackColor = true;
            this.btnflExport.Click += new System.EventHandler(this.btnflExport_Click);
            // 
            // btnflSearch
            // 
            this.btnflSearch.Location = new System.Drawing.Point(660, 4);
            this.btnflSearch.Name = "btnflSearch";
            this.btnflSearch.Size = new System.Drawing.Size(48, 23);
            this.btnflSearch.TabIndex = 50;
            this.btnflSearch.Text = "检索";
            this.btnflSearch.UseVisualStyleBackColor = true;
            this.btnflSearch.Click += new System.EventHandler(this.btnflSearch_Click);
            // 
            // cboflSearchType
            // 
            this.cboflSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboflSearchType.FormattingEnabled = true;
            this.cboflSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cboflSearchType.Location = new System.Drawing.Point(491, 6);
            this.cboflSearchType.Name = "cboflSearchType";
            this.cboflSearchType.Size = new System.Drawing.Size(77, 20);
            this.cboflSearchType.TabIndex = 49;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(447, 10);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(41, 12);
            this.labelEx14.TabIndex = 48;
            this.labelEx14.Text = "检索：";
            // 
            // dtpflEndTime
            // 
            this.dtpflEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpflEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpflEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpflEndTime.Name = "dtpflEndTime";
            this.dtpflEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpflEndTime.TabIndex = 47;
            this.dtpflEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 691);
            this.dtpflEndTime.ValueType = "normal";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(291, 10);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(17, 12);
            this.labelEx15.TabIndex = 46;
            this.labelEx15.Text = "至";
            // 
            // dtpflStartTime
            // 
            this.dtpflStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpflStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpflStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpflStartTime.Name = "dtpflStartTime";
            this.dtpflStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpflStartTime.TabIndex = 45;
            this.dtpflStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 695);
            this.dtpflStartTime.ValueType = "normal";
            // 
            // labelEx35
            // 
            this.labelEx35.AutoSize = true;
            this.labelEx35.Location = new System.Drawing.Point(134, 10);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(17, 12);
            this.labelEx35.TabIndex = 44;
            this.labelEx35.Text = "从";
            // 
            // tpMemberLog
            // 
            this.tpMemberLog.Controls.Add(this.dgvmlList);
            this.tpMemberLog.Controls.Add(this.panelEx6);
            this.tpMemberLog.Location = new System.Drawing.Point(4, 22);
            this.tpMemberLog.Name = "tpMemberLog";
            this.tpMemberLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberLog.Size = new System.Drawing.Size(776, 436);
            this.tpMemberLog.TabIndex = 5;
            this.tpMemberLog.Text = "会员日志信息";
            this.tpMemberLog.UseVisualStyleBackColor = true;
            // 
            // dgvmlList
            // 
            this.dgvmlList.AllowUserToAddRows = false;
            this.dgvmlList.AllowUserToDeleteRows = false;
            this.dgvmlList.AllowUserToOrderColumns = true;
            this.dgvmlList.AllowUserToResizeRows = false;
            this.dgvmlList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmlList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvmlList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmlList.DisplaySumRowHeader = false;
            this.dgvmlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmlList.Location = new System.Drawing.Point(3, 33);
            this.dgvmlList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvmlList.MergeColumnNames")));
            this.dgvmlList.MultiSelect = false;
            this.dgvmlList.Name = "dgvmlList";
            this.dgvmlList.ReadOnly = true;
            this.dgvmlList.RowHeadersVisible = false;
            this.dgvmlList.RowTemplate.Height = 23;
            this.dgvmlList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmlList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmlList.Size = new System.Drawing.Size(770, 400);
            this.dgvmlList.SummaryColumns = new string[0];
            this.dgvmlList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmlList.SummaryRowSpace = 0;
            this.dgvmlList.SummaryRowVisible = false;
            this.dgvmlList.SumRowHeaderText = "合计";
            this.dgvmlList.SumRowHeaderTextBold = true;
            this.dgvmlList.TabIndex = 19;
            // 
            // panelEx6
            // 
            this.panelEx6.Controls.Add(this.cbomlShop);
            this.panelEx6.Controls.Add(this.labelEx16);
            this.panelEx6.Controls.Add(this.txtmlSearchKey);
            this.panelEx6.Controls.Add(this.btnmlExport);
            this.panelEx6.Controls.Add(this.btnmlSearch);
            this.panelEx6.Controls.Add(this.cbomlSearchType);
            this.panelEx6.Controls.Add(this.labelEx17);
            this.panelEx6.Controls.Add(this.dtpmlEndTime);
            this.panelEx6.Controls.Add(this.labelEx18);
            this.panelEx6.Controls.Add(this.dtpmlStartTime);
            this.panelEx6.Controls.Add(this.labelEx36);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(3, 3);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(770, 30);
            this.panelEx6.TabIndex = 18;
            // 
            // cbomlShop
            // 
            this.cbomlShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomlShop.FormattingEnabled = true;
            this.cbomlShop.Location = new System.Drawing.Point(61, 6);
            this.cbomlShop.Name = "cbomlShop";
            this.cbomlShop.Size = new System.Drawing.Size(67, 20);
            this.cbomlShop.TabIndex = 65;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(10, 10);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(53, 12);
            this.labelEx16.TabIndex = 64;
            this.labelEx16.Text = "办理店：";
            // 
            // txtmlSearchKey
            // 
            this.txtmlSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtmlSearchKey.Name = "txtmlSearchKey";
            this.txtmlSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtmlSearchKey.TabIndex = 63;
            // 
            // btnmlExport
            // 
            this.btnmlExport.Location = new System.Drawing.Point(713, 4);
            this.btnmlExport.Name = "btnmlExport";
            this.btnmlExport.Size = new System.Drawing.Size(48, 23);
            this.btnmlExport.TabIndex = 62;
            this.btnmlExport.Text = "导出";
            this.btnmlExport.UseVisualStyleBackColor = true;
            this.btnmlExport.Click += new System.EventHandler(this.btnmlExport_Click);
            // 
            // btnmlSearch
            // 
            this.btnmlSearch.Location = new System.Drawing.Point(660, 4);
            this.btnmlSearch.Name = "btnmlSearch";
            this.btnmlSearch.Size = new System.Drawing.Size(48, 23);
            this.btnmlSearch.TabIndex = 61;
            this.btnmlSearch.Text = "检索";
            this.btnmlSearch.UseVisualStyleBackColor = true;
            this.btnmlSearch.Click += new System.EventHandler(this.btnmlSearch_Click);
            // 
            // cbomlSearchType
            // 
            this.cbomlSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomlSearchType.FormattingEnabled = true;
            this.cbomlSearchType.Items.AddRange(new object[] {
            "所有内容",
            "会员姓名",
            "会员卡号"});
            this.cbomlSearchType.Location = new System.Drawing.Point(491, 6);
            this.cbomlSearchType.Name = "cbomlSearchType";
            this.cbomlSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbomlSearchType.TabIndex = 60;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(447, 10);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(41, 12);
            this.labelEx17.TabIndex = 59;
            this.labelEx17.Text = "检索：";
            // 
            // dtpmlEndTime
            // 
            this.dtpmlEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpmlEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmlEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpmlEndTime.Name = "dtpmlEndTime";
            this.dtpmlEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpmlEndTime.TabIndex = 58;
            this.dtpmlEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 757);
            this.dtpmlEndTime.ValueType = "normal";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(291, 10);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(17, 12);
            this.labelEx18.TabIndex = 57;
            this.labelEx18.Text = "至";
            // 
            // dtpmlStartTime
            // 
            this.dtpmlStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpmlStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmlStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpmlStartTime.Name = "dtpmlStartTime";
            this.dtpmlStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpmlStartTime.TabIndex = 56;
            this.dtpmlStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 760);
            this.dtpmlStartTime.ValueType = "normal";
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.Location = new System.Drawing.Point(134, 10);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(17, 12);
            this.labelEx36.TabIndex = 55;
            this.labelEx36.Text = "从";
            // 
            // tpMemberOverdraft
            // 
            this.tpMemberOverdraft.Controls.Add(this.dgvovList);
            this.tpMemberOverdraft.Controls.Add(this.panelEx7);
            this.tpMemberOverdraft.Location = new System.Drawing.Point(4, 22);
            this.tpMemberOverdraft.Name = "tpMemberOverdraft";
            this.tpMemberOverdraft.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberOverdraft.Size = new System.Drawing.Size(776, 436);
            this.tpMemberOverdraft.TabIndex = 6;
            this.tpMemberOverdraft.Text = "会员欠款还款";
            this.tpMemberOverdraft.UseVisualStyleBackColor = true;
            // 
            // dgvovList
            // 
            this.dgvovList.AllowUserToAddRows = false;
            this.dgvovList.AllowUserToDeleteRows = false;
            this.dgvovList.AllowUserToOrderColumns = true;
            this.dgvovList.AllowUserToResizeRows = false;
            this.dgvovList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvovList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvovList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvovList.DisplaySumRowHeader = false;
            this.dgvovList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvovList.Location = new System.Drawing.Point(3, 33);
            this.dgvovList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvovList.MergeColumnNames")));
            this.dgvovList.MultiSelect = false;
            this.dgvovList.Name = "dgvovList";
            this.dgvovList.ReadOnly = true;
            this.dgvovList.RowHeadersVisible = false;
            this.dgvovList.RowTemplate.Height = 23;
            this.dgvovList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvovList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvovList.Size = new System.Drawing.Size(770, 400);
            this.dgvovList.SummaryColumns = new string[] {
        "Increase",
        "Decrease"};
            this.dgvovList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvovList.SummaryRowSpace = 0;
            this.dgvovList.SummaryRowVisible = true;
            this.dgvovList.SumRowHeaderText = "合计";
            this.dgvovList.SumRowHeaderTextBold = true;
            this.dgvovList.TabIndex = 15;
            // 
            // panelEx7
            // 
            this.panelEx7.Controls.Add(this.cboovShop);
            this.panelEx7.Controls.Add(this.labelEx19);
            this.panelEx7.Controls.Add(this.txtovSearchKey);
            this.panelEx7.Controls.Add(this.btnovExport);
            this.panelEx7.Controls.Add(this.btnovSearch);
            this.panelEx7.Controls.Add(this.cboovSearchType);
            this.panelEx7.Controls.Add(this.labelEx20);
            this.panelEx7.Controls.Add(this.dtpovEndTime);
            this.panelEx7.Controls.Add(this.labelEx21);
            this.panelEx7.Controls.Add(this.dtpovStartTime);
            this.panelEx7.Controls.Add(this.labelEx37);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(3, 3);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(770, 30);
            this.panelEx7.TabIndex = 14;
            // 
            // cboovShop
            // 
            this.cboovShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboovShop.FormattingEnabled = true;
            this.cboovShop.Location = new System.Drawing.Point(61, 6);
            this.cboovShop.Name = "cboovShop";
            this.cboovShop.Size = new System.Drawing.Size(67, 20);
            this.cboovShop.TabIndex = 76;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(10, 10);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(53, 12);
            this.labelEx19.TabIndex = 75;
            this.labelEx19.Text = "办理店：";
            // 
            // txtovSearchKey
            // 
            this.txtovSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtovSearchKey.Name = "txtovSearchKey";
            this.txtovSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtovSearchKey.TabIndex = 74;
            // 
            // btnovExport
            // 
            this.btnovExport.Location = new System.Drawing.Point(713, 4);
            this.btnovExport.Name = "btnovExport";
            this.btnovExport.Size = new System.Drawing.Size(48, 23);
            this.btnovExport.TabIndex = 73;
            this.btnovExport.Text = "导出";
            this.btnovExport.UseVisualStyleBackColor = true;
            this.btnovExport.Click += new System.EventHandler(this.btnovExport_Click);
            // 
            // btnovSearch
            // 
            this.btnovSearch.Location = new System.Drawing.Point(660, 4);
            this.btnovSearch.Name = "btnovSearch";
            this.btnovSearch.Size = new System.Drawing.Size(48, 23);
            this.btnovSearch.TabIndex = 72;
            this.btnovSearch.Text = "检索";
            this.btnovSearch.UseVisualStyleBackColor = true;
            this.btnovSearch.Click += new System.EventHandler(this.btnovSearch_Click);
            // 
            // cboovSearchType
            // 
            this.cboovSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboovSearchType.FormattingEnabled = true;
            this.cboovSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cboovSearchType.Location = new System.Drawing.Point(491, 6);
            this.cboovSearchType.Name = "cboovSearchType";
            this.cboovSearchType.Size = new System.Drawing.Size(77, 20);
            this.cboovSearchType.TabIndex = 71;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(447, 10);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(41, 12);
            this.labelEx20.TabIndex = 70;
            this.labelEx20.Text = "检索：";
            // 
            // dtpovEndTime
            // 
            this.dtpovEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpovEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpovEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpovEndTime.Name = "dtpovEndTime";
            this.dtpovEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpovEndTime.TabIndex = 69;
            this.dtpovEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 844);
            this.dtpovEndTime.ValueType = "normal";
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Location = new System.Drawing.Point(291, 10);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(17, 12);
            this.labelEx21.TabIndex = 68;
            this.labelEx21.Text = "至";
            // 
            // dtpovStartTime
            // 
            this.dtpovStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpovStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpovStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpovStartTime.Name = "dtpovStartTime";
            this.dtpovStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpovStartTime.TabIndex = 67;
            this.dtpovStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 847);
            this.dtpovStartTime.ValueType = "normal";
            // 
            // labelEx37
            // 
            this.labelEx37.AutoSize = true;
            this.labelEx37.Location = new System.Drawing.Point(134, 10);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.Size = new System.Drawing.Size(17, 12);
            this.labelEx37.TabIndex = 66;
            this.labelEx37.Text = "从";
            // 
            // tpMemberDiscountConsume
            // 
            this.tpMemberDiscountConsume.Controls.Add(this.dgvdclList);
            this.tpMemberDiscountConsume.Controls.Add(this.panelEx8);
            this.tpMemberDiscountConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberDiscountConsume.Name = "tpMemberDiscountConsume";
            this.tpMemberDiscountConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberDiscountConsume.Size = new System.Drawing.Size(776, 436);
            this.tpMemberDiscountConsume.TabIndex = 7;
            this.tpMemberDiscountConsume.Text = "会员折扣套餐消费";
            this.tpMemberDiscountConsume.UseVisualStyleBackColor = true;
            // 
            // dgvdclList
            // 
            this.dgvdclList.AllowUserToAddRows = false;
            this.dgvdclList.AllowUserToDeleteRows = false;
            this.dgvdclList.AllowUserToOrderColumns = true;
            this.dgvdclList.AllowUserToResizeRows = false;
            this.dgvdclList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdclList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvdclList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvdclList.DisplaySumRowHeader = false;
            this.dgvdclList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdclList.Location = new System.Drawing.Point(3, 33);
            this.dgvdclList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvdclList.MergeColumnNames")));
            this.dgvdclList.MultiSelect = false;
            this.dgvdclList.Name = "dgvdclList";
            this.dgvdclList.ReadOnly = true;
            this.dgvdclList.RowHeadersVisible = false;
            this.dgvdclList.RowTemplate.Height = 23;
            this.dgvdclList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvdclList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvdclList.Size = new System.Drawing.Size(770, 400);
            this.dgvdclList.SummaryColumns = new string[] {
        "TotalFee"};
            this.dgvdclList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvdclList.SummaryRowSpace = 0;
            this.dgvdclList.SummaryRowVisible = true;
            this.dgvdclList.SumRowHeaderText = "合计";
            this.dgvdclList.SumRowHeaderTextBold = true;
            this.dgvdclList.TabIndex = 19;
            // 
            // panelEx8
            // 
            this.panelEx8.Controls.Add(this.cbodcShop);
            this.panelEx8.Controls.Add(this.labelEx22);
            this.panelEx8.Controls.Add(this.txtdcSearchKey);
            this.panelEx8.Controls.Add(this.btndcExport);
            this.panelEx8.Controls.Add(this.btndcSearch);
            this.panelEx8.Controls.Add(this.cbodcSearchType);
            this.panelEx8.Controls.Add(this.labelEx23);
            this.panelEx8.Controls.Add(this.dtpdcEndTime);
            this.panelEx8.Controls.Add(this.labelEx24);
            this.panelEx8.Controls.Add(this.dtpdcStartTime);
            this.panelEx8.Controls.Add(this.labelEx38);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(3, 3);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(770, 30);
            this.panelEx8.TabIndex = 18;
            // 
            // cbodcShop
            // 
            this.cbodcShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcShop.FormattingEnabled = true;
            this.cbodcShop.Location = new System.Drawing.Point(61, 6);
            this.cbodcShop.Name = "cbodcShop";
            this.cbodcShop.Size = new System.Drawing.Size(67, 20);
            this.cbodcShop.TabIndex = 32;
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Location = new System.Drawing.Point(10, 10);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(53, 12);
            this.labelEx22.TabIndex = 31;
            this.labelEx22.Text = "办理店：";
            // 
            // txtdcSearchKey
            // 
            this.txtdcSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtdcSearchKey.Name = "txtdcSearchKey";
            this.txtdcSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtdcSearchKey.TabIndex = 30;
            // 
            // btndcExport
            // 
            this.btndcExport.Location = new System.Drawing.Point(713, 4);
            this.btndcExport.Name = "btndcExport";
            this.btndcExport.Size = new System.Drawing.Size(48, 23);
            this.btndcExport.TabIndex = 29;
            this.btndcExport.Text = "导出";
            this.btndcExport.UseVisualStyleBackColor = true;
            this.btndcExport.Click += new System.EventHandler(this.btndcExport_Click);
            // 
            // btndcSearch
            // 
            this.btndcSearch.Location = new System.Drawing.Point(660, 4);
            this.btndcSearch.Name = "btndcSearch";
            this.btndcSearch.Size = new System.Drawing.Size(48, 23);
            this.btndcSearch.TabIndex = 28;
            this.btndcSearch.Text = "检索";
            this.btndcSearch.UseVisualStyleBackColor = true;
            this.btndcSearch.Click += new System.EventHandler(this.btndcSearch_Click);
            // 
            // cbodcSearchType
            // 
            this.cbodcSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcSearchType.FormattingEnabled = true;
            this.cbodcSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbodcSearchType.Location = new System.Drawing.Point(491, 6);
            this.cbodcSearchType.Name = "cbodcSearchType";
            this.cbodcSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbodcSearchType.TabIndex = 27;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(447, 10);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(41, 12);
            this.labelEx23.TabIndex = 26;
            this.labelEx23.Text = "检索：";
            // 
            // dtpdcEndTime
            // 
            this.dtpdcEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpdcEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdcEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpdcEndTime.Name = "dtpdcEndTime";
            this.dtpdcEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpdcEndTime.TabIndex = 25;
            this.dtpdcEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 916);
            this.dtpdcEndTime.ValueType = "normal";
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Location = new System.Drawing.Point(291, 10);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(17, 12);
            this.labelEx24.TabIndex = 24;
            this.labelEx24.Text = "至";
            // 
            // dtpdcStartTime
            // 
            this.dtpdcStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpdcStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdcStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpdcStartTime.Name = "dtpdcStartTime";
            this.dtpdcStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpdcStartTime.TabIndex = 23;
            this.dtpdcStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 24, 921);
            this.dtpdcStartTime.ValueType = "normal";
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Location = new System.Drawing.Point(134, 10);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(17, 12);
            this.labelEx38.TabIndex = 22;
            this.labelEx38.Text = "从";
            // 
            // tpMemberCountConsume
            // 
            this.tpMemberCountConsume.Controls.Add(this.dgvccList);
            this.tpMemberCountConsume.Controls.Add(this.panelEx9);
            this.tpMemberCountConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberCountConsume.Name = "tpMemberCountConsume";
            this.tpMemberCountConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberCountConsume.Size = new System.Drawing.Size(776, 436);
            this.tpMemberCountConsume.TabIndex = 8;
            this.tpMemberCountConsume.Text = "会员计次套餐消费";
            this.tpMemberCountConsume.UseVisualStyleBackColor = true;
            // 
            // dgvccList
            // 
            this.dgvccList.AllowUserToAddRows = false;
            this.dgvccList.AllowUserToDeleteRows = false;
            this.dgvccList.AllowUserToOrderColumns = true;
            this.dgvccList.AllowUserToResizeRows = false;
            this.dgvccList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvccList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvccList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvccList.DisplaySumRowHeader = false;
            this.dgvccList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvccList.Location = new System.Drawing.Point(3, 33);
            this.dgvccList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvccList.MergeColumnNames")));
            this.dgvccList.MultiSelect = false;
            this.dgvccList.Name = "dgvccList";
            this.dgvccList.ReadOnly = true;
            this.dgvccList.RowHeadersVisible = false;
            this.dgvccList.RowTemplate.Height = 23;
            this.dgvccList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvccList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvccList.Size = new System.Drawing.Size(770, 400);
            this.dgvccList.SummaryColumns = new string[] {
        "TotalFee"};
            this.dgvccList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvccList.SummaryRowSpace = 0;
            this.dgvccList.SummaryRowVisible = true;
            this.dgvccList.SumRowHeaderText = "合计";
            this.dgvccList.SumRowHeaderTextBold = true;
            this.dgvccList.TabIndex = 21;
            // 
            // panelEx9
            // 
            this.panelEx9.Controls.Add(this.cboccShop);
            this.panelEx9.Controls.Add(this.labelEx25);
            this.panelEx9.Controls.Add(this.txtccSearchKey);
            this.panelEx9.Controls.Add(this.btnccExport);
            this.panelEx9.Controls.Add(this.btnccSearch);
            this.panelEx9.Controls.Add(this.cboccSearchType);
            this.panelEx9.Controls.Add(this.labelEx26);
            this.panelEx9.Controls.Add(this.dtpccEndTime);
            this.panelEx9.Controls.Add(this.labelEx27);
            this.panelEx9.Controls.Add(this.dtpccStartTime);
            this.panelEx9.Controls.Add(this.labelEx39);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(3, 3);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(770, 30);
            this.panelEx9.TabIndex = 20;
            // 
            // cboccShop
            // 
            this.cboccShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboccShop.FormattingEnabled = true;
            this.cboccShop.Location = new System.Drawing.Point(61, 6);
            this.cboccShop.Name = "cboccShop";
            this.cboccShop.Size = new System.Drawing.Size(67, 20);
            this.cboccShop.TabIndex = 32;
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Location = new System.Drawing.Point(10, 10);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(53, 12);
            this.labelEx25.TabIndex = 31;
            this.labelEx25.Text = "办理店：";
            // 
            // txtccSearchKey
            // 
            this.txtccSearchKey.Location = new System.Drawing.Point(574, 6);
            this.txtccSearchKey.Name = "txtccSearchKey";
            this.txtccSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtccSearchKey.TabIndex = 30;
            // 
            // btnccExport
            // 
            this.btnccExport.Location = new System.Drawing.Point(713, 4);
            this.btnccExport.Name = "btnccExport";
            this.btnccExport.Size = new System.Drawing.Size(48, 23);
            this.btnccExport.TabIndex = 29;
            this.btnccExport.Text = "导出";
            this.btnccExport.UseVisualStyleBackColor = true;
            this.btnccExport.Click += new System.EventHandler(this.btnccExport_Click);
            // 
            // btnccSearch
            // 
            this.btnccSearch.Location = new System.Drawing.Point(660, 4);
            this.btnccSearch.Name = "btnccSearch";
            this.btnccSearch.Size = new System.Drawing.Size(48, 23);
            this.btnccSearch.TabIndex = 28;
            this.btnccSearch.Text = "检索";
            this.btnccSearch.UseVisualStyleBackColor = true;
            this.btnccSearch.Click += new System.EventHandler(this.btnccSearch_Click);
            // 
            // cboccSearchType
            // 
            this.cboccSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboccSearchType.FormattingEnabled = true;
            this.cboccSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cboccSearchType.Location = new System.Drawing.Point(491, 6);
            this.cboccSearchType.Name = "cboccSearchType";
            this.cboccSearchType.Size = new System.Drawing.Size(77, 20);
            this.cboccSearchType.TabIndex = 27;
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Location = new System.Drawing.Point(447, 10);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(41, 12);
            this.labelEx26.TabIndex = 26;
            this.labelEx26.Text = "检索：";
            // 
            // dtpccEndTime
            // 
            this.dtpccEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpccEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpccEndTime.Location = new System.Drawing.Point(314, 5);
            this.dtpccEndTime.Name = "dtpccEndTime";
            this.dtpccEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpccEndTime.TabIndex = 25;
            this.dtpccEndTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 25, 0);
            this.dtpccEndTime.ValueType = "normal";
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Location = new System.Drawing.Point(291, 10);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(17, 12);
            this.labelEx27.TabIndex = 24;
            this.labelEx27.Text = "至";
            // 
            // dtpccStartTime
            // 
            this.dtpccStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpccStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpccStartTime.Location = new System.Drawing.Point(157, 5);
            this.dtpccStartTime.Name = "dtpccStartTime";
            this.dtpccStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpccStartTime.TabIndex = 23;
            this.dtpccStartTime.Value = new System.DateTime(2012, 12, 11, 10, 55, 25, 3);
            this.dtpccStartTime.ValueType = "normal";
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.Location = new System.Drawing.Point(134, 10);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(17, 12);
            this.labelEx39.TabIndex = 22;
            this.labelEx39.Text = "从";
            // 
            // tpMemberTimeLen
            // 
            this.tpMemberTimeLen.Controls.Add(this.dgvmtList);
            this.tpMemberTimeLen.Controls.Add(this.panelEx10);
            this.tpMemberTimeLen.Location = new System.Drawing.Point(4, 22);
            this.tpMemberTimeLen.Name = "tpMemberTimeLen";
            this.tpMemberTimeLen.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberTimeLen.Size = new System.Drawing.Size(776, 436);
            this.tpMemberTimeLen.TabIndex = 9;
            this.tpMemberTimeLen.Text = "会员入会时长统计";
            this.tpMemberTimeLen.UseVisualStyleBackColor = true;
            // 
            // dgvmtList
            // 
            this.dgvmtList.AllowUserToAddRows = false;
            this.dgvmtList.AllowUserToDeleteRows = false;
            this.dgvmtList.AllowUserToOrderColumns = true;
            this.dgvmtList.AllowUserToResizeRows = false;
            this.dgvmtList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmtList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvmtList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmtList.DisplaySumRowHeader = false;
            this.dgvmtList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmtList.Location = new System.Drawing.Point(3, 33);
            this.dgvmtList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvmtList.MergeColumnNames")));
            this.dgvmtList.MultiSelect = false;
            this.dgvmtList.Name = "dgvmtList";
            this.dgvmtList.ReadOnly = true;
            this.dgvmtList.RowHeadersVisible = false;
            this.dgvmtList.RowTemplate.Height = 23;
            this.dgvmtList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmtList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmtList.Size = new System.Drawing.Size(770, 400);
            this.dgvmtList.SummaryColumns = new string[0];
            this.dgvmtList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmtList.SummaryRowSpace = 0;
            this.dgvmtList.SummaryRowVisible = false;
            this.dgvmtList.SumRowHeaderText = "合计";
            this.dgvmtList.SumRowHeaderTextBold = true;
            this.dgvmtList.TabIndex = 23;
            // 
            // panelEx10
            // 
            this.panelEx10.Controls.Add(this.cbomtShop);
            this.panelEx10.Controls.Add(this.labelEx40);
            this.panelEx10.Controls.Add(this.btnmtExport);
            this.panelEx10.Controls.Add(this.btnmtSearch);
            this.panelEx10.Controls.Add(this.cboMemberGrade);
            this.panelEx10.Controls.Add(this.labelEx28);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx10.Location = new System.Drawing.Point(3, 3);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(770, 30);
            this.panelEx10.TabIndex = 22;
            // 
            // cbomtShop
            // 
            this.cbomtShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomtShop.FormattingEnabled = true;
            this.cbomtShop.Location = new System.Drawing.Point(58, 5);
            this.cbomtShop.Name = "cbomtShop";
            this.cbomtShop.Size = new System.Drawing.Size(67, 20);
            this.cbomtShop.TabIndex = 34;
            // 
            // labelEx40
            // 
            this.labelEx40.AutoSize = true;
            this.labelEx40.Location = new System.Drawing.Point(7, 9);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.Size = new System.Drawing.Size(53, 12);
            this.labelEx40.TabIndex = 33;
            this.labelEx40.Text = "办理店：";
            // 
            // btnmtExport
            // 
            this.btnmtExport.Location = new System.Drawing.Point(423, 4);
            this.btnmtExport.Name = "btnmtExport";
            this.btnmtExport.Size = new System.Drawing.Size(75, 23);
            this.btnmtExport.TabIndex = 7;
            this.btnmtExport.Text = "导出";
            this.btnmtExport.UseVisualStyleBackColor = true;
            this.btnmtExport.Click += new System.EventHandler(this.btnmtExport_Click);
            // 
            // btnmtSearch
            // 
            this.btnmtSearch.Location = new System.Drawing.Point(342, 4);
            this.btnmtSearch.Name = "btnmtSearch";
            this.btnmtSearch.Size = new System.Drawing.Size(75, 23);
            this.btnmtSearch.TabIndex = 6;
            this.btnmtSearch.Text = "检索";
            this.btnmtSearch.UseVisualStyleBackColor = true;
            this.btnmtSearch.Click += new System.EventHandler(this.btnmtSearch_Click);
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(203, 6);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(133, 20);
            this.cboMemberGrade.TabIndex = 5;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Location = new System.Drawing.Point(136, 10);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(65, 12);
            this.labelEx28.TabIndex = 4;
            this.labelEx28.Text = "会员等级：";
            // 
            // tpMemberBirth
            // 
            this.tpMemberBirth.Controls.Add(this.dgvbdList);
            this.tpMemberBirth.Controls.Add(this.panelEx11);
            this.tpMemberBirth.Location = new System.Drawing.Point(4, 22);
            this.tpMemberBirth.Name = "tpMemberBirth";
            this.tpMemberBirth.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberBirth.Size = new System.Drawing.Size(776, 436);
            this.tpMemberBirth.TabIndex = 10;
            this.tpMemberBirth.Text = "会员生日联系表格";
            this.tpMemberBirth.UseVisualStyleBackColor = true;
            // 
            // dgvbdList
            // 
            this.dgvbdList.AllowUserToAddRows = false;
            this.dgvbdList.AllowUserToDeleteRows = false;
            this.dgvbdList.AllowUserToOrderColumns = true;
            this.dgvbdList.AllowUserToResizeRows = false;
            this.dgvbdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvbdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvbdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvbdList.DisplaySumRowHeader = false;
            this.dgvbdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbdList.Location = new System.Drawing.Point(3, 33);
            this.dgvbdList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvbdList.MergeColumnNames")));
            this.dgvbdList.MultiSelect = false;
            this.dgvbdList.Name = "dgvbdList";
            this.dgvbdList.ReadOnly = true;
            this.dgvbdList.RowHeadersVisible = false;
            this.dgvbdList.RowTemplate.Height = 23;
            this.dgvbdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvbdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvbdList.Size = new System.Drawing.Size(770, 400);
            this.dgvbdList.SummaryColumns = new string[0];
            this.dgvbdList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvbdList.SummaryRowSpace = 0;
            this.dgvbdList.SummaryRowVisible = false;
            this.dgvbdList.SumRowHeaderText = "合计";
            this.dgvbdList.SumRowHeaderTextBold = true;
            this.dgvbdList.TabIndex = 25;
            // 
            // panelEx11
            // 
            this.panelEx11.Controls.Add(this.cbobdShop);
            this.panelEx11.Controls.Add(this.labelEx29);
            this.panelEx11.Controls.Add(this.btnbdExport);
            this.panelEx11.Controls.Add(this.btnbdSearch);
            this.panelEx11.Controls.Add(this.cbobdMemberGrade);
            this.panelEx11.Controls.Add(this.labelEx30);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(3, 3);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(770, 30);
            this.panelEx11.TabIndex = 24;
            // 
            // cbobdShop
            // 
            this.cbobdShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobdShop.FormattingEnabled = true;
            this.cbobdShop.Location = new System.Drawing.Point(79, 5);
            this.cbobdShop.Name = "cbobdShop";
            this.cbobdShop.Size = new System.Drawing.Size(121, 20);
            this.cbobdShop.TabIndex = 9;
            // 
            // labelEx29
            // 
            this.labelEx29.AutoSize = true;
            this.labelEx29.Location = new System.Drawing.Point(9, 9);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(65, 12);
            this.labelEx29.TabIndex = 8;
            this.labelEx29.Text = "选择店面：";
            // 
            // btnbdExport
            // 
            this.btnbdExport.Location = new System.Drawing.Point(494, 4);
            this.btnbdExport.Name = "btnbdExport";
            this.btnbdExport.Size = new System.Drawing.Size(75, 23);
            this.btnbdExport.TabIndex = 7;
            this.btnbdExport.Text = "导出";
            this.btnbdExport.UseVisualStyleBackColor = true;
            this.btnbdExport.Click += new System.EventHandler(this.btnbdExport_Click);
            // 
            // btnbdSearch
            // 
            this.btnbdSearch.Location = new System.Drawing.Point(413, 4);
            this.btnbdSearch.Name = "btnbdSearch";
            this.btnbdSearch.Size = new System.Drawing.Size(75, 23);
            this.btnbdSearch.TabIndex = 6;
            this.btnbdSearch.Text = "检索";
            this.btnbdSearch.UseVisualStyleBackColor = true;
            this.btnbdSearch.Click += new System.EventHandler(this.btnbdSearch_Click);
            // 
            // cbobdMemberGrade
            // 
            this.cbobdMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobdMemberGrade.FormattingEnabled = true;
            this.cbobdMemberGrade.Location = new System.Drawing.Point(274, 6);
            this.cbobdMemberGrade.Name = "cbobdMemberGrade";
            this.cbobdMemberGrade.Size = new System.Drawing.Size(133, 20);
            this.cbobdMemberGrade.TabIndex = 5;
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.Location = new System.Drawing.Point(207, 10);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(65, 12);
            this.labelEx30.TabIndex = 4;
            this.labelEx30.Text = "会员等级：";
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmMemberReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 462);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMemberReport";
            this.Text = "会员报表";
            this.Load += new System.EventHandler(this.FrmMemberReport_Load);
            this.tcMain.ResumeLayout(false);
            this.tpMemberConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmsList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tpMemberProjectConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvpsList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tpMemberProductConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdsList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tpMemberStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsmList)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tpMemberFinance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvflList)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.tpMemberLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmlList)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.tpMemberOverdraft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvovList)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.tpMemberDiscountConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdclList)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.tpMemberCountConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvccList)).EndInit();
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.tpMemberTimeLen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmtList)).EndInit();
            this.panelEx10.ResumeLayout(false);
            this.panelEx10.PerformLayout();
            this.tpMemberBirth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvbdList)).EndInit();
            this.panelEx11.ResumeLayout(false);
            this.panelEx11.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
