using System;
using System.IO;
using System.Windows.Forms;
using ControlLibs.DataGridViewEx;
using ControlLibs.DataGridViewEx.CalendarColumn;
using ControlLibs.DataGridViewEx.DigitColumn;
using DataAccess;
using FuncUtility;
using PlugIns;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class PlugInsTests
    {
        static PlugInsTests()
        {
            TestEnv.Init();
        }

        private static ModuleInfo Define(string columns, string rows)
        {
            ModuleInfo mi = new ModuleInfo();
            mi.ModuleName = "M" + Utils.GID.Substring(0, 8);
            mi.ContainerName = "pnl" + mi.ModuleName;
            mi.Columns = columns;
            mi.Rows = rows;
            Assert.True(new Module().Add(mi));
            return mi;
        }

        [Fact]
        public void ModuleIsDrawnFilledSavedAndFilledBack()
        {
            ModuleInfo mi = Define("qty@数量@数字@60|day@日期@日期@100|memo@备注@文本@120|", "r1@第一行|r2@第二行|");
            mi = new Module().GetItemByContainerName(mi.ContainerName);
            DataGridViewEx dgv = ModuleDraw.Draw(mi);
            Assert.IsType<DigitTextBoxColumn>(dgv.Columns["qty"]);
            Assert.IsType<CalendarColumn>(dgv.Columns["day"]);
            Assert.IsType<DataGridViewTextBoxColumn>(dgv.Columns["memo"]);
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal(80 + 60 + 100 + 120, dgv.Width);

            dgv.Rows[0].Cells["qty"].Value = "12";
            dgv.Rows[1].Cells["day"].Value = new DateTime(2024, 5, 1);
            dgv.Rows[1].Cells["memo"].Value = "烫发";
            ModuleDataInfo mdi = new ModuleDataInfo();
            mdi.ModuleName = mi.ModuleName;
            mdi.ModuleKey = Utils.GID;
            mdi.ModuleData = "";
            ModuleData md = new ModuleData();
            Assert.True(md.Add(mdi));
            mdi.ModuleData = ModuleDraw.GetModuleData(dgv);
            Assert.True(md.IsExist(mdi.ModuleKey, mi.ModuleName));
            Assert.True(md.Update(mdi));

            ModuleDataInfo saved = md.GetItem(mdi.ModuleKey);
            Assert.NotEqual(DateTime.MinValue, saved.CreateTime);
            DataGridViewEx again = ModuleDraw.Draw(new Module().GetItem(mi.ModuleName));
            ModuleDraw.FillModuleData(again, saved.ModuleData);
            Assert.Equal("12", again.Rows[0].Cells["qty"].Value);
            Assert.Equal(new DateTime(2024, 5, 1), again.Rows[1].Cells["day"].Value);
            Assert.Equal("烫发", again.Rows[1].Cells["memo"].Value);
            Assert.Equal("", again.Rows[0].Cells["memo"].Value);

            Assert.True(md.Delete(mdi.ModuleKey));
            Assert.True(new Module().Delete(mi.ModuleName));
            Assert.False(new Module().IsExist(mi.ModuleName));
        }

        [Fact]
        public void EntriesWithTheWrongNumberOfPartsAreDropped()
        {
            Module m = new Module();
            ModuleColumnInfo[] mc = m.GetColumnInfo("a@A@数字@60|b@B@文本||c@C@日期@70@x|d@D@文本@50");
            Assert.Equal(new string[] { "a", "d" }, Array.ConvertAll(mc, delegate(ModuleColumnInfo c) { return c.ColumnName; }));
            Assert.Equal(50, mc[1].ColumnWidth);
            ModuleRowInfo[] mr = m.GetRowInfo("r1@一|r2|r3@三@x||r4@四");
            Assert.Equal(new string[] { "r1", "r4" }, Array.ConvertAll(mr, delegate(ModuleRowInfo r) { return r.RowName; }));
        }

        [Fact]
        public void SeparatorsAreStrippedFromAValue()
        {
            ModuleInfo mi = new ModuleInfo();
            mi.Columns = "memo@备注@文本@80|";
            mi.Rows = "r1@行|";
            DataGridViewEx dgv = ModuleDraw.Draw(mi);
            dgv.Rows[0].Cells["memo"].Value = "a@b:c|d";
            string data = ModuleDraw.GetModuleData(dgv);
            Assert.Equal("abcd@memo:r1|", data);
            ModuleDraw.FillModuleData(dgv, data);
            Assert.Equal("abcd", dgv.Rows[0].Cells["memo"].Value);
        }

        // 点列头不排序，保存时每格仍记在自己的行下
        [Fact]
        public void HeaderClickKeepsValuesUnderTheirRows()
        {
            ModuleInfo mi = new ModuleInfo();
            mi.Columns = "memo@备注@文本@80|";
            mi.Rows = "r1@行一|r2@行二|";
            DataGridViewEx dgv = ModuleDraw.Draw(mi);
            dgv.Rows[0].Cells["memo"].Value = "b";
            dgv.Rows[1].Cells["memo"].Value = "a";
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(1, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            Assert.Equal("b@memo:r1|a@memo:r2|", ModuleDraw.GetModuleData(dgv));
        }

        [Fact]
        public void RollbackUndoesAnInsertAndCommitKeepsIt()
        {
            ModuleInfo mi = new ModuleInfo();
            mi.ModuleName = "T" + Utils.GID.Substring(0, 8);
            mi.ContainerName = "";
            mi.Columns = "";
            mi.Rows = "";
            PlugInsBase.StartTrans();
            Assert.True(new Module().Add(mi));
            Assert.True(new Module().IsExist(mi.ModuleName));
            PlugInsBase.RollBackTrans();
            Assert.False(new Module().IsExist(mi.ModuleName));

            PlugInsBase.StartTrans();
            new Module().Add(mi);
            PlugInsBase.CommitTrans();
            Assert.True(new Module().IsExist(mi.ModuleName));
        }
    }
}
