/*
 * Lets the user pick projects and set one score scale on all of them in a single batch. A search
 * fills the left grid from the selected project type and keyword. Double-click, add-selected and
 * add-all copy rows into the right grid, matching on GID in the hidden PGID column so each project
 * appears only once. Saving checks the scale, gathers the selected GIDs and starts a background
 * thread that updates them inside one transaction. The thread sends its result message back to the
 * UI thread, which then sets the form's DialogResult. The IsWorking flag, set when saving starts,
 * locks the selection and save buttons while the thread runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;
namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 项目积分比例批量设置窗体
    /// </summary>
    public class FrmProjectScoreScale : BaseForm
    {
        public FrmProjectScoreScale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set to true just before the update thread starts; every handler that changes the
        /// selection or starts a save checks it first and only shows a wait message.
        /// </summary>
        private bool IsWorking = false;

        #region 窗体事件

        private void FrmProjectScoreScale_Load(object sender, EventArgs e)
        {
            // The type combo must be filled first, because btnSearch_Click casts
            // cboType.SelectedItem and reads its GID.
            BindType();
            btnSearch_Click(null, null);
        }

        private void BindType()
        {
            ProjectType o = new ProjectType();
            ProjectTypeInfo[] pti = o.GetList();
            // Entry with an empty GID that stands for all types; it is passed to FillComboBox
            // together with the fetched types.
            ProjectTypeInfo all = new ProjectTypeInfo();
            all.GID = "";
            all.TypeName = "所有类型";
            BaseProcess.FillComboBox(cboType, "TypeName", "GID", pti, all, all);
        }

        #endregion

        #region 查询

        /// <summary>
        /// Runs the query for the selected type GID (empty for the all-types entry) and the trimmed
        /// keyword, then binds the result with GID as the key column. Each column spec gives a
        /// field name, a header and a width, e.g. ProjectName shown as 项目名称 at width 110.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            ProjectTypeInfo type = (ProjectTypeInfo)cboType.SelectedItem;
            Project o = new Project();
            ProjectInfo[] pi = o.GetList(type.GID, key);
            DataSet ds = BaseProcess.GetDataSet(pi);
            BaseProcess.FillDataGridView(dgvProject, "GID",
                new string[]{
                    "GID:GID:80",
                    "ProjectName:项目名称:110",
                    "ProjectCode:项目编号:90",
                    "TypeName:项目类型:60",
                    "ScoreScale:积分比例:60"
                }, ds
                );
        }

        #endregion

        #region 选择项目

        /// <summary>
        /// Also called by btnSingleAdd_Click with null arguments; neither argument is used. An
        /// empty key means no row is selected, and nothing happens.
        /// </summary>
        private void dgvProject_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            string gid;
            gid = (string)(object)BaseProcess.FindKeyValueFormGridSingle(this.dgvProject);
            if (gid != "")
            {
                Project o = new Project();
                // The project is reloaded by GID rather than read from the grid row. A null or
                // empty name is taken to mean the project no longer exists.
                ProjectInfo pi = o.GetItem(gid);
                if (pi.ProjectName == null || pi.ProjectName == "")
                {
                    BaseProcess.Msg("项目已经不存在");
                    return;
                }
                AddProject(pi, false);
            }
        }

        /// <summary>
        /// Scans the hidden PGID column of the selected grid for pi.GID, so adding the same project
        /// twice leaves one row. Silence hides the duplicate message during bulk adds.
        /// </summary>
        private void AddProject(ProjectInfo pi, bool Silence)
        {
            bool isexists = false;
            int i;
            string gid;
            for (i = 0; i < dgvSelected.Rows.Count; i++)
            {
                gid = dgvSelected.Rows[i].Cells["PGID"].Value.ToString();
                if (gid == pi.GID)
                {
                    isexists = true;
                    break;
                }
            }
            if (isexists)
            {
                if (!Silence)
                {
                    BaseProcess.Msg("项目已经选择，无需再次添加");
                }
                return;
            }
            // Values must follow the dgvSelected column order: PGID, sProjectName, sProjectCode,
            // pTypeName, sScoreScale.
            dgvSelected.Rows.Add(
                new object[] { 
                    pi.GID,
                    pi.ProjectName,
                    pi.ProjectCode,
                    pi.TypeName,
                    pi.ScoreScale
                 });
        }

        private void btnSingleAdd_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            dgvProject_MouseDoubleClick(null, null);
        }

        private void btnAllAdd_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            // Adds only the rows now in the left grid, which is the current search result. Rows
            // are built from the cell values without going back to storage, and duplicates are
            // skipped silently.
            for (int i = 0; i < dgvProject.Rows.Count; i++)
            {
                ProjectInfo pi = new ProjectInfo();
                pi.GID = dgvProject.Rows[i].Cells["GID"].Value.ToString();
                pi.ProjectName = dgvProject.Rows[i].Cells["ProjectName"].Value.ToString();
                pi.ProjectCode = dgvProject.Rows[i].Cells["ProjectCode"].Value.ToString();
                pi.TypeName = dgvProject.Rows[i].Cells["TypeName"].Value.ToString();
                pi.ScoreScale = Utils.GetDecimal(
                    dgvProject.Rows[i].Cells["ScoreScale"].Value.ToString()
                    );
                AddProject(pi, true);
            }
        }

        private void btnSingleDelete_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            DataGridViewRow r;
            // CurrentRow is null when the grid is empty or has no current row; nothing is removed
            // then.
            r = this.dgvSelected.CurrentRow;
            if (r != null)
            {
                dgvSelected.Rows.RemoveAt(r.Index);
            }
        }

        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            dgvSelected.Rows.Clear();
        }


        #endregion

        #region 保存

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            // The text is parsed and rounded to four decimal places, so 0.12341 becomes 0.1234.
            // Zero passes the check below; only negative values are rejected.
            decimal scale = Utils.RoundDecimal(Utils.GetDecimal(txtScale.Text), 4);
            if (scale < 0)
            {
                BaseProcess.Msg("积分比例不能小于零！");
                txtScale.Focus();
                return;
            }
            if (dgvSelected.Rows.Count <= 0)
            {
                BaseProcess.Msg("请先选择添加待修改的项目");
                return;
            }
            if (
                BaseProcess.Confirm(
                "确认将所选的【" + dgvSelected.Rows.Count + "】个项目的积分比例修改为：" + scale + "吗？"
                ))
            {
                IsWorking = true;//指明工作状态
                // GIDs are read from the grid on the UI thread, because the worker thread must not
                // touch controls.
                string[] gids = new string[dgvSelected.Rows.Count];
                int i;
                for (i = 0; i < dgvSelected.Rows.Count; i++)
                {
                    gids[i] =
                    dgvSelected.Rows[i].Cells["PGID"].Value.ToString();
                }
                // ParameterizedThreadStart takes a single object, so the arguments are packed by
                // position: index 0 holds the GIDs and index 1 holds the scale. WorkThread unpacks
                // them in that order.
                object[] others = new object[] 
                {   
                    gids,
                    scale
                };
                Thread t = new Thread(new ParameterizedThreadStart(WorkThread));
                // A background thread does not keep the process alive if the application exits
                // while the update is running.
                t.IsBackground = true;
                t.Start(others);
            }
        }

        /// <summary>
        /// Runs every UpdateScale call inside one transaction. Any exception in the loop or in the
        /// commit rolls back the whole batch and reports failure, so the form never shows partial
        /// success. The exception itself is discarded.
        /// </summary>
        private void WorkThread(object obj)
        {
            object[] pars = (object[])obj;
            string[] gids = (string[])pars[0];
            decimal scale = (decimal)pars[1];
            Project o = new Project();
            BaseProcess.StartTrans();
            try
            {
                for (int i = 0; i < gids.Length; i++)
                {
                    o.UpdateScale(gids[i], scale);
                }
                BaseProcess.CommitTrans();
                // Runs only after CommitTrans returns, so the count shown is the number of GIDs
                // submitted.
                SuccessMsg("成功将【" + gids.Length + "】个项目积分比例修改为：" + scale);
            }
            catch
            {
                BaseProcess.RollBackTrans();
                FailMsg("发生了系统错误，修改失败，操作已经回滚！");
            }
        }

        /// <summary>
        /// Delegate types that let the worker thread send a message back to the UI thread.
        /// </summary>
        private delegate void SuccessMsgCallBack(string msg);
        /// <summary>
        /// Called from the worker thread. Invoke re-enters this method on the UI thread and waits
        /// for it, then the worker returns early. Setting DialogResult to OK closes the form when
        /// it was shown with ShowDialog.
        /// </summary>
        private void SuccessMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                SuccessMsgCallBack cb = new SuccessMsgCallBack(SuccessMsg);
                Invoke(cb, new object[] 
                {
                    msg
                });
                return;
            }
            BaseProcess.Msg(msg);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        private delegate void FailMsgCallBack(string msg);
        /// <summary>
        /// Same UI-thread handoff as SuccessMsg, but it sets DialogResult to Cancel after a
        /// rollback.
        /// </summary>
        private void FailMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                FailMsgCallBack cb = new FailMsgCallBack(FailMsg);
                Invoke(cb, new object[] 
                {
                    msg
                });
                return;
            }
            BaseProcess.Msg(msg);
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

       

        #endregion




        #region 窗体控件

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on explicit disposal, then lets the
            // base form dispose its controls.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectScoreScale));
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.dgvProject = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvSelected = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSingleDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAllDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAllAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSingleAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.PGID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sScoreScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvProject);
            this.groupBoxEx1.Controls.Add(this.panelEx1);
            this.groupBoxEx1.Controls.Add(this.panelEx3);
            this.groupBoxEx1.Location = new System.Drawing.Point(13, 13);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(350, 326);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "全部项目(双击加入选择)";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.dgvSelected);
            this.groupBoxEx2.Controls.Add(this.panelEx2);
            this.groupBoxEx2.Controls.Add(this.panelEx4);
            this.groupBoxEx2.Location = new System.Drawing.Point(369, 13);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(350, 326);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "已选项目";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboType);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.txtKey);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 17);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(344, 26);
            this.panelEx1.TabIndex = 0;
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.AllowUserToOrderColumns = true;
            this.dgvProject.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProject.DisplaySumRowHeader = false;
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.Location = new System.Drawing.Point(3, 43);
            this.dgvProject.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProject.MergeColumnNames")));
            this.dgvProject.MultiSelect = false;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.RowTemplate.Height = 23;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(344, 254);
            this.dgvProject.SummaryColumns = new string[0];
            this.dgvProject.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProject.SummaryRowSpace = 0;
            this.dgvProject.SummaryRowVisible = false;
            this.dgvProject.SumRowHeaderText = "合计";
            this.dgvProject.SumRowHeaderTextBold = true;
            this.dgvProject.TabIndex = 6;
            this.dgvProject.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvProject_MouseDoubleClick);
            // 
            // dgvSelected
            // 
            this.dgvSelected.AllowUserToAddRows = false;
            this.dgvSelected.AllowUserToDeleteRows = false;
            this.dgvSelected.AllowUserToOrderColumns = true;
            this.dgvSelected.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PGID,
            this.sProjectName,
            this.sProjectCode,
            this.pTypeName,
            this.sScoreScale});
            this.dgvSelected.DisplaySumRowHeader = false;
            this.dgvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelected.Location = new System.Drawing.Point(3, 43);
            this.dgvSelected.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvSelected.MergeColumnNames")));
            this.dgvSelected.MultiSelect = false;
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.ReadOnly = true;
            this.dgvSelected.RowHeadersVisible = false;
            this.dgvSelected.RowTemplate.Height = 23;
            this.dgvSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelected.Size = new System.Drawing.Size(344, 254);
            this.dgvSelected.SummaryColumns = new string[0];
            this.dgvSelected.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvSelected.SummaryRowSpace = 0;
            this.dgvSelected.SummaryRowVisible = false;
            this.dgvSelected.SumRowHeaderText = "合计";
            this.dgvSelected.SumRowHeaderTextBold = true;
            this.dgvSelected.TabIndex = 8;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.btnAllDelete);
            this.panelEx2.Controls.Add(this.btnSingleDelete);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 17);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(344, 26);
            this.panelEx2.TabIndex = 7;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(8, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "检索：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(47, 2);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(79, 21);
            this.txtKey.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(132, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(41, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "类型：";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(170, 3);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(105, 20);
            this.cboType.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(282, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(51, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSingleDelete
            // 
            this.btnSingleDelete.Location = new System.Drawing.Point(185, 2);
            this.btnSingleDelete.Name = "btnSingleDelete";
            this.btnSingleDelete.Size = new System.Drawing.Size(75, 23);
            this.btnSingleDelete.TabIndex = 0;
            this.btnSingleDelete.Text = "删除所选";
            this.btnSingleDelete.UseVisualStyleBackColor = true;
            this.btnSingleDelete.Click += new System.EventHandler(this.btnSingleDelete_Click);
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Location = new System.Drawing.Point(266, 2);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(75, 23);
            this.btnAllDelete.TabIndex = 1;
            this.btnAllDelete.Text = "清空所选";
            this.btnAllDelete.UseVisualStyleBackColor = true;
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.labelEx4);
            this.panelEx3.Controls.Add(this.btnAllAdd);
            this.panelEx3.Controls.Add(this.btnSingleAdd);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(3, 297);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(344, 26);
            this.panelEx3.TabIndex = 7;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Controls.Add(this.txtScale);
            this.panelEx4.Controls.Add(this.labelEx3);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(3, 297);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(344, 26);
            this.panelEx4.TabIndex = 9;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(9, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(185, 12);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "将已选项目积分比例批量修改为：";
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(191, 2);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(69, 21);
            this.txtScale.TabIndex = 1;
            this.txtScale.Text = "1.0000";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(265, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "执行修改";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAllAdd
            // 
            this.btnAllAdd.Location = new System.Drawing.Point(266, 1);
            this.btnAllAdd.Name = "btnAllAdd";
            this.btnAllAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAllAdd.TabIndex = 1;
            this.btnAllAdd.Text = "全部添加";
            this.btnAllAdd.UseVisualStyleBackColor = true;
            this.btnAllAdd.Click += new System.EventHandler(this.btnAllAdd_Click);
            // 
            // btnSingleAdd
            // 
            this.btnSingleAdd.Location = new System.Drawing.Point(187, 1);
            this.btnSingleAdd.Name = "btnSingleAdd";
            this.btnSingleAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSingleAdd.TabIndex = 0;
            this.btnSingleAdd.Text = "添加所选";
            this.btnSingleAdd.UseVisualStyleBackColor = true;
            this.btnSingleAdd.Click += new System.EventHandler(this.btnSingleAdd_Click);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(8, 7);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(173, 12);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "注：全部添加仅限当前检索结果";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(8, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(161, 12);
            this.labelEx5.TabIndex = 2;
            this.labelEx5.Text = "请从左侧表格选择待修改项目";
            // 
            // PGID
            // 
            this.PGID.HeaderText = "PGID";
            this.PGID.Name = "PGID";
            this.PGID.ReadOnly = true;
            this.PGID.Visible = false;
            // 
            // sProjectName
            // 
            this.sProjectName.HeaderText = "项目名称";
            this.sProjectName.Name = "sProjectName";
            this.sProjectName.ReadOnly = true;
            this.sProjectName.Width = 110;
            // 
            // sProjectCode
            // 
            this.sProjectCode.HeaderText = "项目编号";
            this.sProjectCode.Name = "sProjectCode";
            this.sProjectCode.ReadOnly = true;
            this.sProjectCode.Width = 90;
            // 
            // pTypeName
            // 
            this.pTypeName.HeaderText = "项目类型";
            this.pTypeName.Name = "pTypeName";
            this.pTypeName.ReadOnly = true;
            this.pTypeName.Width = 60;
            // 
            // sScoreScale
            // 
            this.sScoreScale.HeaderText = "积分比例";
            this.sScoreScale.Name = "sScoreScale";
            this.sScoreScale.ReadOnly = true;
            this.sScoreScale.Width = 60;
            // 
            // FrmProjectScoreScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 351);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectScoreScale";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目积分比例批量修改";
            this.Load += new System.EventHandler(this.FrmProjectScoreScale_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        /// <summary>
        /// Left grid, rebuilt by each search. btnAllAdd_Click reads its cells by data field names
        /// such as GID and ScoreScale.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProject;
        /// <summary>
        /// Right grid holding the chosen projects; its columns are fixed in the designer instead of
        /// bound to data.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSelected;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.ButtonEx.ButtonEx btnSingleDelete;
        private ControlLibs.ButtonEx.ButtonEx btnAllDelete;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        /// <summary>
        /// Scale input, prefilled with 1.0000; btnSave_Click parses and rounds its text.
        /// </summary>
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScale;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnAllAdd;
        private ControlLibs.ButtonEx.ButtonEx btnSingleAdd;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        /// <summary>
        /// Hidden column holding the project GID; AddProject and btnSave_Click look it up by the
        /// name PGID.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PGID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn pTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sScoreScale;
        #endregion



    }
}
