namespace BrameVex.Properties
{
    // 图片资源：缺少的图片都指向 Resources\blank.png
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("BrameVex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static System.Drawing.Bitmap _lock { get { return GetBitmap("_lock"); } }
        internal static System.Drawing.Bitmap about { get { return GetBitmap("about"); } }
        internal static System.Drawing.Bitmap about1 { get { return GetBitmap("about1"); } }
        internal static System.Drawing.Bitmap about16 { get { return GetBitmap("about16"); } }
        internal static System.Drawing.Bitmap balancelist { get { return GetBitmap("balancelist"); } }
        internal static System.Drawing.Bitmap balancelist16 { get { return GetBitmap("balancelist16"); } }
        internal static System.Drawing.Bitmap basewage { get { return GetBitmap("basewage"); } }
        internal static System.Drawing.Bitmap basewage16 { get { return GetBitmap("basewage16"); } }
        internal static System.Drawing.Bitmap billlist { get { return GetBitmap("billlist"); } }
        internal static System.Drawing.Bitmap billlist16 { get { return GetBitmap("billlist16"); } }
        internal static System.Drawing.Bitmap calculator16_ { get { return GetBitmap("calculator16_"); } }
        internal static System.Drawing.Bitmap countsuit { get { return GetBitmap("countsuit"); } }
        internal static System.Drawing.Bitmap countsuit16 { get { return GetBitmap("countsuit16"); } }
        internal static System.Drawing.Bitmap custbalance { get { return GetBitmap("custbalance"); } }
        internal static System.Drawing.Bitmap custbalance_16 { get { return GetBitmap("custbalance_16"); } }
        internal static System.Drawing.Bitmap deductcount { get { return GetBitmap("deductcount"); } }
        internal static System.Drawing.Bitmap deductcount16 { get { return GetBitmap("deductcount16"); } }
        internal static System.Drawing.Bitmap depotbalance { get { return GetBitmap("depotbalance"); } }
        internal static System.Drawing.Bitmap depotbalance16 { get { return GetBitmap("depotbalance16"); } }
        internal static System.Drawing.Bitmap depotconfig { get { return GetBitmap("depotconfig"); } }
        internal static System.Drawing.Bitmap depotconfig16 { get { return GetBitmap("depotconfig16"); } }
        internal static System.Drawing.Bitmap depotreport { get { return GetBitmap("depotreport"); } }
        internal static System.Drawing.Bitmap depotreport16 { get { return GetBitmap("depotreport16"); } }
        internal static System.Drawing.Bitmap dissuit { get { return GetBitmap("dissuit"); } }
        internal static System.Drawing.Bitmap dissuit16 { get { return GetBitmap("dissuit16"); } }
        internal static System.Drawing.Bitmap exit { get { return GetBitmap("exit"); } }
        internal static System.Drawing.Bitmap exit16 { get { return GetBitmap("exit16"); } }
        internal static System.Drawing.Bitmap getmoney { get { return GetBitmap("getmoney"); } }
        internal static System.Drawing.Bitmap getmoney16 { get { return GetBitmap("getmoney16"); } }
        internal static System.Drawing.Bitmap getservice16 { get { return GetBitmap("getservice16"); } }
        internal static System.Drawing.Bitmap helpdoc16 { get { return GetBitmap("helpdoc16"); } }
        internal static System.Drawing.Bitmap lock16 { get { return GetBitmap("lock16"); } }
        internal static System.Drawing.Bitmap memberbackmoney { get { return GetBitmap("memberbackmoney"); } }
        internal static System.Drawing.Bitmap memberbackmoney16 { get { return GetBitmap("memberbackmoney16"); } }
        internal static System.Drawing.Bitmap memberlist { get { return GetBitmap("memberlist"); } }
        internal static System.Drawing.Bitmap memberlist16 { get { return GetBitmap("memberlist16"); } }
        internal static System.Drawing.Bitmap memberquery { get { return GetBitmap("memberquery"); } }
        internal static System.Drawing.Bitmap memberquery16 { get { return GetBitmap("memberquery16"); } }
        internal static System.Drawing.Bitmap memberreport { get { return GetBitmap("memberreport"); } }
        internal static System.Drawing.Bitmap memberreport16 { get { return GetBitmap("memberreport16"); } }
        internal static System.Drawing.Bitmap membersign { get { return GetBitmap("membersign"); } }
        internal static System.Drawing.Bitmap membersign16 { get { return GetBitmap("membersign16"); } }
        internal static System.Drawing.Bitmap memberstore16 { get { return GetBitmap("memberstore16"); } }
        internal static System.Drawing.Bitmap memberupgrade { get { return GetBitmap("memberupgrade"); } }
        internal static System.Drawing.Bitmap memberupgrade_16 { get { return GetBitmap("memberupgrade_16"); } }
        internal static System.Drawing.Bitmap opendeduct { get { return GetBitmap("opendeduct"); } }
        internal static System.Drawing.Bitmap opendeduct16 { get { return GetBitmap("opendeduct16"); } }
        internal static System.Drawing.Bitmap perfor { get { return GetBitmap("perfor"); } }
        internal static System.Drawing.Bitmap perfor16 { get { return GetBitmap("perfor16"); } }
        internal static System.Drawing.Bitmap ploybirth { get { return GetBitmap("ploybirth"); } }
        internal static System.Drawing.Bitmap ploybirth16 { get { return GetBitmap("ploybirth16"); } }
        internal static System.Drawing.Bitmap ploydiscount { get { return GetBitmap("ploydiscount"); } }
        internal static System.Drawing.Bitmap ploydiscount16 { get { return GetBitmap("ploydiscount16"); } }
        internal static System.Drawing.Bitmap ployscore { get { return GetBitmap("ployscore"); } }
        internal static System.Drawing.Bitmap ployscore16 { get { return GetBitmap("ployscore16"); } }
        internal static System.Drawing.Bitmap ploystore { get { return GetBitmap("ploystore"); } }
        internal static System.Drawing.Bitmap ploystore16 { get { return GetBitmap("ploystore16"); } }
        internal static System.Drawing.Bitmap prdbillcheck { get { return GetBitmap("prdbillcheck"); } }
        internal static System.Drawing.Bitmap prdbillcheck16 { get { return GetBitmap("prdbillcheck16"); } }
        internal static System.Drawing.Bitmap printconfig { get { return GetBitmap("printconfig"); } }
        internal static System.Drawing.Bitmap printconfig16 { get { return GetBitmap("printconfig16"); } }
        internal static System.Drawing.Bitmap productback { get { return GetBitmap("productback"); } }
        internal static System.Drawing.Bitmap productback16 { get { return GetBitmap("productback16"); } }
        internal static System.Drawing.Bitmap productbalance { get { return GetBitmap("productbalance"); } }
        internal static System.Drawing.Bitmap productbalance16 { get { return GetBitmap("productbalance16"); } }
        internal static System.Drawing.Bitmap productbind { get { return GetBitmap("productbind"); } }
        internal static System.Drawing.Bitmap productbind16 { get { return GetBitmap("productbind16"); } }
        internal static System.Drawing.Bitmap productcheck { get { return GetBitmap("productcheck"); } }
        internal static System.Drawing.Bitmap productcheck16 { get { return GetBitmap("productcheck16"); } }
        internal static System.Drawing.Bitmap productdeduct { get { return GetBitmap("productdeduct"); } }
        internal static System.Drawing.Bitmap productdeduct16 { get { return GetBitmap("productdeduct16"); } }
        internal static System.Drawing.Bitmap productin { get { return GetBitmap("productin"); } }
        internal static System.Drawing.Bitmap productin16 { get { return GetBitmap("productin16"); } }
        internal static System.Drawing.Bitmap productrpt { get { return GetBitmap("productrpt"); } }
        internal static System.Drawing.Bitmap productrpt16 { get { return GetBitmap("productrpt16"); } }
        internal static System.Drawing.Bitmap productsplit { get { return GetBitmap("productsplit"); } }
        internal static System.Drawing.Bitmap productsplit16 { get { return GetBitmap("productsplit16"); } }
        internal static System.Drawing.Bitmap producttrans { get { return GetBitmap("producttrans"); } }
        internal static System.Drawing.Bitmap producttrans16 { get { return GetBitmap("producttrans16"); } }
        internal static System.Drawing.Bitmap productuse { get { return GetBitmap("productuse"); } }
        internal static System.Drawing.Bitmap productuse16 { get { return GetBitmap("productuse16"); } }
        internal static System.Drawing.Bitmap projectdeduct { get { return GetBitmap("projectdeduct"); } }
        internal static System.Drawing.Bitmap projectdeduct16 { get { return GetBitmap("projectdeduct16"); } }
        internal static System.Drawing.Bitmap sendbatsms { get { return GetBitmap("sendbatsms"); } }
        internal static System.Drawing.Bitmap sendbatsms16 { get { return GetBitmap("sendbatsms16"); } }
        internal static System.Drawing.Bitmap sendsms { get { return GetBitmap("sendsms"); } }
        internal static System.Drawing.Bitmap sendsms16 { get { return GetBitmap("sendsms16"); } }
        internal static System.Drawing.Bitmap shopreport { get { return GetBitmap("shopreport"); } }
        internal static System.Drawing.Bitmap shopreport16 { get { return GetBitmap("shopreport16"); } }
        internal static System.Drawing.Bitmap smsbalance { get { return GetBitmap("smsbalance"); } }
        internal static System.Drawing.Bitmap smsbalance16 { get { return GetBitmap("smsbalance16"); } }
        internal static System.Drawing.Bitmap smsbind { get { return GetBitmap("smsbind"); } }
        internal static System.Drawing.Bitmap smsbind16 { get { return GetBitmap("smsbind16"); } }
        internal static System.Drawing.Bitmap smsimport { get { return GetBitmap("smsimport"); } }
        internal static System.Drawing.Bitmap smsimport16 { get { return GetBitmap("smsimport16"); } }
        internal static System.Drawing.Bitmap smslist { get { return GetBitmap("smslist"); } }
        internal static System.Drawing.Bitmap smslist16 { get { return GetBitmap("smslist16"); } }
        internal static System.Drawing.Bitmap smstp { get { return GetBitmap("smstp"); } }
        internal static System.Drawing.Bitmap smstp16 { get { return GetBitmap("smstp16"); } }
        internal static System.Drawing.Bitmap staffreport { get { return GetBitmap("staffreport"); } }
        internal static System.Drawing.Bitmap staffreport16 { get { return GetBitmap("staffreport16"); } }
        internal static System.Drawing.Bitmap storeduct { get { return GetBitmap("storeduct"); } }
        internal static System.Drawing.Bitmap storeduct16 { get { return GetBitmap("storeduct16"); } }
        internal static System.Drawing.Bitmap suitconfig { get { return GetBitmap("suitconfig"); } }
        internal static System.Drawing.Bitmap suitconfig16 { get { return GetBitmap("suitconfig16"); } }
        internal static System.Drawing.Bitmap sumstat { get { return GetBitmap("sumstat"); } }
        internal static System.Drawing.Bitmap sumstat16 { get { return GetBitmap("sumstat16"); } }
        internal static System.Drawing.Bitmap supp { get { return GetBitmap("supp"); } }
        internal static System.Drawing.Bitmap supp16 { get { return GetBitmap("supp16"); } }
        internal static System.Drawing.Bitmap unmemberreport { get { return GetBitmap("unmemberreport"); } }
        internal static System.Drawing.Bitmap unmemberreport16 { get { return GetBitmap("unmemberreport16"); } }
        internal static System.Drawing.Bitmap visitsite16 { get { return GetBitmap("visitsite16"); } }
        internal static System.Drawing.Bitmap wagebill { get { return GetBitmap("wagebill"); } }
        internal static System.Drawing.Bitmap wagebill16 { get { return GetBitmap("wagebill16"); } }
        internal static System.Drawing.Bitmap 删除 { get { return GetBitmap("删除"); } }
        internal static System.Drawing.Bitmap 取挂 { get { return GetBitmap("取挂"); } }
        internal static System.Drawing.Bitmap 打开 { get { return GetBitmap("打开"); } }
        internal static System.Drawing.Bitmap 挂单 { get { return GetBitmap("挂单"); } }
        internal static System.Drawing.Bitmap 新建2 { get { return GetBitmap("新建2"); } }
        internal static System.Drawing.Bitmap 重打小票 { get { return GetBitmap("重打小票"); } }
    }
}
