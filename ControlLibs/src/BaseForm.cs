using System.Globalization;
using System.Windows.Forms;
using Entity;
using PublicEntity;

namespace ControlLibs
{
    /// <summary>
    /// 所有窗体的基类，保存全局的登录、账户和权限信息。
    /// </summary>
    public class BaseForm : Form
    {
        public static string GBL_OperatorID = "";                  //当前操作员GID
        public static string GBL_OperatorName = "";                //当前操作员登录名
        public static bool GBL_IsConntectServer = false;           //是否联网模式
        public static bool GBL_IsSmsConnected = false;             //短信平台是否可用
        public static SoftAccountInfo GBL_SoftAccount;             //本店账户
        public static SoftAccountInfo[] GBL_Subbranch;             //分店列表，脱机时为null
        public static PublicSmsAccountInfo GBL_SmsAccount;         //短信账户
        public static PowerItemInfo[] GBL_OperatorPowerAll;        //全部权限
        public static PowerItemInfo[] GBL_OperatorPower;           //当前操作员的权限
        public static NumberFormatInfo GBL_NFI = NewNFI();         //货币格式：￥，两位小数

        public string GBL_GID = "";                                //正在编辑的记录GID，""为新增

        private static NumberFormatInfo NewNFI()
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.CurrencySymbol = "￥";
            nfi.CurrencyDecimalDigits = 2;
            nfi.CurrencyPositivePattern = 0;
            nfi.CurrencyNegativePattern = 1;
            return nfi;
        }

        /// <summary>
        /// 以标签页方式最大化显示MDI子窗体（调用前已设MdiParent）；同类窗体已打开时激活原窗体。
        /// </summary>
        public static void ShowMDI(Form f)
        {
            if (f.MdiParent != null)
            {
                foreach (Form c in f.MdiParent.MdiChildren)
                {
                    if (c != f && c.GetType() == f.GetType())
                    {
                        f.Dispose();
                        c.Activate();
                        return;
                    }
                }
            }
            f.WindowState = FormWindowState.Maximized;
            f.Show();
            f.Activate();
        }
    }
}
