/*
 * Lists members whose solar or lunar birthday falls a chosen number of days from today, and lets
 * the user pick some of them for a birthday SMS. On load the form reads the birthday SMS template
 * and runs the same search as the recount button. That search fills both the grid and the field
 * allmi. The send button then matches checked grid rows back to allmi by the hidden MemberID
 * column. The chosen members, the day offset and the template are passed to the SMS dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using FuncUtility;

namespace BrameVex.Member
{
    public class FrmBirthdayMemberList : BaseForm
    {
        /// <summary>
        /// Members from the last search, solar matches first and then lunar ones. It is null before
        /// any search and after a search with neither box checked.
        /// </summary>
        private Entity.MemberInfo[] allmi;
        private IContainer components;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx txtDelayDay;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkLunar;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSolar;
        private ControlLibs.ButtonEx.ButtonEx btnStat;
        private ControlLibs.ButtonEx.ButtonEx btnSendSms;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvlist;
        private DataGridViewCheckBoxColumn IsSend;
        private DataGridViewTextBoxColumn MemberID;
        private DataGridViewTextBoxColumn MemberName;
        private DataGridViewTextBoxColumn CardNumber;
        private DataGridViewTextBoxColumn MobilePhone;
        private DataGridViewTextBoxColumn BirthDate;
        private DataGridViewTextBoxColumn BirthType;
        private DataGridViewTextBoxColumn LastConsumeTime;
        private DataGridViewTextBoxColumn Score;
        private DataGridViewTextBoxColumn Balance;

        /// <summary>
        /// Birthday SMS text. It stays empty when no birthday template has a type name, and then
        /// sending stays disabled.
        /// </summary>
        private string BirthSmsTemplate = "";

        public FrmBirthdayMemberList()
        {
            this.InitializeComponent();
        }

        private void FrmBirthdayMemberList_Load(object sender, System.EventArgs e)
        {
            SmsTemplate template = new SmsTemplate();
            Entity.SmsTemplateInfo model = template.GetBirthItem();
            if (model.TypeName != null && model.TypeName != "") 
            {
                this.BirthSmsTemplate = model.TempContent;
            }

            // Sending needs both the shared SMS connection flag and a template. Without either,
            // the button stays off for the life of the form.
            if (BaseForm.GBL_IsSmsConnected && this.BirthSmsTemplate != "") {
                this.btnSendSms.Enabled = true;
            } else{
                this.btnSendSms.Enabled = false;
            }

            // Both birthday check boxes start checked, so the first list on open covers both
            // kinds.
            this.btnStat_Click(null, null);
        }

        private void btnStat_Click(object sender, System.EventArgs e)
        {
            if (!this.chkLunar.Checked && !this.chkSolar.Checked) {
                this.dgvlist.Rows.Clear();
                DataProcess.BaseProcess.Msg("农历和阳历生日至少选择一个");
                // Clearing allmi makes the send button report that there are no members, instead
                // of offering an old list.
                this.allmi = null;
                return;
            }
            int num = Convert.ToInt32(this.txtDelayDay.Value);
            // The target day is today plus the offset. For example, an offset of 3 on Jan 30 gives
            // Feb 2, so the solar query asks for month 2, day 2.
            DateTime dt = DateTime.Now.AddDays((double) num);
            // The lunar query uses the lunar month and day of that same target date.
            ChineseDate date = new ChineseDate(dt.Year, dt.Month, dt.Day, null);
            DataProcess.Member access = new DataProcess.Member();
            Entity.MemberInfo[] mia = null;
            if (this.chkSolar.Checked) {
                mia = access.BirthMember(dt.Month, dt.Day, "Solar", DataProcess.BaseProcess.SoftAccountID);
            }
            Entity.MemberInfo[] infoArray2 = null;
            if (this.chkLunar.Checked) {
                infoArray2 = access.BirthMember(date.ChineseMonth, date.ChineseDay, "Lunar", DataProcess.BaseProcess.SoftAccountID);
            }

            // Results are only appended, so a member returned by both queries shows up twice.
            ArrayList list = new ArrayList();
            int i;
            if (mia != null) {
                for (i = 0; i < mia.Length; i++) {
                    list.Add(mia[i]);
                }
            }
            int j;
            if (infoArray2 != null) {
                for (j = 0; j < infoArray2.Length; j++) {
                    list.Add(infoArray2[j]);
                }
            }
            this.allmi = (Entity.MemberInfo[]) list.ToArray(typeof(Entity.MemberInfo));
            this.dgvlist.Rows.Clear();
            if (this.allmi != null) {
                for (int k = 0; k < this.allmi.Length; k++) {
                    // Only rows with a valid mobile number start checked. The user can still tick
                    // the others by hand.
                    if (Utils.IsValidMobile(this.allmi[k].MobilePhone)) {
                        // Each value's position must match the column order set in
                        // InitializeComponent.
                        this.dgvlist.Rows.Add(new object[] { true, this.allmi[k].GID, this.allmi[k].MemberName, this.allmi[k].CardNumber,this.allmi[k].MobilePhone, this.allmi[k].BirthDate, this.allmi[k].BirthType, this.allmi[k].LastConsumeTime, this.allmi[k].BalanceScore, this.allmi[k].Balance });
                    } else {
                        this.dgvlist.Rows.Add(new object[] { false, this.allmi[k].GID, this.allmi[k].MemberName, this.allmi[k].CardNumber,this.allmi[k].MobilePhone, this.allmi[k].BirthDate, this.allmi[k].BirthType, this.allmi[k].LastConsumeTime, this.allmi[k].BalanceScore, this.allmi[k].Balance });
                    }
                }
            }            
        }

        private void btnSendSms_Click(object sender, System.EventArgs e)
        {
            if (this.allmi != null) {
                ArrayList list = new ArrayList();
                // For each member, rows are scanned for a checked row with the same GID. The break
                // stops a member being added again for a second matching row.
                for (int i = 0; i < this.allmi.Length; i++) {
                    for (int j = 0; j < this.dgvlist.Rows.Count; j++) {
                        bool flag = (bool) this.dgvlist.Rows[j].Cells["IsSend"].Value;
                        string a = this.dgvlist.Rows[j].Cells["MemberID"].Value.ToString();
                        if (flag && (a == this.allmi[i].GID)) {
                            list.Add(this.allmi[i]);
                            break;
                        }
                    }
                }
                Entity.MemberInfo[] miArray = (Entity.MemberInfo[])list.ToArray(typeof(Entity.MemberInfo));
                if (miArray.Length > 0) {
                    FrmMemberBirthSms sms = new FrmMemberBirthSms(Convert.ToInt32(this.txtDelayDay.Value), this.BirthSmsTemplate, miArray);
                    sms.ShowDialog(this);
                } else {
                    DataProcess.BaseProcess.Msg("请勾选生日会员");
                }
            } else {
                DataProcess.BaseProcess.Msg("根据指定检查条件，没有任何生日会员");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The send handler looks up the column names "IsSend" and "MemberID" by string, so
        /// renaming those columns would break it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridcellstyle1 = new DataGridViewCellStyle();
            ComponentResourceManager res = new ComponentResourceManager(typeof(FrmBirthdayMemberList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnSendSms = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStat = new ControlLibs.ButtonEx.ButtonEx();
            this.chkLunar = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSolar = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtDelayDay = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvlist = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.IsSend = new DataGridViewCheckBoxColumn();
            this.MemberID = new DataGridViewTextBoxColumn();
            this.MemberName = new DataGridViewTextBoxColumn();
            this.CardNumber = new DataGridViewTextBoxColumn();
            this.MobilePhone = new DataGridViewTextBoxColumn();
            this.BirthDate = new DataGridViewTextBoxColumn();
            this.BirthType = new DataGridViewTextBoxColumn();
            this.LastConsumeTime = new DataGridViewTextBoxColumn();
            this.Score = new DataGridViewTextBoxColumn();
            this.Balance = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.txtDelayDay.BeginInit();
            this.dgvlist.BeginInit();
            base.SuspendLayout();
            this.panelEx1.Controls.Add(this.btnSendSms);
            this.panelEx1.Controls.Add(this.btnStat);
            this.panelEx1.Controls.Add(this.chkLunar);
            this.panelEx1.Controls.Add(this.chkSolar);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.txtDelayDay);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(769, 0x20);
            this.panelEx1.TabIndex = 0;
            this.btnSendSms.Location = new Point(0x252, 5);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new Size(0x62, 0x17);
            this.btnSendSms.TabIndex = 6;
            this.btnSendSms.Text = "发送祝福短信";
            this.btnSendSms.UseVisualStyleBackColor = true;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            this.btnStat.Location = new Point(0x201, 5);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new Size(0x4b, 0x17);
            this.btnStat.TabIndex = 5;
            this.btnStat.Text = "重新统计";
            this.btnStat.UseVisualStyleBackColor = true;
            this.btnStat.Click += new System.EventHandler(this.btnStat_Click);
            this.chkLunar.AutoSize = true;
            this.chkLunar.Checked = true;
            this.chkLunar.CheckState = CheckState.Checked;
            this.chkLunar.Location = new Point(0x1b3, 9);
            this.chkLunar.Name = "chkLunar";
            this.chkLunar.Size = new Size(0x48, 0x10);
            this.chkLunar.TabIndex = 4;
            this.chkLunar.Text = "农历生日";
            this.chkLunar.UseVisualStyleBackColor = true;
            this.chkSolar.AutoSize = true;
            this.chkSolar.Checked = true;
            this.chkSolar.CheckState = CheckState.Checked;
            this.chkSolar.Location = new Point(0x165, 9);
            this.chkSolar.Name = "chkSolar";
            this.chkSolar.Size = new Size(0x48, 0x10);
            this.chkSolar.TabIndex = 3;
            this.chkSolar.Text = "阳历生日";
            this.chkSolar.UseVisualStyleBackColor = true;
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new Point(0x67, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0xef, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "天后生日的会员，数值为“0”表示统计当天";
            this.txtDelayDay.Location = new Point(0x29, 6);
            this.txtDelayDay.Name = "txtDelayDay";
            this.txtDelayDay.Size = new Size(0x3b, 0x15);
            this.txtDelayDay.TabIndex = 1;
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(12, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x1d, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "统计";
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToResizeRows = false;
            gridcellstyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridcellstyle1.BackColor = SystemColors.Control;
            gridcellstyle1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            gridcellstyle1.ForeColor = SystemColors.WindowText;
            gridcellstyle1.SelectionBackColor = SystemColors.Highlight;
            gridcellstyle1.SelectionForeColor = SystemColors.HighlightText;
            gridcellstyle1.WrapMode =  DataGridViewTriState.False;
            this.dgvlist.ColumnHeadersDefaultCellStyle = gridcellstyle1;
            this.dgvlist.ColumnHeadersHeightSizeMode =  DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvlist.Columns.AddRange(new DataGridViewColumn[] { this.IsSend, this.MemberID, this.MemberName, this.CardNumber, this.MobilePhone, this.BirthDate, this.BirthType, this.LastConsumeTime, this.Score, this.Balance });
            this.dgvlist.DisplaySumRowHeader = false;
            this.dgvlist.Dock = DockStyle.Fill;
            this.dgvlist.Location = new Point(0, 0x20);
            this.dgvlist.MergeColumnNames = (List<string>) res.GetObject("dgvlist.MergeColumnNames");
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.RowHeadersVisible = false;
            this.dgvlist.RowTemplate.Height = 0x17;
            this.dgvlist.SelectionMode =  DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.Size = new Size(0x301, 430);
            this.dgvlist.SummaryColumns = new string[0];
            this.dgvlist.SummaryRowBackColor = Color.White;
            this.dgvlist.SummaryRowSpace = 0;
            this.dgvlist.SummaryRowVisible = false;
            this.dgvlist.SumRowHeaderText = "合计";
            this.dgvlist.SumRowHeaderTextBold = true;
            this.dgvlist.TabIndex = 3;
            this.IsSend.FillWeight = 121.8274f;
            this.IsSend.HeaderText = "选择";
            this.IsSend.Name = "IsSend";
            this.IsSend.Width = 40;
            this.MemberID.HeaderText = "MemberID";
            this.MemberID.Name = "MemberID";
            this.MemberID.ReadOnly = true;
            this.MemberID.Visible = false;
            this.MemberName.FillWeight = 95.63452f;
            this.MemberName.HeaderText = "会员名称";
            this.MemberName.Name = "MemberName";
            this.MemberName.ReadOnly = true;
            this.MemberName.Width = 0x5f;
            this.CardNumber.HeaderText = "会员卡号";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.Width = 0x5f;
            this.MobilePhone.FillWeight = 95.63452f;
            this.MobilePhone.HeaderText = "手机号码";
            this.MobilePhone.Name = "MobilePhone";
            this.MobilePhone.ReadOnly = true;
            this.MobilePhone.Width = 0x5f;
            this.BirthDate.FillWeight = 95.63452f;
            this.BirthDate.HeaderText = "生日日期";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            this.BirthDate.Width = 80;
            this.BirthType.FillWeight = 95.63452f;
            this.BirthType.HeaderText = "生日类型";
            this.BirthType.Name = "BirthType";
            this.BirthType.ReadOnly = true;
            this.BirthType.Width = 80;
            this.LastConsumeTime.HeaderText = "最后来店消费";
            this.LastConsumeTime.Name = "LastConsumeTime";
            this.Score.HeaderText = "当前积分";
            this.Score.Name = "Score";
            this.Score.Width = 80;
            this.Balance.HeaderText = "当前余额";
            this.Balance.Name = "Balance";
            this.Balance.Width = 80;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode =  AutoScaleMode.Font;
            base.ClientSize = new Size(0x301, 0x1ce);
            base.Controls.Add(this.dgvlist);
            base.Controls.Add(this.panelEx1);
            base.FormBorderStyle =  FormBorderStyle.FixedSingle;
            base.Icon = (Icon) res.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmBirthdayMemberList";
            base.ShowInTaskbar = false;
            base.StartPosition =  FormStartPosition.CenterParent;
            this.Text = "会员生日统计";
            base.Load += new System.EventHandler(this.FrmBirthdayMemberList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.txtDelayDay.EndInit();
            this.dgvlist.EndInit();
            base.ResumeLayout(false);
        }
    }
}
