using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using PublicEntity;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 会员业务解锁：向服务器解除会员业务锁。BizResult：0通信失败，1成功，2无锁或解锁失败
    /// </summary>
    public partial class FrmBizUnlock : BaseForm
    {
        private MemberInfo mi;
        private int _BizResult = 0;

        public int BizResult { get { return _BizResult; } }

        public FrmBizUnlock(MemberInfo _mi)
        {
            InitializeComponent();

            this.mi = _mi;
        }

        /// <summary>
        /// 结账回滚时解除已加的会员业务锁：加锁时的同一条件（联网且为会员）下才解锁
        /// </summary>
        public static void Release(IWin32Window owner, MemberInfo mi)
        {
            if (mi != null && mi.MemberName != null && mi.MemberName != "" && !BaseProcess.IsSingleClient)
            {
                new FrmBizUnlock(mi).ShowDialog(owner);
            }
        }

        /// <summary>
        /// 单店版无需加解锁；联网时失败或服务器不成功都记为0
        /// </summary>
        private void FrmBizUnlock_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            _BizResult = 1;

            if (!BaseProcess.IsSingleClient)
            {
                try
                {
                    PublicDataInfo pdi = new PublicDataInfo();
                    pdi.AccountObj = GBL_SoftAccount;
                    pdi.Action = "MemberUnlock";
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
