namespace BrameVex.ParaConfig
{
    partial class FrmConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpBrand = new System.Windows.Forms.TabPage();
            this.dgvBrandList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnBrandType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBrandDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBrandModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBrandAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tpStaff = new System.Windows.Forms.TabPage();
            this.dgvStaffList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.btnMoveStaff = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tpRunning = new System.Windows.Forms.TabPage();
            this.dgvRunning = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.btnRunningType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRunningDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRunningAddBatch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRunningAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tpProduct = new System.Windows.Forms.TabPage();
            this.dgvProduct = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.btnSaleCostSetBatch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductScoreScale = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProductCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.chkSaleNeedBalance = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnProductType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductDiscount = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tpProject = new System.Windows.Forms.TabPage();
            this.dgvProject = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx5 = new ControlLibs.PanelEx.PanelEx();
            this.btnProjectScoreScale = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjectSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProjectCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.btnProjectType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjectDiscount = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjecttDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjecttModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjecttAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMember = new System.Windows.Forms.TabPage();
            this.dgvMemberGradeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlMember = new ControlLibs.PanelEx.PanelEx();
            this.btnDeleteMemberGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyMemberGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.btnMemberGradeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tpManger = new System.Windows.Forms.TabPage();
            this.dgvOperator = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx6 = new ControlLibs.PanelEx.PanelEx();
            this.btnSpePower = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPowerGroup = new ControlLibs.ButtonEx.ButtonEx();
            this.btnOperatorDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnOperatorModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnOperatorAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.tcMain.SuspendLayout();
            this.tpBrand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tpStaff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tpRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRunning)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.tpProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.tpProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.tpMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberGradeList)).BeginInit();
            this.pnlMember.SuspendLayout();
            this.tpManger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperator)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpBrand);
            this.tcMain.Controls.Add(this.tpStaff);
            this.tcMain.Controls.Add(this.tpRunning);
            this.tcMain.Controls.Add(this.tpProduct);
            this.tcMain.Controls.Add(this.tpProject);
            this.tcMain.Controls.Add(this.tpMember);
            this.tcMain.Controls.Add(this.tpManger);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(774, 392);
            this.tcMain.TabIndex = 0;
            // 
            // tpBrand
            // 
            this.tpBrand.Controls.Add(this.dgvBrandList);
            this.tpBrand.Controls.Add(this.panelEx1);
            this.tpBrand.Location = new System.Drawing.Point(4, 22);
            this.tpBrand.Name = "tpBrand";
            this.tpBrand.Padding = new System.Windows.Forms.Padding(3);
            this.tpBrand.Size = new System.Drawing.Size(766, 366);
            this.tpBrand.TabIndex = 0;
            this.tpBrand.Text = "手牌设置";
            this.tpBrand.UseVisualStyleBackColor = true;
            // 
            // dgvBrandList
            // 
            this.dgvBrandList.AllowUserToAddRows = false;
            this.dgvBrandList.AllowUserToDeleteRows = false;
            this.dgvBrandList.AllowUserToOrderColumns = true;
            this.dgvBrandList.AllowUserToResizeRows = false;
            this.dgvBrandList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrandList.DisplaySumRowHeader = false;
            this.dgvBrandList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrandList.Location = new System.Drawing.Point(3, 3);
            this.dgvBrandList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBrandList.MergeColumnNames")));
            this.dgvBrandList.MultiSelect = false;
            this.dgvBrandList.Name = "dgvBrandList";
            this.dgvBrandList.ReadOnly = true;
            this.dgvBrandList.RowHeadersVisible = false;
            this.dgvBrandList.RowTemplate.Height = 23;
            this.dgvBrandList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrandList.Size = new System.Drawing.Size(760, 328);
            this.dgvBrandList.SummaryColumns = new string[0];
            this.dgvBrandList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvBrandList.SummaryRowSpace = 0;
            this.dgvBrandList.SummaryRowVisible = false;
            this.dgvBrandList.SumRowHeaderText = "合计";
            this.dgvBrandList.SumRowHeaderTextBold = true;
            this.dgvBrandList.TabIndex = 3;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnBrandType);
            this.panelEx1.Controls.Add(this.btnBrandDelete);
            this.panelEx1.Controls.Add(this.btnBrandModify);
            this.panelEx1.Controls.Add(this.btnBrandAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(3, 331);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(760, 32);
            this.panelEx1.TabIndex = 2;
            // 
            // btnBrandType
            // 
            this.btnBrandType.Location = new System.Drawing.Point(248, 6);
            this.btnBrandType.Name = "btnBrandType";
            this.btnBrandType.Size = new System.Drawing.Size(75, 23);
            this.btnBrandType.TabIndex = 3;
            this.btnBrandType.Text = "类型管理";
            this.btnBrandType.UseVisualStyleBackColor = true;
            this.btnBrandType.Click += new System.EventHandler(this.btnBrandType_Click);
            // 
            // btnBrandDelete
            // 
            this.btnBrandDelete.Location = new System.Drawing.Point(167, 6);
            this.btnBrandDelete.Name = "btnBrandDelete";
            this.btnBrandDelete.Size = new System.Drawing.Size(75, 23);
            this.btnBrandDelete.TabIndex = 2;
            this.btnBrandDelete.Text = "删除手牌";
            this.btnBrandDelete.UseVisualStyleBackColor = true;
            this.btnBrandDelete.Click += new System.EventHandler(this.btnBrandDelete_Click);
            // 
            // btnBrandModify
            // 
            this.btnBrandModify.Location = new System.Drawing.Point(86, 6);
            this.btnBrandModify.Name = "btnBrandModify";
            this.btnBrandModify.Size = new System.Drawing.Size(75, 23);
            this.btnBrandModify.TabIndex = 1;
            this.btnBrandModify.Text = "修改手牌";
            this.btnBrandModify.UseVisualStyleBackColor = true;
            this.btnBrandModify.Click += new System.EventHandler(this.btnBrandModify_Click);
            // 
            // btnBrandAdd
            // 
            this.btnBrandAdd.Location = new System.Drawing.Point(5, 5);
            this.btnBrandAdd.Name = "btnBrandAdd";
            this.btnBrandAdd.Size = new System.Drawing.Size(75, 23);
            this.btnBrandAdd.TabIndex = 0;
            this.btnBrandAdd.Text = "添加手牌";
            this.btnBrandAdd.UseVisualStyleBackColor = true;
            this.btnBrandAdd.Click += new System.EventHandler(this.btnBrandAdd_Click);
            // 
            // tpStaff
            // 
            this.tpStaff.Controls.Add(this.dgvStaffList);
            this.tpStaff.Controls.Add(this.panelEx2);
            this.tpStaff.Location = new System.Drawing.Point(4, 22);
            this.tpStaff.Name = "tpStaff";
            this.tpStaff.Padding = new System.Windows.Forms.Padding(3);
            this.tpStaff.Size = new System.Drawing.Size(766, 366);
            this.tpStaff.TabIndex = 1;
            this.tpStaff.Text = "员工设置";
            this.tpStaff.UseVisualStyleBackColor = true;
            // 
            // dgvStaffList
            // 
            this.dgvStaffList.AllowUserToAddRows = false;
            this.dgvStaffList.AllowUserToDeleteRows = false;
            this.dgvStaffList.AllowUserToOrderColumns = true;
            this.dgvStaffList.AllowUserToResizeRows = false;
            this.dgvStaffList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaffList.DisplaySumRowHeader = false;
            this.dgvStaffList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaffList.Location = new System.Drawing.Point(3, 3);
            this.dgvStaffList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvStaffList.MergeColumnNames")));
            this.dgvStaffList.MultiSelect = false;
            this.dgvStaffList.Name = "dgvStaffList";
            this.dgvStaffList.ReadOnly = true;
            this.dgvStaffList.RowHeadersVisible = false;
            this.dgvStaffList.RowTemplate.Height = 23;
            this.dgvStaffList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaffList.Size = new System.Drawing.Size(760, 328);
            this.dgvStaffList.SummaryColumns = new string[0];
            this.dgvStaffList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvStaffList.SummaryRowSpace = 0;
            this.dgvStaffList.SummaryRowVisible = false;
            this.dgvStaffList.SumRowHeaderText = "合计";
            this.dgvStaffList.SumRowHeaderTextBold = true;
            this.dgvStaffList.TabIndex = 5;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.btnMoveStaff);
            this.panelEx2.Controls.Add(this.btnStaffGrade);
            this.panelEx2.Controls.Add(this.btnStaffDelete);
            this.panelEx2.Controls.Add(this.btnStaffModify);
            this.panelEx2.Controls.Add(this.btnStaffAdd);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(3, 331);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(760, 32);
            this.panelEx2.TabIndex = 4;
            // 
            // btnMoveStaff
            // 
            this.btnMoveStaff.Location = new System.Drawing.Point(329, 6);
            this.btnMoveStaff.Name = "btnMoveStaff";
            this.btnMoveStaff.Size = new System.Drawing.Size(75, 23);
            this.btnMoveStaff.TabIndex = 5;
            this.btnMoveStaff.Text = "调动员工";
            this.btnMoveStaff.UseVisualStyleBackColor = true;
            this.btnMoveStaff.Click += new System.EventHandler(this.btnMoveStaff_Click);
            // 
            // btnStaffGrade
            // 
            this.btnStaffGrade.Location = new System.Drawing.Point(248, 6);
            this.btnStaffGrade.Name = "btnStaffGrade";
            this.btnStaffGrade.Size = new System.Drawing.Size(75, 23);
            this.btnStaffGrade.TabIndex = 3;
            this.btnStaffGrade.Text = "等级管理";
            this.btnStaffGrade.UseVisualStyleBackColor = true;
            this.btnStaffGrade.Click += new System.EventHandler(this.btnStaffGrade_Click);
            // 
            // btnStaffDelete
            // 
            this.btnStaffDelete.Location = new System.Drawing.Point(167, 6);
            this.btnStaffDelete.Name = "btnStaffDelete";
            this.btnStaffDelete.Size = new System.Drawing.Size(75, 23);
            this.btnStaffDelete.TabIndex = 2;
            this.btnStaffDelete.Text = "删除员工";
            this.btnStaffDelete.UseVisualStyleBackColor = true;
            this.btnStaffDelete.Click += new System.EventHandler(this.btnStaffDelete_Click);
            // 
            // btnStaffModify
            // 
            this.btnStaffModify.Location = new System.Drawing.Point(86, 6);
            this.btnStaffModify.Name = "btnStaffModify";
            this.btnStaffModify.Size = new System.Drawing.Size(75, 23);
            this.btnStaffModify.TabIndex = 1;
            this.btnStaffModify.Text = "修改员工";
            this.btnStaffModify.UseVisualStyleBackColor = true;
            this.btnStaffModify.Click += new System.EventHandler(this.btnStaffModify_Click);
            // 
            // btnStaffAdd
            // 
            this.btnStaffAdd.Location = new System.Drawing.Point(5, 5);
            this.btnStaffAdd.Name = "btnStaffAdd";
            this.btnStaffAdd.Size = new System.Drawing.Size(75, 23);
            this.btnStaffAdd.TabIndex = 0;
            this.btnStaffAdd.Text = "添加员工";
            this.btnStaffAdd.UseVisualStyleBackColor = true;
            this.btnStaffAdd.Click += new System.EventHandler(this.btnStaffAdd_Click);
            // 
            // tpRunning
            // 
            this.tpRunning.Controls.Add(this.dgvRunning);
            this.tpRunning.Controls.Add(this.panelEx3);
            this.tpRunning.Location = new System.Drawing.Point(4, 22);
            this.tpRunning.Name = "tpRunning";
            this.tpRunning.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunning.Size = new System.Drawing.Size(766, 366);
            this.tpRunning.TabIndex = 2;
            this.tpRunning.Text = "流水牌设置";
            this.tpRunning.UseVisualStyleBackColor = true;
            // 
            // dgvRunning
            // 
            this.dgvRunning.AllowUserToAddRows = false;
            this.dgvRunning.AllowUserToDeleteRows = false;
            this.dgvRunning.AllowUserToOrderColumns = true;
            this.dgvRunning.AllowUserToResizeRows = false;
            this.dgvRunning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRunning.DisplaySumRowHeader = false;
            this.dgvRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRunning.Location = new System.Drawing.Point(3, 3);
            this.dgvRunning.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvRunning.MergeColumnNames")));
            this.dgvRunning.MultiSelect = false;
            this.dgvRunning.Name = "dgvRunning";
            this.dgvRunning.ReadOnly = true;
            this.dgvRunning.RowHeadersVisible = false;
            this.dgvRunning.RowTemplate.Height = 23;
            this.dgvRunning.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRunning.Size = new System.Drawing.Size(760, 328);
            this.dgvRunning.SummaryColumns = new string[0];
            this.dgvRunning.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvRunning.SummaryRowSpace = 0;
            this.dgvRunning.SummaryRowVisible = false;
            this.dgvRunning.SumRowHeaderText = "合计";
            this.dgvRunning.SumRowHeaderTextBold = true;
            this.dgvRunning.TabIndex = 7;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.btnRunningType);
            this.panelEx3.Controls.Add(this.btnRunningDelete);
            this.panelEx3.Controls.Add(this.btnRunningAddBatch);
            this.panelEx3.Controls.Add(this.btnRunningAdd);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(3, 331);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(760, 32);
            this.panelEx3.TabIndex = 6;
            // 
            // btnRunningType
            // 
            this.btnRunningType.Location = new System.Drawing.Point(248, 5);
            this.btnRunningType.Name = "btnRunningType";
            this.btnRunningType.Size = new System.Drawing.Size(75, 23);
            this.btnRunningType.TabIndex = 4;
            this.btnRunningType.Text = "类型管理";
            this.btnRunningType.UseVisualStyleBackColor = true;
            this.btnRunningType.Click += new System.EventHandler(this.btnRunningType_Click);
            // 
            // btnRunningDelete
            // 
            this.btnRunningDelete.Location = new System.Drawing.Point(167, 6);
            this.btnRunningDelete.Name = "btnRunningDelete";
            this.btnRunningDelete.Size = new System.Drawing.Size(75, 23);
            this.btnRunningDelete.TabIndex = 3;
            this.btnRunningDelete.Text = "删除流水牌";
            this.btnRunningDelete.UseVisualStyleBackColor = true;
            this.btnRunningDelete.Click += new System.EventHandler(this.btnRunningDelete_Click);
            // 
            // btnRunningAddBatch
            // 
            this.btnRunningAddBatch.Location = new System.Drawing.Point(86, 6);
            this.btnRunningAddBatch.Name = "btnRunningAddBatch";
            this.btnRunningAddBatch.Size = new System.Drawing.Size(75, 23);
            this.btnRunningAddBatch.TabIndex = 1;
            this.btnRunningAddBatch.Text = "批量添加";
            this.btnRunningAddBatch.UseVisualStyleBackColor = true;
            this.btnRunningAddBatch.Click += new System.EventHandler(this.btnRunningAddBatch_Click);
            // 
            // btnRunningAdd
            // 
            this.btnRunningAdd.Location = new System.Drawing.Point(5, 5);
            this.btnRunningAdd.Name = "btnRunningAdd";
            this.btnRunningAdd.Size = new System.Drawing.Size(75, 23);
            this.btnRunningAdd.TabIndex = 0;
            this.btnRunningAdd.Text = "添加流水牌";
            this.btnRunningAdd.UseVisualStyleBackColor = true;
            this.btnRunningAdd.Click += new System.EventHandler(this.btnRunningAdd_Click);
            // 
            // tpProduct
            // 
            this.tpProduct.Controls.Add(this.dgvProduct);
            this.tpProduct.Controls.Add(this.panelEx4);
            this.tpProduct.Location = new System.Drawing.Point(4, 22);
            this.tpProduct.Name = "tpProduct";
            this.tpProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tpProduct.Size = new System.Drawing.Size(766, 366);
            this.tpProduct.TabIndex = 3;
            this.tpProduct.Text = "产品设置";
            this.tpProduct.UseVisualStyleBackColor = true;
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToOrderColumns = true;
            this.dgvProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.DisplaySumRowHeader = false;
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.Location = new System.Drawing.Point(3, 3);
            this.dgvProduct.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProduct.MergeColumnNames")));
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.RowTemplate.Height = 23;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.Size = new System.Drawing.Size(760, 303);
            this.dgvProduct.SummaryColumns = new string[0];
            this.dgvProduct.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProduct.SummaryRowSpace = 0;
            this.dgvProduct.SummaryRowVisible = false;
            this.dgvProduct.SumRowHeaderText = "合计";
            this.dgvProduct.SumRowHeaderTextBold = true;
            this.dgvProduct.TabIndex = 5;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnSaleCostSetBatch);
            this.panelEx4.Controls.Add(this.btnProductScoreScale);
            this.panelEx4.Controls.Add(this.btnProductSearch);
            this.panelEx4.Controls.Add(this.txtProductCode);
            this.panelEx4.Controls.Add(this.labelEx1);
            this.panelEx4.Controls.Add(this.chkSaleNeedBalance);
            this.panelEx4.Controls.Add(this.btnProductType);
            this.panelEx4.Controls.Add(this.btnProductDiscount);
            this.panelEx4.Controls.Add(this.btnProductDelete);
            this.panelEx4.Controls.Add(this.btnProductModify);
            this.panelEx4.Controls.Add(this.btnProductAdd);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(3, 306);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(760, 57);
            this.panelEx4.TabIndex = 4;
            // 
            // btnSaleCostSetBatch
            // 
            this.btnSaleCostSetBatch.Location = new System.Drawing.Point(132, 30);
            this.btnSaleCostSetBatch.Name = "btnSaleCostSetBatch";
            this.btnSaleCostSetBatch.Size = new System.Drawing.Size(121, 23);
            this.btnSaleCostSetBatch.TabIndex = 17;
            this.btnSaleCostSetBatch.Text = "批量修改配送价格";
            this.btnSaleCostSetBatch.UseVisualStyleBackColor = true;
            this.btnSaleCostSetBatch.Click += new System.EventHandler(this.btnSaleCostSetBatch_Click);
            // 
            // btnProductScoreScale
            // 
            this.btnProductScoreScale.Location = new System.Drawing.Point(5, 30);
            this.btnProductScoreScale.Name = "btnProductScoreScale";
            this.btnProductScoreScale.Size = new System.Drawing.Size(121, 23);
            this.btnProductScoreScale.TabIndex = 13;
            this.btnProductScoreScale.Text = "批量修改积分比例";
            this.btnProductScoreScale.UseVisualStyleBackColor = true;
            this.btnProductScoreScale.Click += new System.EventHandler(this.btnProductScoreScale_Click);
            // 
            // btnProductSearch
            // 
            this.btnProductSearch.Location = new System.Drawing.Point(583, 5);
            this.btnProductSearch.Name = "btnProductSearch";
            this.btnProductSearch.Size = new System.Drawing.Size(44, 23);
            this.btnProductSearch.TabIndex = 12;
            this.btnProductSearch.Text = "检索";
            this.btnProductSearch.UseVisualStyleBackColor = true;
            this.btnProductSearch.Click += new System.EventHandler(this.btnProductSearch_Click);
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(525, 7);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(54, 21);
            this.txtProductCode.TabIndex = 11;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(488, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 10;
            this.labelEx1.Text = "搜索：";
            // 
            // chkSaleNeedBalance
            // 
            this.chkSaleNeedBalance.AutoSize = true;
            this.chkSaleNeedBalance.Checked = true;
            this.chkSaleNeedBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaleNeedBalance.Location = new System.Drawing.Point(633, 9);
            this.chkSaleNeedBalance.Name = "chkSaleNeedBalance";
            this.chkSaleNeedBalance.Size = new System.Drawing.Size(120, 16);
            this.chkSaleNeedBalance.TabIndex = 5;
            this.chkSaleNeedBalance.Text = "无库存不允许销售";
            this.chkSaleNeedBalance.UseVisualStyleBackColor = true;
            this.chkSaleNeedBalance.CheckedChanged += new System.EventHandler(this.chkSaleNeedBalance_CheckedChanged);
            // 
            // btnProductType
            // 
            this.btnProductType.Location = new System.Drawing.Point(290, 6);
            this.btnProductType.Name = "btnProductType";
            this.btnProductType.Size = new System.Drawing.Size(71, 23);
            this.btnProductType.TabIndex = 4;
            this.btnProductType.Text = "类型管理";
            this.btnProductType.UseVisualStyleBackColor = true;
            this.btnProductType.Click += new System.EventHandler(this.btnProductType_Click);
            // 
            // btnProductDiscount
            // 
            this.btnProductDiscount.Location = new System.Drawing.Point(219, 6);
            this.btnProductDiscount.Name = "btnProductDiscount";
            this.btnProductDiscount.Size = new System.Drawing.Size(71, 23);
            this.btnProductDiscount.TabIndex = 3;
            this.btnProductDiscount.Text = "单项打折";
            this.btnProductDiscount.UseVisualStyleBackColor = true;
            this.btnProductDiscount.Click += new System.EventHandler(this.btnProductDiscount_Click);
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new System.Drawing.Point(148, 6);
            this.btnProductDelete.Name = "btnProductDelete";
            this.btnProductDelete.Size = new System.Drawing.Size(71, 23);
            this.btnProductDelete.TabIndex = 2;
            this.btnProductDelete.Text = "删除产品";
            this.btnProductDelete.UseVisualStyleBackColor = true;
            this.btnProductDelete.Click += new System.EventHandler(this.btnProductDelete_Click);
            // 
            // btnProductModify
            // 
            this.btnProductModify.Location = new System.Drawing.Point(76, 6);
            this.btnProductModify.Name = "btnProductModify";
            this.btnProductModify.Size = new System.Drawing.Size(71, 23);
            this.btnProductModify.TabIndex = 1;
            this.btnProductModify.Text = "修改产品";
            this.btnProductModify.UseVisualStyleBackColor = true;
            this.btnProductModify.Click += new System.EventHandler(this.btnProductModify_Click);
            // 
            // btnProductAdd
            // 
            this.btnProductAdd.Location = new System.Drawing.Point(5, 5);
            this.btnProductAdd.Name = "btnProductAdd";
            this.btnProductAdd.Size = new System.Drawing.Size(71, 23);
            this.btnProductAdd.TabIndex = 0;
            this.btnProductAdd.Text = "添加产品";
            this.btnProductAdd.UseVisualStyleBackColor = true;
            this.btnProductAdd.Click += new System.EventHandler(this.btnProductAdd_Click);
            // 
            // tpProject
            // 
            this.tpProject.Controls.Add(this.dgvProject);
            this.tpProject.Controls.Add(this.panelEx5);
            this.tpProject.Location = new System.Drawing.Point(4, 22);
            this.tpProject.Name = "tpProject";
            this.tpProject.Padding = new System.Windows.Forms.Padding(3);
            this.tpProject.Size = new System.Drawing.Size(766, 366);
            this.tpProject.TabIndex = 4;
            this.tpProject.Text = "项目设置";
            this.tpProject.UseVisualStyleBackColor = true;
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.AllowUserToOrderColumns = true;
            this.dgvProject.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProject.DisplaySumRowHeader = false;
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.Location = new System.Drawing.Point(3, 3);
            this.dgvProject.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProject.MergeColumnNames")));
            this.dgvProject.MultiSelect = false;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.RowTemplate.Height = 23;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(760, 328);
            this.dgvProject.SummaryColumns = new string[0];
            this.dgvProject.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProject.SummaryRowSpace = 0;
            this.dgvProject.SummaryRowVisible = false;
            this.dgvProject.SumRowHeaderText = "合计";
            this.dgvProject.SumRowHeaderTextBold = true;
            this.dgvProject.TabIndex = 7;
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.btnProjectScoreScale);
            this.panelEx5.Controls.Add(this.btnProjectSearch);
            this.panelEx5.Controls.Add(this.txtProjectCode);
            this.panelEx5.Controls.Add(this.labelEx2);
            this.panelEx5.Controls.Add(this.btnProjectType);
            this.panelEx5.Controls.Add(this.btnProjectDiscount);
            this.panelEx5.Controls.Add(this.btnProjecttDelete);
            this.panelEx5.Controls.Add(this.btnProjecttModify);
            this.panelEx5.Controls.Add(this.btnProjecttAdd);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(3, 331);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(760, 32);
            this.panelEx5.TabIndex = 6;
            // 
            // btnProjectScoreScale
            // 
            this.btnProjectScoreScale.Location = new System.Drawing.Point(410, 6);
            this.btnProjectScoreScale.Name = "btnProjectScoreScale";
            this.btnProjectScoreScale.Size = new System.Drawing.Size(121, 23);
            this.btnProjectScoreScale.TabIndex = 16;
            this.btnProjectScoreScale.Text = "批量修改积分比例";
            this.btnProjectScoreScale.UseVisualStyleBackColor = true;
            this.btnProjectScoreScale.Click += new System.EventHandler(this.btnProjectScoreScale_Click);
            // 
            // btnProjectSearch
            // 
            this.btnProjectSearch.Location = new System.Drawing.Point(713, 5);
            this.btnProjectSearch.Name = "btnProjectSearch";
            this.btnProjectSearch.Size = new System.Drawing.Size(44, 23);
            this.btnProjectSearch.TabIndex = 15;
            this.btnProjectSearch.Text = "检索";
            this.btnProjectSearch.UseVisualStyleBackColor = true;
            this.btnProjectSearch.Click += new System.EventHandler(this.btnProjectSearch_Click);
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.Location = new System.Drawing.Point(638, 7);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(71, 21);
            this.txtProjectCode.TabIndex = 14;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(569, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 13;
            this.labelEx2.Text = "模糊搜索：";
            // 
            // btnProjectType
            // 
            this.btnProjectType.Location = new System.Drawing.Point(329, 6);
            this.btnProjectType.Name = "btnProjectType";
            this.btnProjectType.Size = new System.Drawing.Size(75, 23);
            this.btnProjectType.TabIndex = 4;
            this.btnProjectType.Text = "类型管理";
            this.btnProjectType.UseVisualStyleBackColor = true;
            this.btnProjectType.Click += new System.EventHandler(this.btnProjectType_Click);
            // 
            // btnProjectDiscount
            // 
            this.btnProjectDiscount.Location = new System.Drawing.Point(248, 6);
            this.btnProjectDiscount.Name = "btnProjectDiscount";
            this.btnProjectDiscount.Size = new System.Drawing.Size(75, 23);
            this.btnProjectDiscount.TabIndex = 3;
            this.btnProjectDiscount.Text = "单项打折";
            this.btnProjectDiscount.UseVisualStyleBackColor = true;
            this.btnProjectDiscount.Click += new System.EventHandler(this.btnProjectDiscount_Click);
            // 
            // btnProjecttDelete
            // 
            this.btnProjecttDelete.Location = new System.Drawing.Point(167, 6);
            this.btnProjecttDelete.Name = "btnProjecttDelete";
            this.btnProjecttDelete.Size = new System.Drawing.Size(75, 23);
            this.btnProjecttDelete.TabIndex = 2;
            this.btnProjecttDelete.Text = "删除项目";
            this.btnProjecttDelete.UseVisualStyleBackColor = true;
            this.btnProjecttDelete.Click += new System.EventHandler(this.btnProjectDelete_Click);
            // 
            // btnProjecttModify
            // 
            this.btnProjecttModify.Location = new System.Drawing.Point(86, 6);
            this.btnProjecttModify.Name = "btnProjecttModify";
            this.btnProjecttModify.Size = new System.Drawing.Size(75, 23);
            this.btnProjecttModify.TabIndex = 1;
            this.btnProjecttModify.Text = "修改项目";
            this.btnProjecttModify.UseVisualStyleBackColor = true;
            this.btnProjecttModify.Click += new System.EventHandler(this.btnProjectModify_Click);
            // 
            // btnProjecttAdd
            // 
            this.btnProjecttAdd.Location = new System.Drawing.Point(5, 5);
            this.btnProjecttAdd.Name = "btnProjecttAdd";
            this.btnProjecttAdd.Size = new System.Drawing.Size(75, 23);
            this.btnProjecttAdd.TabIndex = 0;
            this.btnProjecttAdd.Text = "添加项目";
            this.btnProjecttAdd.UseVisualStyleBackColor = true;
            this.btnProjecttAdd.Click += new System.EventHandler(this.btnProjectAdd_Click);
            // 
            // tpMember
            // 
            this.tpMember.Controls.Add(this.dgvMemberGradeList);
            this.tpMember.Controls.Add(this.pnlMember);
            this.tpMember.Location = new System.Drawing.Point(4, 22);
            this.tpMember.Name = "tpMember";
            this.tpMember.Padding = new System.Windows.Forms.Padding(3);
            this.tpMember.Size = new System.Drawing.Size(766, 366);
            this.tpMember.TabIndex = 5;
            this.tpMember.Text = "会员等级";
            this.tpMember.UseVisualStyleBackColor = true;
            // 
            // dgvMemberGradeList
            // 
            this.dgvMemberGradeList.AllowUserToAddRows = false;
            this.dgvMemberGradeList.AllowUserToDeleteRows = false;
            this.dgvMemberGradeList.AllowUserToOrderColumns = true;
            this.dgvMemberGradeList.AllowUserToResizeRows = false;
            this.dgvMemberGradeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMemberGradeList.DisplaySumRowHeader = false;
            this.dgvMemberGradeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemberGradeList.Location = new System.Drawing.Point(3, 3);
            this.dgvMemberGradeList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvMemberGradeList.MergeColumnNames")));
            this.dgvMemberGradeList.MultiSelect = false;
            this.dgvMemberGradeList.Name = "dgvMemberGradeList";
            this.dgvMemberGradeList.ReadOnly = true;
            this.dgvMemberGradeList.RowHeadersVisible = false;
            this.dgvMemberGradeList.RowTemplate.Height = 23;
            this.dgvMemberGradeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemberGradeList.Size = new System.Drawing.Size(760, 328);
            this.dgvMemberGradeList.SummaryColumns = new string[0];
            this.dgvMemberGradeList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvMemberGradeList.SummaryRowSpace = 0;
            this.dgvMemberGradeList.SummaryRowVisible = false;
            this.dgvMemberGradeList.SumRowHeaderText = "合计";
            this.dgvMemberGradeList.SumRowHeaderTextBold = true;
            this.dgvMemberGradeList.TabIndex = 1;
            // 
            // pnlMember
            // 
            this.pnlMember.Controls.Add(this.btnDeleteMemberGrade);
            this.pnlMember.Controls.Add(this.btnModifyMemberGrade);
            this.pnlMember.Controls.Add(this.btnMemberGradeAdd);
            this.pnlMember.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMember.Location = new System.Drawing.Point(3, 331);
            this.pnlMember.Name = "pnlMember";
            this.pnlMember.Size = new System.Drawing.Size(760, 32);
            this.pnlMember.TabIndex = 0;
            // 
            // btnDeleteMemberGrade
            // 
            this.btnDeleteMemberGrade.Location = new System.Drawing.Point(167, 6);
            this.btnDeleteMemberGrade.Name = "btnDeleteMemberGrade";
            this.btnDeleteMemberGrade.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteMemberGrade.TabIndex = 2;
            this.btnDeleteMemberGrade.Text = "删除等级";
            this.btnDeleteMemberGrade.UseVisualStyleBackColor = true;
            this.btnDeleteMemberGrade.Click += new System.EventHandler(this.btnDeleteMemberGrade_Click);
            // 
            // btnModifyMemberGrade
            // 
            this.btnModifyMemberGrade.Location = new System.Drawing.Point(86, 6);
            this.btnModifyMemberGrade.Name = "btnModifyMemberGrade";
            this.btnModifyMemberGrade.Size = new System.Drawing.Size(75, 23);
            this.btnModifyMemberGrade.TabIndex = 1;
            this.btnModifyMemberGrade.Text = "修改等级";
            this.btnModifyMemberGrade.UseVisualStyleBackColor = true;
            this.btnModifyMemberGrade.Click += new System.EventHandler(this.btnModifyMemberGrade_Click);
            // 
            // btnMemberGradeAdd
            // 
            this.btnMemberGradeAdd.Location = new System.Drawing.Point(5, 5);
            this.btnMemberGradeAdd.Name = "btnMemberGradeAdd";
            this.btnMemberGradeAdd.Size = new System.Drawing.Size(75, 23);
            this.btnMemberGradeAdd.TabIndex = 0;
            this.btnMemberGradeAdd.Text = "添加等级";
            this.btnMemberGradeAdd.UseVisualStyleBackColor = true;
            this.btnMemberGradeAdd.Click += new System.EventHandler(this.btnMemberGradeAdd_Click);
            // 
            // tpManger
            // 
            this.tpManger.Controls.Add(this.dgvOperator);
            this.tpManger.Controls.Add(this.panelEx6);
            this.tpManger.Location = new System.Drawing.Point(4, 22);
            this.tpManger.Name = "tpManger";
            this.tpManger.Padding = new System.Windows.Forms.Padding(3);
            this.tpManger.Size = new System.Drawing.Size(766, 366);
            this.tpManger.TabIndex = 6;
            this.tpManger.Text = "操作员设置";
            this.tpManger.UseVisualStyleBackColor = true;
            // 
            // dgvOperator
            // 
            this.dgvOperator.AllowUserToAddRows = false;
            this.dgvOperator.AllowUserToDeleteRows = false;
            this.dgvOperator.AllowUserToOrderColumns = true;
            this.dgvOperator.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOperator.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOperator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperator.DisplaySumRowHeader = false;
            this.dgvOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOperator.Location = new System.Drawing.Point(3, 3);
            this.dgvOperator.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvOperator.MergeColumnNames")));
            this.dgvOperator.MultiSelect = false;
            this.dgvOperator.Name = "dgvOperator";
            this.dgvOperator.ReadOnly = true;
            this.dgvOperator.RowHeadersVisible = false;
            this.dgvOperator.RowTemplate.Height = 23;
            this.dgvOperator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperator.Size = new System.Drawing.Size(760, 328);
            this.dgvOperator.SummaryColumns = new string[0];
            this.dgvOperator.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvOperator.SummaryRowSpace = 0;
            this.dgvOperator.SummaryRowVisible = false;
            this.dgvOperator.SumRowHeaderText = "合计";
            this.dgvOperator.SumRowHeaderTextBold = true;
            this.dgvOperator.TabIndex = 9;
            // 
            // panelEx6
            // 
            this.panelEx6.Controls.Add(this.btnSpePower);
            this.panelEx6.Controls.Add(this.btnPowerGroup);
            this.panelEx6.Controls.Add(this.btnOperatorDelete);
            this.panelEx6.Controls.Add(this.btnOperatorModify);
            this.panelEx6.Controls.Add(this.btnOperatorAdd);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx6.Location = new System.Drawing.Point(3, 331);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(760, 32);
            this.panelEx6.TabIndex = 8;
            // 
            // btnSpePower
            // 
            this.btnSpePower.Location = new System.Drawing.Point(329, 6);
            this.btnSpePower.Name = "btnSpePower";
            this.btnSpePower.Size = new System.Drawing.Size(124, 23);
            this.btnSpePower.TabIndex = 6;
            this.btnSpePower.Text = "设置当前操作员特权";
            this.btnSpePower.UseVisualStyleBackColor = true;
            this.btnSpePower.Click += new System.EventHandler(this.btnSpePower_Click);
            // 
            // btnPowerGroup
            // 
            this.btnPowerGroup.Location = new System.Drawing.Point(248, 6);
            this.btnPowerGroup.Name = "btnPowerGroup";
            this.btnPowerGroup.Size = new System.Drawing.Size(75, 23);
            this.btnPowerGroup.TabIndex = 4;
            this.btnPowerGroup.Text = "权限组管理";
            this.btnPowerGroup.UseVisualStyleBackColor = true;
            this.btnPowerGroup.Click += new System.EventHandler(this.btnPowerGroup_Click);
            // 
            // btnOperatorDelete
            // 
            this.btnOperatorDelete.Location = new System.Drawing.Point(167, 6);
            this.btnOperatorDelete.Name = "btnOperatorDelete";
            this.btnOperatorDelete.Size = new System.Drawing.Size(75, 23);
            this.btnOperatorDelete.TabIndex = 2;
            this.btnOperatorDelete.Text = "删除操作员";
            this.btnOperatorDelete.UseVisualStyleBackColor = true;
            this.btnOperatorDelete.Click += new System.EventHandler(this.btnOperatorDelete_Click);
            // 
            // btnOperatorModify
            // 
            this.btnOperatorModify.Location = new System.Drawing.Point(86, 6);
            this.btnOperatorModify.Name = "btnOperatorModify";
            this.btnOperatorModify.Size = new System.Drawing.Size(75, 23);
            this.btnOperatorModify.TabIndex = 1;
            this.btnOperatorModify.Text = "修改操作员";
            this.btnOperatorModify.UseVisualStyleBackColor = true;
            this.btnOperatorModify.Click += new System.EventHandler(this.btnOperatorModify_Click);
            // 
            // btnOperatorAdd
            // 
            this.btnOperatorAdd.Location = new System.Drawing.Point(5, 5);
            this.btnOperatorAdd.Name = "btnOperatorAdd";
            this.btnOperatorAdd.Size = new System.Drawing.Size(75, 23);
            this.btnOperatorAdd.TabIndex = 0;
            this.btnOperatorAdd.Text = "添加操作员";
            this.btnOperatorAdd.UseVisualStyleBackColor = true;
            this.btnOperatorAdd.Click += new System.EventHandler(this.btnOperatorAdd_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 392);
            this.Controls.Add(this.tcMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "基础参数设置";
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            this.tcMain.ResumeLayout(false);
            this.tpBrand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.tpStaff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.tpRunning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRunning)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.tpProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tpProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.tpMember.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberGradeList)).EndInit();
            this.pnlMember.ResumeLayout(false);
            this.tpManger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperator)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpBrand;
        private System.Windows.Forms.TabPage tpStaff;
        private System.Windows.Forms.TabPage tpRunning;
        private System.Windows.Forms.TabPage tpProduct;
        private System.Windows.Forms.TabPage tpProject;
        private System.Windows.Forms.TabPage tpMember;
        private System.Windows.Forms.TabPage tpManger;
        private ControlLibs.PanelEx.PanelEx pnlMember;
        private ControlLibs.ButtonEx.ButtonEx btnMemberGradeAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModifyMemberGrade;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteMemberGrade;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvMemberGradeList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBrandList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnBrandDelete;
        private ControlLibs.ButtonEx.ButtonEx btnBrandModify;
        private ControlLibs.ButtonEx.ButtonEx btnBrandAdd;
        private ControlLibs.ButtonEx.ButtonEx btnBrandType;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvStaffList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnStaffGrade;
        private ControlLibs.ButtonEx.ButtonEx btnStaffDelete;
        private ControlLibs.ButtonEx.ButtonEx btnStaffModify;
        private ControlLibs.ButtonEx.ButtonEx btnStaffAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvRunning;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.ButtonEx.ButtonEx btnRunningDelete;
        private ControlLibs.ButtonEx.ButtonEx btnRunningAddBatch;
        private ControlLibs.ButtonEx.ButtonEx btnRunningAdd;
        private ControlLibs.ButtonEx.ButtonEx btnRunningType;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProduct;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.ButtonEx.ButtonEx btnProductType;
        private ControlLibs.ButtonEx.ButtonEx btnProductDiscount;
        private ControlLibs.ButtonEx.ButtonEx btnProductDelete;
        private ControlLibs.ButtonEx.ButtonEx btnProductModify;
        private ControlLibs.ButtonEx.ButtonEx btnProductAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProject;
        private ControlLibs.PanelEx.PanelEx panelEx5;
        private ControlLibs.ButtonEx.ButtonEx btnProjectType;
        private ControlLibs.ButtonEx.ButtonEx btnProjectDiscount;
        private ControlLibs.ButtonEx.ButtonEx btnProjecttDelete;
        private ControlLibs.ButtonEx.ButtonEx btnProjecttModify;
        private ControlLibs.ButtonEx.ButtonEx btnProjecttAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvOperator;
        private ControlLibs.PanelEx.PanelEx panelEx6;
        private ControlLibs.ButtonEx.ButtonEx btnPowerGroup;
        private ControlLibs.ButtonEx.ButtonEx btnOperatorDelete;
        private ControlLibs.ButtonEx.ButtonEx btnOperatorModify;
        private ControlLibs.ButtonEx.ButtonEx btnOperatorAdd;
        private ControlLibs.ButtonEx.ButtonEx btnMoveStaff;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSaleNeedBalance;
        private ControlLibs.ButtonEx.ButtonEx btnProductSearch;
        private ControlLibs.TextBoxEx.TextBoxEx txtProductCode;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnProjectSearch;
        private ControlLibs.TextBoxEx.TextBoxEx txtProjectCode;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnProductScoreScale;
        private ControlLibs.ButtonEx.ButtonEx btnProjectScoreScale;
        private ControlLibs.ButtonEx.ButtonEx btnSaleCostSetBatch;
        private ControlLibs.ButtonEx.ButtonEx btnSpePower;
    }
}
