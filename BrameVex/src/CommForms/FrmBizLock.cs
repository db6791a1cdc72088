using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using PublicEntity;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 会员业务加锁：向服务器申请锁定会员业务。BizResult：0通信失败，1成功，2失败，3会员在其他店有业务未完成
    /// </summary>
    public partial class FrmBizLock : BaseForm
    {
        private MemberInfo mi;
        private int _BizResult = 0;

        public int BizResult { get { return _BizResult; } }

        public FrmBizLock(MemberInfo _mi)
        {
            InitializeComponent();

            this.mi = _mi;
        }

        /// <summary>
        /// 单店版无需加解锁；联网时失败或服务器不成功都记为0
        /// </summary>
        private void FrmBizLock_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            _BizResult = 1;

            if (!BaseProcess.IsSingleClient)
            {
                try
                {
                    PublicDataInfo pdi = new PublicDataInfo();
                    pdi.AccountObj = GBL_SoftAccount;
                    pdi.Action = "MemberLock";
                    pdi.Obj = mi.GID;
                    pdi.Query = "";
                    pdi.Time = DateTime.Now;
                    PublicMessageInfo pmi = new DataProcess.HttpWebRequestUtils().SentData(pdi);
                    _BizResult = pmi.IsSuccess ? (pmi.Obj is int ? (int)pmi.Obj : 1) : 0;
                }
                catch
                {
                    _BizResult = 0;
                }
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
