namespace BrameVex.Business
{
    /// <summary>
    /// 会员收支汇总：会员的全部收支（消费各支付方式、存取款、还款、办卡退卡）按日合计
    /// </summary>
    public partial class FrmFinanceBalanceMemberSum : FrmFinanceBalanceCashSum
    {
        public FrmFinanceBalanceMemberSum()
        {
            InitializeComponent();
        }

        protected override string SumKind { get { return "会员"; } }
    }
}
