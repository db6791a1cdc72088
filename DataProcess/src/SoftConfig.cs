using System;
using System.Collections;
using System.Drawing;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 系统配置（打印机等）及小票的头尾
    /// </summary>
    public class SoftConfig : BaseProcess
    {
        public SoftConfigInfo GetItem()
        {
            return GetItemBySql<SoftConfigInfo>("select * from SoftConfig limit 1");
        }

        /// <summary>
        /// 当前配置（每次读取，配置修改后即生效）
        /// </summary>
        public static SoftConfigInfo ConfigInfo
        {
            get { return new SoftConfig().GetItem(); }
        }

        /// <summary>
        /// 在小票前加入店名
        /// </summary>
        public static PrintItemInfo[] AppentPrintHeader(PrintItemInfo[] items, SoftConfigInfo config)
        {
            ArrayList list = new ArrayList();
            list.Add(Line(new SoftAccount().GetItem().ShopName, new Font("Arial", 10, FontStyle.Bold)));
            list.Add(Line("--------------------------------", null));
            list.AddRange(items);
            return (PrintItemInfo[])list.ToArray(typeof(PrintItemInfo));
        }

        /// <summary>
        /// 在小票后加入操作员、打印时间
        /// </summary>
        public static PrintItemInfo[] AppendPrintFooter(PrintItemInfo[] items, SoftConfigInfo config, string operatorName)
        {
            ArrayList list = new ArrayList(items);
            list.Add(Line("--------------------------------", null));
            list.Add(Line("操作员: " + operatorName, null));
            list.Add(Line("打印时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), null));
            list.Add(Line("谢谢惠顾，欢迎再次光临！", null));
            return (PrintItemInfo[])list.ToArray(typeof(PrintItemInfo));
        }

        private static PrintItemInfo Line(string text, Font font)
        {
            PrintItemInfo pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = font ?? new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = text;
            return pii;
        }
    }
}
