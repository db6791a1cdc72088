/*
 * Wraps a caller-supplied RTF body with a header and footer from BaseProcess, shows the result in
 * rtbPrint and prints it page by page through printDoc. Load and a confirmed page-settings dialog
 * both call BindRftString, which rebuilds the whole document. The print button opens printDia and
 * then calls printDoc.Print, which raises BeginPrint once and then PrintPage for each page.
 * checkPrint and IsPrinting are shared by the button handler and the print events, and the button
 * refuses to start a job while either shows one is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.RichTextBoxPrintEx;
using DataProcess;
using FuncUtility;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 单据打印窗口,使用界面设计器中的RichTextPrint进行打印
    /// </summary>
    public class FrmRichDocumentPrint : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.RichTextBoxPrintEx.RichTextBoxPrintEx rtbPrint;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintDialog printDia;
        private ControlLibs.ButtonEx.ButtonEx btnPageConfig;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRichDocumentPrint));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPageConfig = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.rtbPrint = new ControlLibs.RichTextBoxPrintEx.RichTextBoxPrintEx();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printDia = new System.Windows.Forms.PrintDialog();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPageConfig);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(736, 32);
            this.panelEx1.TabIndex = 0;
            // 
            // btnPageConfig
            // 
            this.btnPageConfig.Location = new System.Drawing.Point(175, 4);
            this.btnPageConfig.Name = "btnPageConfig";
            this.btnPageConfig.Size = new System.Drawing.Size(92, 23);
            this.btnPageConfig.TabIndex = 2;
            this.btnPageConfig.Text = "页头页尾设置";
            this.btnPageConfig.UseVisualStyleBackColor = true;
            this.btnPageConfig.Click += new System.EventHandler(this.btnPageConfig_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(91, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关闭窗口";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(6, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "立即打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.Color.White;
            this.panelEx2.Controls.Add(this.rtbPrint);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 32);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(736, 518);
            this.panelEx2.TabIndex = 1;
            // 
            // rtbPrint
            // 
            this.rtbPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPrint.Location = new System.Drawing.Point(39, 40);
            this.rtbPrint.Name = "rtbPrint";
            this.rtbPrint.Size = new System.Drawing.Size(633, 429);
            this.rtbPrint.TabIndex = 0;
            this.rtbPrint.Text = "";
            // 
            // printDoc
            // 
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printDia
            // 
            this.printDia.Document = this.printDoc;
            this.printDia.UseEXDialog = true;
            // 
            // FrmRichDocumentPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(736, 550);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRichDocumentPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单据打印";
            this.Load += new System.EventHandler(this.FrmRichDocumentPrint_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// rtfString holds the last assembled document, while rftBodyString keeps the caller's
        /// fragment unchanged so BindRftString can rebuild around it.
        /// </summary>
        private string rtfString = "";
        private string rftBodyString = "";
        /// <summary>
        /// Character offset in rtbPrint where the next printed page starts; it is 0 when no job is
        /// running.
        /// </summary>
        private int checkPrint = 0;
        /// <summary>
        /// 标识是否已经开始打印了
        /// </summary>
        private bool IsPrinting = false;

        public FrmRichDocumentPrint(string _rftBodyString)
        {
            InitializeComponent();
            // The body is only stored here and is not loaded into rtbPrint until the Load event
            // runs.
            this.rftBodyString = _rftBodyString;
        }
        private void FrmRichDocumentPrint_Load(object sender, EventArgs e)
        {
            BindRftString();
        }
        /// <summary>
        /// 装载RTF字符串
        /// </summary>
        private void BindRftString()
        {
            string header = BaseProcess.LoadRichPrintHeader();
            string footer = BaseProcess.LoadRichPrintFooter();
            // rtfString is reset rather than appended to, so a second call after page settings
            // does not duplicate the content; this opening group is closed by the final "}".
            rtfString = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052";
            rtfString += "{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}";
            // An empty header adds no paragraph; otherwise it is centred and bold at \fs50, which
            // RTF measures in half-points (25 pt).
            if (header != "")
            {
                rtfString += @"\qc\ulnone\b\f0\fs50 " + Utils.GetRichTextBoxString(header) + @"\par";
            }
            // The body is spliced in as raw RTF control text without escaping.
            rtfString += rftBodyString;
            if (footer != "")
            {
                // \b0 turns the header's bold off, and the footer is left-aligned at 10 pt
                // (\fs20).
                rtfString += @"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString(footer) + @"\par ";
            }
            rtfString += @"}";
            try
            {
                // Assigning Rtf parses the markup, so malformed RTF throws here; the catch sets
                // DialogResult, which closes the dialog.
                rtbPrint.Rtf = rtfString;
            }
            catch
            {
                BaseProcess.Msg("不是有效的可打印格式，无法打印！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #region 打印
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (checkPrint > 0)
            {
                BaseProcess.Msg("正在打印，请稍等");
            }
            else
            {
                if (!IsPrinting)
                {
                    if (printDia.ShowDialog(this) == DialogResult.OK)
                    {
                        printDoc.Print();
                    }
                }
                else
                {
                    BaseProcess.Msg("正在打印，请稍等");
                }
            }
        }
        /// <summary>
        /// Printing的初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Every job starts from character 0.
            checkPrint = 0;
        }        
        /// <summary>
        /// 打印文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                IsPrinting = true;
                // The returned offset becomes the next page's start; for example, with TextLength
                // 3000 and 1200 characters fitting the first page, 1200 < 3000 requests another
                // page starting at 1200.
                checkPrint = rtbPrint.Print(checkPrint, rtbPrint.TextLength, e);
                if (checkPrint < rtbPrint.TextLength)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    // After the last page both flags are cleared so the print button works again.
                    e.HasMorePages = false;
                    IsPrinting = false;
                    checkPrint = 0;
                }
            }
            catch
            {
                // Any failure resets the shared state so a later attempt can start from the
                // beginning.
                IsPrinting = false;
                checkPrint = 0;
                BaseProcess.Msg("打印失败，可能打印机未正确连接");
            }
        }
        #endregion

        /// <summary>
        /// 页面设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPageConfig_Click(object sender, EventArgs e)
        {
            FrmRichDocumentPageConfig frpconfig = new FrmRichDocumentPageConfig();
            if (frpconfig.ShowDialog(this) == DialogResult.OK)
            {
                // Rebuilding reloads the header and footer from BaseProcess, so any saved change
                // shows in the preview.
                BindRftString();
            }
        }
    }
}
