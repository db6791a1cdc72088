using System;
using System.Reflection;
using System.Windows.Forms;
using ControlLibs.CheckBoxEx;
using ControlLibs.DataGridViewEx;
using ControlLibs.DataGridViewEx.DigitColumn;
using Xunit;

namespace BrameVex.Tests
{
    public class ControlLibsTests
    {
        //按键以WM_CHAR消息送到控件，与系统送字符的路径相同
        private static void Type(Control c, string keys)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char ch in keys)
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x102, (IntPtr)ch, IntPtr.Zero) });
        }

        private static DataGridViewEx Grid(Form f)
        {
            DataGridViewEx dgv = new DataGridViewEx();
            dgv.AllowUserToAddRows = false;
            dgv.Dock = DockStyle.Fill;
            DigitTextBoxColumn col = new DigitTextBoxColumn();
            col.Name = "Amt";
            dgv.Columns.Add(col);
            dgv.Columns.Add("Name", "名称");
            f.Controls.Add(dgv);
            return dgv;
        }

        [Fact]
        public void DigitCellRefusesLettersAndThirdDecimal()
        {
            using (Form f = new Form())
            {
                DataGridViewEx dgv = Grid(f);
                dgv.Rows.Add("", "a");
                f.Show();
                dgv.CurrentCell = dgv.Rows[0].Cells["Amt"];
                Assert.True(dgv.BeginEdit(false));
                Type(dgv.EditingControl, "1a2.x345");
                Assert.Equal("12.34", dgv.EditingControl.Text);
                Assert.True(dgv.EndEdit());
                Assert.Equal("12.34", dgv.Rows[0].Cells["Amt"].Value.ToString());

                // 全角数字按半角收下
                Assert.True(dgv.BeginEdit(false));
                dgv.EditingControl.Text = "";
                Type(dgv.EditingControl, "１２");
                Assert.Equal("12", dgv.EditingControl.Text);
            }
        }

        [Fact]
        public void SummaryRowShowsColumnTotals()
        {
            using (Form f = new Form())
            {
                DataGridViewEx dgv = Grid(f);
                dgv.SummaryColumns = new string[] { "Amt" };
                dgv.SummaryRowVisible = true;
                f.Show();
                dgv.Rows.Add("1.50", "a");
                dgv.Rows.Add("2.25", "b");
                dgv.Rows.Add("x", "c");
                Application.DoEvents();
                DataGridView sum = null;
                foreach (Control c in f.Controls)
                    if (c != dgv && c is DataGridView) sum = (DataGridView)c;
                Assert.Equal(3.75m, sum.Rows[0].Cells["Amt"].Value);
                Assert.Equal("合计", sum.Rows[0].Cells["Name"].Value);
                dgv.Rows.RemoveAt(0);
                Application.DoEvents();
                Assert.Equal(2.25m, sum.Rows[0].Cells["Amt"].Value);
            }
        }

        [Fact]
        public void RecordedCheckBoxComesBackTicked()
        {
            string name = "Test" + Guid.NewGuid().ToString("N");
            CheckBoxEx first = new CheckBoxEx();
            first.RecordCheckName = name;
            first.RecordCheckStatus = true;
            first.Checked = true;

            CheckBoxEx again = new CheckBoxEx();
            again.Checked = false;
            again.RecordCheckName = name;
            again.RecordCheckStatus = true;
            Assert.True(again.Checked);

            CheckBoxEx unrecorded = new CheckBoxEx();
            unrecorded.RecordCheckName = name;
            Assert.False(unrecorded.Checked);
        }
    }
}
