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
        /// 唯一的配置行：有则改，无则加
        /// </summary>
        public bool Update(SoftConfigInfo item)
        {
            if (GetDbUtility().ExecuteNonQuery("update SoftConfig set PrinterName={0}, PrintHeader={1}, PrintFooter={2}", item.PrinterName, item.PrintHeader, item.PrintFooter) > 0)
            {
                return true;
            }
            return AddItem("SoftConfig", item);
        }

        /// <summary>
        /// 在小票前加入店名及小票头
        /// </summary>
        public static PrintItemInfo[] AppentPrintHeader(PrintItemInfo[] items, SoftConfigInfo config)
        {
            ArrayList list = new ArrayList();
            list.Add(Line(new SoftAccount().GetItem().ShopName, new Font("Arial", 10, FontStyle.Bold)));
            AddLines(list, config.PrintHeader);
            list.Add(Line("--------------------------------", null));
            list.AddRange(items);
            return (PrintItemInfo[])list.ToArray(typeof(PrintItemInfo));
        }

        /// <summary>
        /// 在小票后加入操作员、打印时间及小票尾
        /// </summary>
        public static PrintItemInfo[] AppendPrintFooter(PrintItemInfo[] items, SoftConfigInfo config, string operatorName)
        {
            ArrayList list = new ArrayList(items);
            list.Add(Line("--------------------------------", null));
            list.Add(Line("操作员: " + operatorName, null));
            list.Add(Line("打印时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), null));
            AddLines(list, config.PrintFooter);
            return (PrintItemInfo[])list.ToArray(typeof(PrintItemInfo));
        }

        // 多行文字逐行加入，空行略去
        private static void AddLines(ArrayList list, string text)
        {
            foreach (string s in (text ?? "").Split('\n'))
            {
                if (s.Trim() != "") list.Add(Line(s.TrimEnd('\r'), null));
            }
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
