namespace BrameVex.ReportData.StaffReport
{
    partial class FrmStaffReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvspList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cbospShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx31 = new ControlLibs.LabelEx.LabelEx();
            this.txtspSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnspExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnspSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbospSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpspEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpspStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvpsList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx6 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.cbopsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.btnpsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnpsSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.dtppsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtppsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvsdList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cbosdShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtsdSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnsdExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsdSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosdSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsdEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpsdStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvsoList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cbosoShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtsoSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnsoExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsoSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosoSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsoEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpsoStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvssList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.cbossShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.txtssSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnssExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnssSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbossSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.dtpssEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpssStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvstList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx5 = new ControlLibs.PanelEx.PanelEx();
            this.cboSuitType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.cbostShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.txtstSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnstExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnstSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbostSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.dtpstEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpstStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TurnCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PointCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvspList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpsList)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsdList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsoList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvssList)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvstList)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabPage1);
            this.tcMain.Controls.Add(this.tabPage6);
            this.tcMain.Controls.Add(this.tabPage2);
            this.tcMain.Controls.Add(this.tabPage3);
            this.tcMain.Controls.Add(this.tabPage4);
            this.tcMain.Controls.Add(this.tabPage5);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(784, 462);
            this.tcMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvspList);
            this.tabPage1.Controls.Add(this.panelEx1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "员工项目服务明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvspList
            // 
            this.dgvspList.AllowUserToAddRows = false;
            this.dgvspList.AllowUserToDeleteRows = false;
            this.dgvspList.AllowUserToOrderColumns = true;
            this.dgvspList.AllowUserToResizeRows = false;
            this.dgvspList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvspList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvspList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvspList.DisplaySumRowHeader = false;
            this.dgvspList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvspList.Location = new System.Drawing.Point(3, 33);
            this.dgvspList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvspList.MergeColumnNames")));
            this.dgvspList.MultiSelect = false;
            this.dgvspList.Name = "dgvspList";
            this.dgvspList.ReadOnly = true;
            this.dgvspList.RowHeadersVisible = false;
            this.dgvspList.RowTemplate.Height = 23;
            this.dgvspList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvspList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvspList.Size = new System.Drawing.Size(770, 400);
            this.dgvspList.SummaryColumns = new string[] {
        "PerforAmt"};
            this.dgvspList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvspList.SummaryRowSpace = 0;
            this.dgvspList.SummaryRowVisible = true;
            this.dgvspList.SumRowHeaderText = "合计";
            this.dgvspList.SumRowHeaderTextBold = true;
            this.dgvspList.TabIndex = 13;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cbospShop);
            this.panelEx1.Controls.Add(this.labelEx31);
            this.panelEx1.Controls.Add(this.txtspSearchKey);
            this.panelEx1.Controls.Add(this.btnspExport);
            this.panelEx1.Controls.Add(this.btnspSearch);
            this.panelEx1.Controls.Add(this.cbospSearchType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpspEndTime);
            this.panelEx1.Controls.Add(this.dtpspStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(770, 30);
            this.panelEx1.TabIndex = 12;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(239, 10);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(17, 12);
            this.labelEx4.TabIndex = 13;
            this.labelEx4.Text = "至";
            // 
            // cbospShop
            // 
            this.cbospShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbospShop.FormattingEnabled = true;
            this.cbospShop.Location = new System.Drawing.Point(56, 6);
            this.cbospShop.Name = "cbospShop";
            this.cbospShop.Size = new System.Drawing.Size(67, 20);
            this.cbospShop.TabIndex = 12;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.Location = new System.Drawing.Point(5, 10);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(53, 12);
            this.labelEx31.TabIndex = 11;
            this.labelEx31.Text = "办理店：";
            // 
            // txtspSearchKey
            // 
            this.txtspSearchKey.Location = new System.Drawing.Point(496, 5);
            this.txtspSearchKey.Name = "txtspSearchKey";
            this.txtspSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtspSearchKey.TabIndex = 8;
            // 
            // btnspExport
            // 
            this.btnspExport.Location = new System.Drawing.Point(634, 2);
            this.btnspExport.Name = "btnspExport";
            this.btnspExport.Size = new System.Drawing.Size(38, 23);
            this.btnspExport.TabIndex = 7;
            this.btnspExport.Text = "导出";
            this.btnspExport.UseVisualStyleBackColor = true;
            this.btnspExport.Click += new System.EventHandler(this.btnspExport_Click);
            // 
            // btnspSearch
            // 
            this.btnspSearch.Location = new System.Drawing.Point(586, 3);
            this.btnspSearch.Name = "btnspSearch";
            this.btnspSearch.Size = new System.Drawing.Size(42, 23);
            this.btnspSearch.TabIndex = 6;
            this.btnspSearch.Text = "检索";
            this.btnspSearch.UseVisualStyleBackColor = true;
            this.btnspSearch.Click += new System.EventHandler(this.btnspSearch_Click);
            // 
            // cbospSearchType
            // 
            this.cbospSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbospSearchType.FormattingEnabled = true;
            this.cbospSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbospSearchType.Location = new System.Drawing.Point(411, 6);
            this.cbospSearchType.Name = "cbospSearchType";
            this.cbospSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbospSearchType.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(344, 10);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "检索条件：";
            // 
            // dtpspEndTime
            // 
            this.dtpspEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpspEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpspEndTime.Location = new System.Drawing.Point(260, 5);
            this.dtpspEndTime.Name = "dtpspEndTime";
            this.dtpspEndTime.Size = new System.Drawing.Size(80, 21);
            this.dtpspEndTime.TabIndex = 3;
            this.dtpspEndTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 10, 828);
            this.dtpspEndTime.ValueType = "end";
            // 
            // dtpspStartTime
            // 
            this.dtpspStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpspStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpspStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpspStartTime.Name = "dtpspStartTime";
            this.dtpspStartTime.Size = new System.Drawing.Size(87, 21);
            this.dtpspStartTime.TabIndex = 1;
            this.dtpspStartTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 10, 834);
            this.dtpspStartTime.ValueType = "start";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(126, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgvpsList);
            this.tabPage6.Controls.Add(this.panelEx6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(776, 436);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "员工轮客点客汇总";
            this.tabPage6.UseVisualStyleBackColor = true;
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
            this.dgvpsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StaffName,
            this.TurnCount,
            this.PointCount});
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
            this.dgvpsList.Size = new System.Drawing.Size(770, 400);
            this.dgvpsList.SummaryColumns = new string[] {
        "TurnCount", "PointCount"};
            this.dgvpsList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvpsList.SummaryRowSpace = 0;
            this.dgvpsList.SummaryRowVisible = true;
            this.dgvpsList.SumRowHeaderText = "合计";
            this.dgvpsList.SumRowHeaderTextBold = true;
            this.dgvpsList.TabIndex = 15;
            // 
            // panelEx6
            // 
            this.panelEx6.Controls.Add(this.labelEx20);
            this.panelEx6.Controls.Add(this.cbopsShop);
            this.panelEx6.Controls.Add(this.labelEx21);
            this.panelEx6.Controls.Add(this.btnpsExport);
            this.panelEx6.Controls.Add(this.btnpsSearch);
            this.panelEx6.Controls.Add(this.dtppsEndTime);
            this.panelEx6.Controls.Add(this.dtppsStartTime);
            this.panelEx6.Controls.Add(this.labelEx23);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(3, 3);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(770, 30);
            this.panelEx6.TabIndex = 14;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(239, 10);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(17, 12);
            this.labelEx20.TabIndex = 13;
            this.labelEx20.Text = "至";
            // 
            // cbopsShop
            // 
            this.cbopsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopsShop.FormattingEnabled = true;
            this.cbopsShop.Location = new System.Drawing.Point(56, 6);
            this.cbopsShop.Name = "cbopsShop";
            this.cbopsShop.Size = new System.Drawing.Size(67, 20);
            this.cbopsShop.TabIndex = 12;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Location = new System.Drawing.Point(5, 10);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(53, 12);
            this.labelEx21.TabIndex = 11;
            this.labelEx21.Text = "办理店：";
            // 
            // btnpsExport
            // 
            this.btnpsExport.Location = new System.Drawing.Point(399, 3);
            this.btnpsExport.Name = "btnpsExport";
            this.btnpsExport.Size = new System.Drawing.Size(38, 23);
            this.btnpsExport.TabIndex = 7;
            this.btnpsExport.Text = "导出";
            this.btnpsExport.UseVisualStyleBackColor = true;
            this.btnpsExport.Click += new System.EventHandler(this.btnpsExport_Click);
            // 
            // btnpsSearch
            // 
            this.btnpsSearch.Location = new System.Drawing.Point(351, 4);
            this.btnpsSearch.Name = "btnpsSearch";
            this.btnpsSearch.Size = new System.Drawing.Size(42, 23);
            this.btnpsSearch.TabIndex = 6;
            this.btnpsSearch.Text = "检索";
            this.btnpsSearch.UseVisualStyleBackColor = true;
            this.btnpsSearch.Click += new System.EventHandler(this.btnpsSearch_Click);
            // 
            // dtppsEndTime
            // 
            this.dtppsEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtppsEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtppsEndTime.Location = new System.Drawing.Point(260, 5);
            this.dtppsEndTime.Name = "dtppsEndTime";
            this.dtppsEndTime.Size = new System.Drawing.Size(80, 21);
            this.dtppsEndTime.TabIndex = 3;
            this.dtppsEndTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 10, 828);
            this.dtppsEndTime.ValueType = "end";
            // 
            // dtppsStartTime
            // 
            this.dtppsStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtppsStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtppsStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtppsStartTime.Name = "dtppsStartTime";
            this.dtppsStartTime.Size = new System.Drawing.Size(87, 21);
            this.dtppsStartTime.TabIndex = 1;
            this.dtppsStartTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 10, 834);
            this.dtppsStartTime.ValueType = "start";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(126, 10);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(17, 12);
            this.labelEx23.TabIndex = 0;
            this.labelEx23.Text = "从";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvsdList);
            this.tabPage2.Controls.Add(this.panelEx2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 436);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "员工产品销售明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvsdList
            // 
            this.dgvsdList.AllowUserToAddRows = false;
            this.dgvsdList.AllowUserToDeleteRows = false;
            this.dgvsdList.AllowUserToOrderColumns = true;
            this.dgvsdList.AllowUserToResizeRows = false;
            this.dgvsdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvsdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvsdList.DisplaySumRowHeader = false;
            this.dgvsdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsdList.Location = new System.Drawing.Point(3, 33);
            this.dgvsdList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvsdList.MergeColumnNames")));
            this.dgvsdList.MultiSelect = false;
            this.dgvsdList.Name = "dgvsdList";
            this.dgvsdList.ReadOnly = true;
            this.dgvsdList.RowHeadersVisible = false;
            this.dgvsdList.RowTemplate.Height = 23;
            this.dgvsdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvsdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsdList.Size = new System.Drawing.Size(770, 400);
            this.dgvsdList.SummaryColumns = new string[] {
        "PerforAmt"};
            this.dgvsdList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvsdList.SummaryRowSpace = 0;
            this.dgvsdList.SummaryRowVisible = true;
            this.dgvsdList.SumRowHeaderText = "合计";
            this.dgvsdList.SumRowHeaderTextBold = true;
            this.dgvsdList.TabIndex = 15;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.cbosdShop);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtsdSearchKey);
            this.panelEx2.Controls.Add(this.btnsdExport);
            this.panelEx2.Controls.Add(this.btnsdSearch);
            this.panelEx2.Controls.Add(this.cbosdSearchType);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dtpsdEndTime);
            this.panelEx2.Controls.Add(this.dtpsdStartTime);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(770, 30);
            this.panelEx2.TabIndex = 14;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(283, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 13;
            this.labelEx2.Text = "至";
            // 
            // cbosdShop
            // 
            this.cbosdShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosdShop.FormattingEnabled = true;
            this.cbosdShop.Location = new System.Drawing.Point(56, 6);
            this.cbosdShop.Name = "cbosdShop";
            this.cbosdShop.Size = new System.Drawing.Size(67, 20);
            this.cbosdShop.TabIndex = 12;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(5, 10);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 11;
            this.labelEx5.Text = "办理店：";
            // 
            // txtsdSearchKey
            // 
            this.txtsdSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtsdSearchKey.Name = "txtsdSearchKey";
            this.txtsdSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtsdSearchKey.TabIndex = 8;
            // 
            // btnsdExport
            // 
            this.btnsdExport.Location = new System.Drawing.Point(727, 3);
            this.btnsdExport.Name = "btnsdExport";
            this.btnsdExport.Size = new System.Drawing.Size(38, 23);
            this.btnsdExport.TabIndex = 7;
            this.btnsdExport.Text = "导出";
            this.btnsdExport.UseVisualStyleBackColor = true;
            this.btnsdExport.Click += new System.EventHandler(this.btnsdExport_Click);
            // 
            // btnsdSearch
            // 
            this.btnsdSearch.Location = new System.Drawing.Point(679, 4);
            this.btnsdSearch.Name = "btnsdSearch";
            this.btnsdSearch.Size = new System.Drawing.Size(42, 23);
            this.btnsdSearch.TabIndex = 6;
            this.btnsdSearch.Text = "检索";
            this.btnsdSearch.UseVisualStyleBackColor = true;
            this.btnsdSearch.Click += new System.EventHandler(this.btnsdSearch_Click);
            // 
            // cbosdSearchType
            // 
            this.cbosdSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosdSearchType.FormattingEnabled = true;
            this.cbosdSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbosdSearchType.Location = new System.Drawing.Point(506, 6);
            this.cbosdSearchType.Name = "cbosdSearchType";
            this.cbosdSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbosdSearchType.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(439, 10);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "检索条件：";
            // 
            // dtpsdEndTime
            // 
            this.dtpsdEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsdEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsdEndTime.Location = new System.Drawing.Point(304, 5);
            this.dtpsdEndTime.Name = "dtpsdEndTime";
            this.dtpsdEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsdEndTime.TabIndex = 3;
            this.dtpsdEndTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 10, 927);
            this.dtpsdEndTime.ValueType = "normal";
            // 
            // dtpsdStartTime
            // 
            this.dtpsdStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsdStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsdStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpsdStartTime.Name = "dtpsdStartTime";
            this.dtpsdStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsdStartTime.TabIndex = 1;
            this.dtpsdStartTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 10, 932);
            this.dtpsdStartTime.ValueType = "normal";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(126, 10);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 0;
            this.labelEx7.Text = "从";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvsoList);
            this.tabPage3.Controls.Add(this.panelEx3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(776, 436);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "员工会员开户明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvsoList
            // 
            this.dgvsoList.AllowUserToAddRows = false;
            this.dgvsoList.AllowUserToDeleteRows = false;
            this.dgvsoList.AllowUserToOrderColumns = true;
            this.dgvsoList.AllowUserToResizeRows = false;
            this.dgvsoList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvsoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvsoList.DisplaySumRowHeader = false;
            this.dgvsoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsoList.Location = new System.Drawing.Point(3, 33);
            this.dgvsoList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvsoList.MergeColumnNames")));
            this.dgvsoList.MultiSelect = false;
            this.dgvsoList.Name = "dgvsoList";
            this.dgvsoList.ReadOnly = true;
            this.dgvsoList.RowHeadersVisible = false;
            this.dgvsoList.RowTemplate.Height = 23;
            this.dgvsoList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvsoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsoList.Size = new System.Drawing.Size(770, 400);
            this.dgvsoList.SummaryColumns = new string[] {
        "TotalPerforAmt"};
            this.dgvsoList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvsoList.SummaryRowSpace = 0;
            this.dgvsoList.SummaryRowVisible = true;
            this.dgvsoList.SumRowHeaderText = "合计";
            this.dgvsoList.SumRowHeaderTextBold = true;
            this.dgvsoList.TabIndex = 15;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.cbosoShop);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.txtsoSearchKey);
            this.panelEx3.Controls.Add(this.btnsoExport);
            this.panelEx3.Controls.Add(this.btnsoSearch);
            this.panelEx3.Controls.Add(this.cbosoSearchType);
            this.panelEx3.Controls.Add(this.labelEx10);
            this.panelEx3.Controls.Add(this.dtpsoEndTime);
            this.panelEx3.Controls.Add(this.dtpsoStartTime);
            this.panelEx3.Controls.Add(this.labelEx11);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(770, 30);
            this.panelEx3.TabIndex = 14;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(283, 10);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(17, 12);
            this.labelEx8.TabIndex = 13;
            this.labelEx8.Text = "至";
            // 
            // cbosoShop
            // 
            this.cbosoShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosoShop.FormattingEnabled = true;
            this.cbosoShop.Location = new System.Drawing.Point(56, 6);
            this.cbosoShop.Name = "cbosoShop";
            this.cbosoShop.Size = new System.Drawing.Size(67, 20);
            this.cbosoShop.TabIndex = 12;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(5, 10);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(53, 12);
            this.labelEx9.TabIndex = 11;
            this.labelEx9.Text = "办理店：";
            // 
            // txtsoSearchKey
            // 
            this.txtsoSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtsoSearchKey.Name = "txtsoSearchKey";
            this.txtsoSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtsoSearchKey.TabIndex = 8;
            // 
            // btnsoExport
            // 
            this.btnsoExport.Location = new System.Drawing.Point(727, 3);
            this.btnsoExport.Name = "btnsoExport";
            this.btnsoExport.Size = new System.Drawing.Size(38, 23);
            this.btnsoExport.TabIndex = 7;
            this.btnsoExport.Text = "导出";
            this.btnsoExport.UseVisualStyleBackColor = true;
            this.btnsoExport.Click += new System.EventHandler(this.btnsoExport_Click);
            // 
            // btnsoSearch
            // 
            this.btnsoSearch.Location = new System.Drawing.Point(679, 4);
            this.btnsoSearch.Name = "btnsoSearch";
            this.btnsoSearch.Size = new System.Drawing.Size(42, 23);
            this.btnsoSearch.TabIndex = 6;
            this.btnsoSearch.Text = "检索";
            this.btnsoSearch.UseVisualStyleBackColor = true;
            this.btnsoSearch.Click += new System.EventHandler(this.btnsoSearch_Click);
            // 
            // cbosoSearchType
            // 
            this.cbosoSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosoSearchType.FormattingEnabled = true;
            this.cbosoSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbosoSearchType.Location = new System.Drawing.Point(506, 6);
            this.cbosoSearchType.Name = "cbosoSearchType";
            this.cbosoSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbosoSearchType.TabIndex = 5;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(439, 10);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 4;
            this.labelEx10.Text = "检索条件：";
            // 
            // dtpsoEndTime
            // 
            this.dtpsoEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsoEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsoEndTime.Location = new System.Drawing.Point(304, 5);
            this.dtpsoEndTime.Name = "dtpsoEndTime";
            this.dtpsoEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsoEndTime.TabIndex = 3;
            this.dtpsoEndTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 11, 46);
            this.dtpsoEndTime.ValueType = "normal";
            // 
            // dtpsoStartTime
            // 
            this.dtpsoStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsoStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsoStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpsoStartTime.Name = "dtpsoStartTime";
            this.dtpsoStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsoStartTime.TabIndex = 1;
            this.dtpsoStartTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 11, 52);
            this.dtpsoStartTime.ValueType = "normal";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(126, 10);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(17, 12);
            this.labelEx11.TabIndex = 0;
            this.labelEx11.Text = "从";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvssList);
            this.tabPage4.Controls.Add(this.panelEx4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(776, 436);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "员工存款续费明细";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvssList
            // 
            this.dgvssList.AllowUserToAddRows = false;
            this.dgvssList.AllowUserToDeleteRows = false;
            this.dgvssList.AllowUserToOrderColumns = true;
            this.dgvssList.AllowUserToResizeRows = false;
            this.dgvssList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvssList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvssList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvssList.DisplaySumRowHeader = false;
            this.dgvssList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvssList.Location = new System.Drawing.Point(3, 33);
            this.dgvssList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvssList.MergeColumnNames")));
            this.dgvssList.MultiSelect = false;
            this.dgvssList.Name = "dgvssList";
            this.dgvssList.ReadOnly = true;
            this.dgvssList.RowHeadersVisible = false;
            this.dgvssList.RowTemplate.Height = 23;
            this.dgvssList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvssList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvssList.Size = new System.Drawing.Size(770, 400);
            this.dgvssList.SummaryColumns = new string[] {
        "TotalPerforAmt", "BalanceIncrease"};
            this.dgvssList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvssList.SummaryRowSpace = 0;
            this.dgvssList.SummaryRowVisible = true;
            this.dgvssList.SumRowHeaderText = "合计";
            this.dgvssList.SumRowHeaderTextBold = true;
            this.dgvssList.TabIndex = 15;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.labelEx12);
            this.panelEx4.Controls.Add(this.cbossShop);
            this.panelEx4.Controls.Add(this.labelEx13);
            this.panelEx4.Controls.Add(this.txtssSearchKey);
            this.panelEx4.Controls.Add(this.btnssExport);
            this.panelEx4.Controls.Add(this.btnssSearch);
            this.panelEx4.Controls.Add(this.cbossSearchType);
            this.panelEx4.Controls.Add(this.labelEx14);
            this.panelEx4.Controls.Add(this.dtpssEndTime);
            this.panelEx4.Controls.Add(this.dtpssStartTime);
            this.panelEx4.Controls.Add(this.labelEx15);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(3, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(770, 30);
            this.panelEx4.TabIndex = 14;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(283, 10);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(17, 12);
            this.labelEx12.TabIndex = 13;
            this.labelEx12.Text = "至";
            // 
            // cbossShop
            // 
            this.cbossShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbossShop.FormattingEnabled = true;
            this.cbossShop.Location = new System.Drawing.Point(56, 6);
            this.cbossShop.Name = "cbossShop";
            this.cbossShop.Size = new System.Drawing.Size(67, 20);
            this.cbossShop.TabIndex = 12;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(5, 10);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(53, 12);
            this.labelEx13.TabIndex = 11;
            this.labelEx13.Text = "办理店：";
            // 
            // txtssSearchKey
            // 
            this.txtssSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtssSearchKey.Name = "txtssSearchKey";
            this.txtssSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtssSearchKey.TabIndex = 8;
            // 
            // btnssExport
            // 
            this.btnssExport.Location = new System.Drawing.Point(727, 3);
            this.btnssExport.Name = "btnssExport";
            this.btnssExport.Size = new System.Drawing.Size(38, 23);
            this.btnssExport.TabIndex = 7;
            this.btnssExport.Text = "导出";
            this.btnssExport.UseVisualStyleBackColor = true;
            this.btnssExport.Click += new System.EventHandler(this.btnssExport_Click);
            // 
            // btnssSearch
            // 
            this.btnssSearch.Location = new System.Drawing.Point(679, 4);
            this.btnssSearch.Name = "btnssSearch";
            this.btnssSearch.Size = new System.Drawing.Size(42, 23);
            this.btnssSearch.TabIndex = 6;
            this.btnssSearch.Text = "检索";
            this.btnssSearch.UseVisualStyleBackColor = true;
            this.btnssSearch.Click += new System.EventHandler(this.btnssSearch_Click);
            // 
            // cbossSearchType
            // 
            this.cbossSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbossSearchType.FormattingEnabled = true;
            this.cbossSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbossSearchType.Location = new System.Drawing.Point(506, 6);
            this.cbossSearchType.Name = "cbossSearchType";
            this.cbossSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbossSearchType.TabIndex = 5;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(439, 10);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 4;
            this.labelEx14.Text = "检索条件：";
            // 
            // dtpssEndTime
            // 
            this.dtpssEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpssEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpssEndTime.Location = new System.Drawing.Point(304, 5);
            this.dtpssEndTime.Name = "dtpssEndTime";
            this.dtpssEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpssEndTime.TabIndex = 3;
            this.dtpssEndTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 11, 146);
            this.dtpssEndTime.ValueType = "normal";
            // 
            // dtpssStartTime
            // 
            this.dtpssStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpssStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpssStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpssStartTime.Name = "dtpssStartTime";
            this.dtpssStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpssStartTime.TabIndex = 1;
            this.dtpssStartTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 11, 151);
            this.dtpssStartTime.ValueType = "normal";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(126, 10);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(17, 12);
            this.labelEx15.TabIndex = 0;
            this.labelEx15.Text = "从";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvstList);
            this.tabPage5.Controls.Add(this.panelEx5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(776, 436);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "员工套餐销售明细";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvstList
            // 
            this.dgvstList.AllowUserToAddRows = false;
            this.dgvstList.AllowUserToDeleteRows = false;
            this.dgvstList.AllowUserToOrderColumns = true;
            this.dgvstList.AllowUserToResizeRows = false;
            this.dgvstList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvstList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvstList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvstList.DisplaySumRowHeader = false;
            this.dgvstList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvstList.Location = new System.Drawing.Point(3, 33);
            this.dgvstList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvstList.MergeColumnNames")));
            this.dgvstList.MultiSelect = false;
            this.dgvstList.Name = "dgvstList";
            this.dgvstList.ReadOnly = true;
            this.dgvstList.RowHeadersVisible = false;
            this.dgvstList.RowTemplate.Height = 23;
            this.dgvstList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvstList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvstList.Size = new System.Drawing.Size(770, 400);
            this.dgvstList.SummaryColumns = new string[] {
        "TotalPerforAmt", "SuitFee"};
            this.dgvstList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvstList.SummaryRowSpace = 0;
            this.dgvstList.SummaryRowVisible = true;
            this.dgvstList.SumRowHeaderText = "合计";
            this.dgvstList.SumRowHeaderTextBold = true;
            this.dgvstList.TabIndex = 15;
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.cboSuitType);
            this.panelEx5.Controls.Add(this.labelEx16);
            this.panelEx5.Controls.Add(this.cbostShop);
            this.panelEx5.Controls.Add(this.labelEx17);
            this.panelEx5.Controls.Add(this.txtstSearchKey);
            this.panelEx5.Controls.Add(this.btnstExport);
            this.panelEx5.Controls.Add(this.btnstSearch);
            this.panelEx5.Controls.Add(this.cbostSearchType);
            this.panelEx5.Controls.Add(this.labelEx18);
            this.panelEx5.Controls.Add(this.dtpstEndTime);
            this.panelEx5.Controls.Add(this.dtpstStartTime);
            this.panelEx5.Controls.Add(this.labelEx19);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(3, 3);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(770, 30);
            this.panelEx5.TabIndex = 14;
            // 
            // cboSuitType
            // 
            this.cboSuitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuitType.FormattingEnabled = true;
            this.cboSuitType.Items.AddRange(new object[] {
            "计次",
            "折扣"});
            this.cboSuitType.Location = new System.Drawing.Point(516, 6);
            this.cboSuitType.Name = "cboSuitType";
            this.cboSuitType.Size = new System.Drawing.Size(58, 20);
            this.cboSuitType.TabIndex = 15;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(243, 11);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(17, 12);
            this.labelEx16.TabIndex = 13;
            this.labelEx16.Text = "至";
            // 
            // cbostShop
            // 
            this.cbostShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostShop.FormattingEnabled = true;
            this.cbostShop.Location = new System.Drawing.Point(56, 6);
            this.cbostShop.Name = "cbostShop";
            this.cbostShop.Size = new System.Drawing.Size(67, 20);
            this.cbostShop.TabIndex = 12;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(5, 10);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(53, 12);
            this.labelEx17.TabIndex = 11;
            this.labelEx17.Text = "办理店：";
            // 
            // txtstSearchKey
            // 
            this.txtstSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtstSearchKey.Name = "txtstSearchKey";
            this.txtstSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtstSearchKey.TabIndex = 8;
            // 
            // btnstExport
            // 
            this.btnstExport.Location = new System.Drawing.Point(727, 3);
            this.btnstExport.Name = "btnstExport";
            this.btnstExport.Size = new System.Drawing.Size(38, 23);
            this.btnstExport.TabIndex = 7;
            this.btnstExport.Text = "导出";
            this.btnstExport.UseVisualStyleBackColor = true;
            this.btnstExport.Click += new System.EventHandler(this.btnstExport_Click);
            // 
            // btnstSearch
            // 
            this.btnstSearch.Location = new System.Drawing.Point(679, 4);
            this.btnstSearch.Name = "btnstSearch";
            this.btnstSearch.Size = new System.Drawing.Size(42, 23);
            this.btnstSearch.TabIndex = 6;
            this.btnstSearch.Text = "检索";
            this.btnstSearch.UseVisualStyleBackColor = true;
            this.btnstSearch.Click += new System.EventHandler(this.btnstSearch_Click);
            // 
            // cbostSearchType
            // 
            this.cbostSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostSearchType.FormattingEnabled = true;
            this.cbostSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbostSearchType.Location = new System.Drawing.Point(433, 5);
            this.cbostSearchType.Name = "cbostSearchType";
            this.cbostSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbostSearchType.TabIndex = 5;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(366, 9);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 4;
            this.labelEx18.Text = "检索条件：";
            // 
            // dtpstEndTime
            // 
            this.dtpstEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpstEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpstEndTime.Location = new System.Drawing.Point(264, 6);
            this.dtpstEndTime.Name = "dtpstEndTime";
            this.dtpstEndTime.Size = new System.Drawing.Size(97, 21);
            this.dtpstEndTime.TabIndex = 3;
            this.dtpstEndTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 11, 250);
            this.dtpstEndTime.ValueType = "end";
            // 
            // dtpstStartTime
            // 
            this.dtpstStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpstStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpstStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpstStartTime.Name = "dtpstStartTime";
            this.dtpstStartTime.Size = new System.Drawing.Size(91, 21);
            this.dtpstStartTime.TabIndex = 1;
            this.dtpstStartTime.Value = new System.DateTime(2012, 6, 28, 10, 57, 11, 255);
            this.dtpstStartTime.ValueType = "start";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(126, 10);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(17, 12);
            this.labelEx19.TabIndex = 0;
            this.labelEx19.Text = "从";
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // StaffName
            // 
            this.StaffName.HeaderText = "员工名称";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            // 
            // TurnCount
            // 
            this.TurnCount.HeaderText = "轮客次数";
            this.TurnCount.Name = "TurnCount";
            this.TurnCount.ReadOnly = true;
            // 
            // PointCount
            // 
            this.PointCount.HeaderText = "点客次数";
            this.PointCount.Name = "PointCount";
            this.PointCount.ReadOnly = true;
            // 
            // FrmStaffReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStaffReport";
            this.Text = "员工统计报表";
            this.Load += new System.EventHandler(this.FrmStaffReport_Load);
            this.tcMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvspList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvpsList)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsdList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsoList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvssList)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvstList)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvspList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbospShop;
        private ControlLibs.LabelEx.LabelEx labelEx31;
        private ControlLibs.TextBoxEx.TextBoxEx txtspSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnspExport;
        private ControlLibs.ButtonEx.ButtonEx btnspSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbospSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpspEndTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpspStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private System.Windows.Forms.SaveFileDialog sfdFile;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvsdList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosdShop;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtsdSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnsdExport;
        private ControlLibs.ButtonEx.ButtonEx btnsdSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosdSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsdEndTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsdStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvsoList;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosoShop;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.TextBoxEx.TextBoxEx txtsoSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnsoExport;
        private ControlLibs.ButtonEx.ButtonEx btnsoSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosoSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsoEndTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsoStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvssList;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbossShop;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.TextBoxEx.TextBoxEx txtssSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnssExport;
        private ControlLibs.ButtonEx.ButtonEx btnssSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbossSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpssEndTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpssStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvstList;
        private ControlLibs.PanelEx.PanelEx panelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbostShop;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.TextBoxEx.TextBoxEx txtstSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnstExport;
        private ControlLibs.ButtonEx.ButtonEx btnstSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbostSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpstEndTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpstStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuitType;
        private System.Windows.Forms.TabPage tabPage6;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvpsList;
        private ControlLibs.PanelEx.PanelEx panelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbopsShop;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.ButtonEx.ButtonEx btnpsExport;
        private ControlLibs.ButtonEx.ButtonEx btnpsSearch;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtppsEndTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtppsStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TurnCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PointCount;
    }
}
