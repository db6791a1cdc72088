namespace DataProcess
{
    public class GoodsPrint
    {
        /// <summary>
        /// 小票尾部位置
        /// </summary>
        public enum PrintTail { Buttom }
    }
}
