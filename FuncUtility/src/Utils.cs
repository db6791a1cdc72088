using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace FuncUtility
{
    /// <summary>
    /// 常用函数
    /// </summary>
    public static class Utils
    {
        private static object LockHelper = new object();
        private static long LastSN = 0;//上一个流水号的毫秒数

        /// <summary>
        /// 每次读取都返回新的GUID字符串
        /// </summary>
        public static string GID
        {
            get { return Guid.NewGuid().ToString(); }
        }

        /// <summary>
        /// 宽松解析为decimal，失败返回0
        /// </summary>
        public static decimal GetDecimal(string s)
        {
            decimal d;
            if (s != null && decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
            {
                return d;
            }
            return 0;
        }

        /// <summary>
        /// 宽松解析为int，可带小数（如"2.0000"），失败返回0
        /// </summary>
        public static int GetInt(string s)
        {
            decimal d = GetDecimal(s);
            return d > int.MaxValue || d < int.MinValue ? 0 : (int)d;
        }

        public static long GetLong(string s)
        {
            decimal d = GetDecimal(s);
            return d > long.MaxValue || d < long.MinValue ? 0 : (long)d;
        }

        public static short GetShort(string s)
        {
            decimal d = GetDecimal(s);
            return d > short.MaxValue || d < short.MinValue ? (short)0 : (short)d;
        }

        /// <summary>
        /// 四舍五入到decimals位小数
        /// </summary>
        public static decimal RoundDecimal(decimal d, int decimals)
        {
            return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 解析日期字符串；插件数据中时间的':'已被去掉，此时只取日期部分；失败返回今天
        /// </summary>
        public static DateTime GetDateTimeFromString(string s)
        {
            DateTime dt;
            if (s != null && (DateTime.TryParse(s, out dt) || DateTime.TryParse(s.Trim().Split(' ')[0], out dt)))
            {
                return dt;
            }
            return DateTime.Today;
        }

        /// <summary>
        /// 过滤用户输入中的单引号，null返回""
        /// </summary>
        public static string SafeString(string s)
        {
            return s == null ? "" : s.Replace("'", "");
        }

        /// <summary>
        /// 安全截取字符串
        /// </summary>
        public static string CutString(string s, int start, int length)
        {
            if (s == null || start >= s.Length || length <= 0)
            {
                return "";
            }
            if (start < 0)
            {
                start = 0;
            }
            return s.Substring(start, Math.Min(length, s.Length - start));
        }

        /// <summary>
        /// 刷卡字符串转为十六进制卡码
        /// </summary>
        public static string GetHexCode(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(s == null ? "" : s.Trim()))
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 中国大陆手机号码
        /// </summary>
        public static bool IsValidMobile(string s)
        {
            return s != null && Regex.IsMatch(s, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// MD5摘要（小写十六进制）
        /// </summary>
        public static string MD5(string s)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                {
                    sb.Append(b.ToString("x2"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 生成唯一流水号：前缀+年月日时分秒毫秒
        /// </summary>
        public static string CreateSNNumber(string prefix)
        {
            lock (LockHelper)
            {
                long ms = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                LastSN = ms > LastSN ? ms : LastSN + 1;
                return prefix + new DateTime(LastSN * TimeSpan.TicksPerMillisecond).ToString("yyyyMMddHHmmssfff");
            }
        }

        /// <summary>
        /// 纯文本转为RTF文本
        /// </summary>
        public static string GetRichTextBoxString(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (s == null ? "" : s.Replace("\r\n", "\n")))
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c == '\n')
                {
                    sb.Append(@"\par ");
                }
                else if (c > 127)
                {
                    sb.Append(@"\u").Append((short)c).Append('?');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public static byte[] Serialize(object o)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, o);
                return ms.ToArray();
            }
        }

        public static object Deserialize(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
