namespace BrameVex.Business
{
    /// <summary>
    /// 预存款汇总表：会员存款、取款、退卡及会员卡付款按日合计（存入为收入，取出和卡付为支出）
    /// </summary>
    public partial class FrmFinanceBalanceAdvSum : FrmFinanceBalanceCashSum
    {
        public FrmFinanceBalanceAdvSum()
        {
            InitializeComponent();
        }

        protected override string SumKind { get { return "预收"; } }
    }
}
