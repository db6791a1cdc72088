using System.Windows.Forms;

namespace DataProcess
{
    public static class Config
    {
        /// <summary>
        /// 程序版本
        /// </summary>
        public static string GetVersion()
        {
            return Application.ProductVersion;
        }
    }
}
