namespace BrameVex.ParaConfig
{
    partial class FrmMemberGradeOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberGradeOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtGradeName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtProjectDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtProductDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtExpiredDay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtConvertRate = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvProductProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvProjectProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.groupBoxEx2.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "等级名称：";
            // 
            // txtGradeName
            // 
            this.txtGradeName.Location = new System.Drawing.Point(81, 8);
            this.txtGradeName.Name = "txtGradeName";
            this.txtGradeName.Size = new System.Drawing.Size(159, 21);
            this.txtGradeName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 40);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "会员卡费：";
            // 
            // txtCardFee
            // 
            this.txtCardFee.Location = new System.Drawing.Point(81, 35);
            this.txtCardFee.Name = "txtCardFee";
            this.txtCardFee.Size = new System.Drawing.Size(159, 21);
            this.txtCardFee.TabIndex = 3;
            this.txtCardFee.Text = "10";
            // 
            // txtProjectDiscount
            // 
            this.txtProjectDiscount.Location = new System.Drawing.Point(331, 8);
            this.txtProjectDiscount.Name = "txtProjectDiscount";
            this.txtProjectDiscount.Size = new System.Drawing.Size(159, 21);
            this.txtProjectDiscount.TabIndex = 5;
            this.txtProjectDiscount.Text = "1";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(263, 15);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "项目折扣：";
            // 
            // txtProductDiscount
            // 
            this.txtProductDiscount.Location = new System.Drawing.Point(331, 36);
            this.txtProductDiscount.Name = "txtProductDiscount";
            this.txtProductDiscount.Size = new System.Drawing.Size(159, 21);
            this.txtProductDiscount.TabIndex = 7;
            this.txtProductDiscount.Text = "1";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(263, 42);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "产品折扣：";
            // 
            // txtExpiredDay
            // 
            this.txtExpiredDay.DecimalDigits = 0;
            this.txtExpiredDay.Location = new System.Drawing.Point(81, 62);
            this.txtExpiredDay.MaxLength = 5;
            this.txtExpiredDay.Name = "txtExpiredDay";
            this.txtExpiredDay.Size = new System.Drawing.Size(159, 21);
            this.txtExpiredDay.TabIndex = 9;
            this.txtExpiredDay.Text = "365";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 67);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "有效天数：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(334, 352);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(415, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(263, 67);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(89, 12);
            this.labelEx6.TabIndex = 12;
            this.labelEx6.Text = "积分折现比例：";
            // 
            // txtConvertRate
            // 
            this.txtConvertRate.Location = new System.Drawing.Point(352, 62);
            this.txtConvertRate.Name = "txtConvertRate";
            this.txtConvertRate.Size = new System.Drawing.Size(70, 21);
            this.txtConvertRate.TabIndex = 13;
            this.txtConvertRate.Text = "0";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(426, 67);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(59, 12);
            this.labelEx7.TabIndex = 14;
            this.labelEx7.Text = "分等于1元";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(265, 85);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(221, 12);
            this.labelEx8.TabIndex = 15;
            this.labelEx8.Text = "指在使用积分支付时可折算成现金的比例";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.tvProductProperty);
            this.groupBoxEx2.Location = new System.Drawing.Point(265, 102);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(232, 244);
            this.groupBoxEx2.TabIndex = 38;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "不打折商品列表";
            // 
            // tvProductProperty
            // 
            this.tvProductProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProductProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProductProperty.Name = "tvProductProperty";
            this.tvProductProperty.Size = new System.Drawing.Size(226, 224);
            this.tvProductProperty.TabIndex = 1;
            this.tvProductProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProductProperty_AfterCheck);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.tvProjectProperty);
            this.groupBoxEx1.Location = new System.Drawing.Point(15, 102);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(225, 244);
            this.groupBoxEx1.TabIndex = 37;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "不打折项目列表";
            // 
            // tvProjectProperty
            // 
            this.tvProjectProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProjectProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProjectProperty.Name = "tvProjectProperty";
            this.tvProjectProperty.Size = new System.Drawing.Size(219, 224);
            this.tvProjectProperty.TabIndex = 0;
            this.tvProjectProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProjectProperty_AfterCheck);
            // 
            // FrmMemberGradeOP
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(509, 379);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtConvertRate);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtExpiredDay);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtProductDiscount);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtProjectDiscount);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtCardFee);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtGradeName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberGradeOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员等级添加";
            this.Load += new System.EventHandler(this.FrmMemberGradeOP_Load);
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtGradeName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFee;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProjectDiscount;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProductDiscount;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtExpiredDay;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtConvertRate;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.TreeViewEx.TreeViewEx tvProductProperty;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.TreeViewEx.TreeViewEx tvProjectProperty;
    }
}
