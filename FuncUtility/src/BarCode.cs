namespace FuncUtility
{
    /// <summary>
    /// 货架（电子秤）码：13位数字，"2"开头，第3-7位为商品码，第8-12位为金额（分），末位校验
    /// </summary>
    public static class BarCode
    {
        public static bool IsShopCode(string code)
        {
            if (code == null || code.Length != 13 || code[0] != '2')
            {
                return false;
            }
            foreach (char c in code)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        public static string GetCode(string code)
        {
            return IsShopCode(code) ? code.Substring(2, 5) : code;
        }

        public static decimal GetPrice(string code)
        {
            return IsShopCode(code) ? decimal.Parse(code.Substring(7, 5)) / 100 : 0;
        }
    }
}
