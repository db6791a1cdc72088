/*
 * Lists members with upcoming birthdays in a grid, fills each row with greeting text built from
 * the template, and saves the checked rows as SMS records. Load builds the grid from the member
 * array and pre-checks a row only when its mobile number validates. Double-clicking a row opens an
 * edit dialog for its phone and text, and the two links tick all rows or invert the ticks. The
 * send button reads the grid rather than the array, so edits made there are what gets stored; it
 * then writes the current time to a file in the startup folder and closes the form.
 */
using System;
using System.Windows.Forms;
using FuncUtility;
using DataProcess;
using ControlLibs;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员生日祝福短信提醒
    /// </summary>
    public partial class FrmMemberBirthSms : BaseForm
    {
        #region 私有成员
        /// <summary>
        /// Days ahead shown in the header label; zero or a negative value is worded as today.
        /// </summary>
        private int DelayDay;
        private Entity.MemberInfo[] mi; 
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the values; the grid is filled later in Load, which reads mi.Length, so mi
        /// must not be null.
        /// </summary>
        public FrmMemberBirthSms(int _DelayDay ,string _Template,  Entity.MemberInfo[] _mi)
        {
            InitializeComponent();
            DelayDay = _DelayDay;
            Template = _Template;
            mi = _mi;
        }
        /// <summary>
        /// Replaced by the constructor argument before Load uses it to format each row's text.
        /// </summary>
        private string Template = ""; 
        #endregion

        #region 窗体加载
        private void FrmMemberBirthSms_Load(object sender, EventArgs e)
        {
            string txt = "";
            // Example: DelayDay 3 with 5 members gives "3天后生日的会员有【5】个", while 0 or -1 gives the
            // today wording.
            if (DelayDay <= 0)
                txt = "今天生日的会员有【" + mi.Length + "】个";
            else
                txt = DelayDay + "天后生日的会员有【" + mi.Length + "】个";
            lblCount.Text = txt;

            this.dgvlist.Rows.Clear();
            SmsContent sc = new SmsContent();
            for (int i = 0; i < mi.Length; i++)
            {
                // Only name, birth date, card number and gender are passed into the template;
                // every other slot is an empty string.
                string BirthSms = sc.FormatSmsContent(Template, mi[i].MemberName, mi[i].BirthDate, "", "", "", "", "", "", "", "", "", mi[i].CardNumber, "", "", "", "", "", mi[i].Gender, "");
                
                // Members with an invalid number still get a row, but it starts unchecked.
                if (Utils.IsValidMobile(mi[i].MobilePhone))
                {
                    // Values must follow the designer's column order; the member GID goes into the
                    // hidden MemberID column.
                    this.dgvlist.Rows.Add(true, mi[i].MemberName, mi[i].MobilePhone, mi[i].BirthDate, mi[i].BirthType, BirthSms, mi[i].GID);
                    
                }
                else
                {
                    this.dgvlist.Rows.Add(false, mi[i].MemberName, mi[i].MobilePhone, mi[i].BirthDate, mi[i].BirthType, BirthSms, mi[i].GID);
                }
            } 
        }
        #endregion

        #region 开始发送短信
        /// <summary>
        /// 开始发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SmsContent sc = new SmsContent();
            int iOK = 0;
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                // The cast expects a bool in every IsSend cell; Load and both link handlers always
                // set one.
                bool isSend = (bool)((DataGridViewCheckBoxCell)this.dgvlist.Rows[i].Cells["IsSend"]).Value;
                string MemberID = this.dgvlist.Rows[i].Cells["MemberID"].Value.ToString();
                string MobilePhone = this.dgvlist.Rows[i].Cells["MobilePhone"].Value.ToString();
                string BirthSms = this.dgvlist.Rows[i].Cells["BirthSms"].Value.ToString();
                // The phone is checked again because the edit dialog may have changed it, and rows
                // with empty text are skipped.
                if (Utils.IsValidMobile(MobilePhone) && BirthSms != "")
                {
                    if (isSend)
                    {
                        Entity.SmsContentInfo smsContent = new Entity.SmsContentInfo();
                        smsContent.GID = Utils.GID;
                        smsContent.MemberID = MemberID;
                        smsContent.TargetNumber = MobilePhone;
                        smsContent.SmsContent = BirthSms;
                        smsContent.SmsType = 0;
                        smsContent.Status = 0;
                        smsContent.SendType = 0;
                        smsContent.PlatSendTime = System.DateTime.Now;
                        // Only records that sc.Add reports as added are counted.
                        if (sc.Add(smsContent))
                        {
                            iOK++;
                        }
                    }
                }
            }

            string msg = "";
            // The shortfall counts unchecked rows, invalid numbers, empty texts and failed adds
            // together; for example, 10 rows with 7 added reports 3.
            if (iOK < this.dgvlist.Rows.Count)
            {
                msg = "，其中有【" + (this.dgvlist.Rows.Count - iOK) + "】条因没勾选或号码格式不正确没有提交";
            }
            BaseProcess.Msg("成功提交【" + iOK + "】条生日祝福短信" + msg);

            // Records when this send ran, in MemberBirthDayScan.dat under the startup folder.
            string filename = System.IO.Path.Combine(Application.StartupPath, "MemberBirthDayScan.dat");
            BaseProcess.WriteStringToFile(filename, System.DateTime.Now.ToString());

            this.Close();
        } 
        #endregion


        #region 双击查看
        private void dgvlist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on an empty grid has no current row, so nothing opens.
            if (this.dgvlist.CurrentRow == null)
                return;
            string MemberName = this.dgvlist.CurrentRow.Cells["MemberName"].Value.ToString();
            string MobilePhone = this.dgvlist.CurrentRow.Cells["MobilePhone"].Value.ToString();
            string SmsContent = this.dgvlist.CurrentRow.Cells["BirthSms"].Value.ToString();
            FrmMemberBirthSmsEdit f = new FrmMemberBirthSmsEdit(MemberName, MobilePhone, SmsContent);
            DialogResult dr = f.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                // Only phone and text are written back; the checkbox keeps its old value, so a
                // number corrected here stays unchecked until the user ticks it.
                this.dgvlist.CurrentRow.Cells["MobilePhone"].Value = f.MobilePhone;
                this.dgvlist.CurrentRow.Cells["BirthSms"].Value = f.SmsContent;
            }

        }
        #endregion

        #region 全选
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llblSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                this.dgvlist.Rows[i].Cells["IsSend"].Value = true;
            }
        }
        #endregion

        #region 反选
        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llblDeSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                // Each row's tick is inverted individually, so ticked rows become unticked and
                // unticked rows become ticked.
                bool isSend = (bool)((DataGridViewCheckBoxCell)this.dgvlist.Rows[i].Cells["IsSend"]).Value;
                this.dgvlist.Rows[i].Cells["IsSend"].Value = !isSend;
            }
        }
        #endregion


    }
}
