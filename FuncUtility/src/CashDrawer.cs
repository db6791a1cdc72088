using System.Diagnostics;

namespace FuncUtility
{
    public static class CashDrawer
    {
        /// <summary>
        /// 向打印机发送钱箱弹开指令（ESC p 0 25 250），作为原始打印任务；失败忽略
        /// </summary>
        public static void Open(string printerName)
        {
            if (printerName == null || printerName == "")
            {
                return;
            }
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw");
                psi.UseShellExecute = false;
                psi.RedirectStandardInput = true;
                using (Process p = Process.Start(psi))
                {
                    p.StandardInput.BaseStream.Write(new byte[] { 27, 112, 0, 25, 250 }, 0, 5);
                    p.StandardInput.Close();
                    p.WaitForExit(5000);
                }
            }
            catch
            {
            }
        }
    }
}
