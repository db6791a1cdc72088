using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 小票打印：按份数打印到小票打印机（SoftConfig的PrinterName），直接打印或先预览
    /// </summary>
    public partial class FrmPrint : BaseForm
    {
        private PrintItemInfo[] Items;
        private short Copies = 1;
        private bool IsDirectPrint = true;
        private int CurIndex = 0;
        private PrintDocument Doc = new PrintDocument();

        public FrmPrint(PrintItemInfo[] items, short copies, string billCode, bool isDirectPrint)
        {
            InitializeComponent();

            this.Items = items;
            this.Copies = copies;
            this.IsDirectPrint = isDirectPrint;
            Doc.DocumentName = billCode;
            Doc.BeginPrint += new PrintEventHandler(Doc_BeginPrint);
            Doc.PrintPage += new PrintPageEventHandler(Doc_PrintPage);
        }

        /// <summary>
        /// isSave：另存小票文件，供重打小票读取
        /// </summary>
        public FrmPrint(PrintItemInfo[] items, short copies, string billCode, bool isDirectPrint, bool isSave)
            : this(items, copies, billCode, isDirectPrint)
        {
            if (isSave)
            {
                SavePrintFile(billCode);
            }
        }

        /// <summary>
        /// 重打小票：打印一份，末尾加重打标记
        /// </summary>
        public FrmPrint(PrintItemInfo[] items, GoodsPrint.PrintTail tail, string billCode, bool isDirectPrint)
            : this(items, 1, billCode, isDirectPrint)
        {
            PrintItemInfo pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = "*** 重打小票 ***";

            this.Items = new PrintItemInfo[items.Length + 1];
            items.CopyTo(this.Items, 0);
            this.Items[items.Length] = pii;
        }

        /// <summary>
        /// 与重打小票的读取路径一致：PrintsFolder\MD5(单号前9位)\MD5(单号).pt
        /// </summary>
        private void SavePrintFile(string billCode)
        {
            try
            {
                string fileFold = Utils.MD5(billCode.Length >= 9 ? billCode.Substring(0, 9) : billCode);
                string printsFolder = System.IO.Path.Combine(Application.StartupPath, @"PrintsFolder\" + fileFold);
                System.IO.Directory.CreateDirectory(printsFolder);
                System.IO.File.WriteAllBytes(printsFolder + "\\" + Utils.MD5(billCode) + ".pt", Utils.Serialize(Items));
            }
            catch
            {
            }
        }

        private void FrmPrint_Shown(object sender, EventArgs e)
        {
            if (!SetPrinter())
            {
                this.Close();
            }
            else if (IsDirectPrint)
            {
                DoPrint();
                this.Close();
            }
            else
            {
                this.ppcView.Document = Doc;
            }
        }

        /// <summary>
        /// 没有可用打印机时提示并返回false（未设置时用默认打印机）
        /// </summary>
        private bool SetPrinter()
        {
            string printerName = new SoftConfig().GetItem().PrinterName;
            bool found = printerName == null || printerName == "";

            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == printerName)
                {
                    Doc.PrinterSettings.PrinterName = name;
                    found = true;
                }
            }

            if (!found || !Doc.PrinterSettings.IsValid)
            {
                BaseProcess.Msg("没有找到可用的小票打印机" + (found ? "" : "【" + printerName + "】") + "，小票未打印");
                return false;
            }

            return true;
        }

        private void DoPrint()
        {
            try
            {
                // 预览会换掉打印控制器，打印时换回
                Doc.PrintController = new StandardPrintController();
                for (int i = 0; i < Copies; i++)
                {
                    Doc.Print();
                }
            }
            catch (Exception ex)
            {
                BaseProcess.Msg("小票打印失败：" + ex.Message);
            }
        }

        private void Doc_BeginPrint(object sender, PrintEventArgs e)
        {
            CurIndex = 0;
        }

        /// <summary>
        /// 逐行打印，每行用自己的字体和对齐方式，超出一页则续页。以磅为单位（PageBounds为1/100英寸），
        /// 不用矩形排版：Mono下按默认单位或矩形排版会丢掉后面的行
        /// </summary>
        private void Doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Point;
            float x = e.PageBounds.Left * 0.72f + 4;
            float y = e.PageBounds.Top * 0.72f + 4;
            float width = e.PageBounds.Width * 0.72f - 8;
            float bottom = e.PageBounds.Bottom * 0.72f;

            while (CurIndex < Items.Length)
            {
                PrintItemInfo pii = Items[CurIndex];
                Font font = pii.PrintFont == null ? this.Font : pii.PrintFont;
                StringFormat sf = new StringFormat();
                // Aligns与StringAlignment同序：左、中、右，对齐点在行的左端、中点、右端
                sf.Alignment = (StringAlignment)(int)pii.Align;
                float height = font.GetHeight(e.Graphics);

                if (y + height > bottom && y > e.PageBounds.Top * 0.72f + 4)
                {
                    e.HasMorePages = true;
                    return;
                }

                e.Graphics.DrawString(pii.PrintString, font, Brushes.Black, x + width * (int)pii.Align / 2, y, sf);
                y = y + height;
                CurIndex++;
            }

            e.HasMorePages = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DoPrint();
            this.Close();
        }
    }
}
