/*
 * Turns a ModuleInfo into a grid whose rows and columns the user cannot add, delete or resize, and
 * moves cell values between that grid and a packed string. Draw builds columns and rows from the
 * parsed column and row strings and stores the raw Rows string in the grid's Tag. GetModuleData
 * and FillModuleData re-parse that Tag to map row positions to row names, so they work only on a
 * grid made by Draw. The packed data is a '|'-separated list of Value@ColumnName:RowName entries.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ControlLibs.DataGridViewEx;
using ControlLibs.DataGridViewEx.CalendarColumn;
using FuncUtility;

namespace PlugIns
{
    public class ModuleDraw
    {
        /// <summary>
        /// Builds the grid in three steps: fixed styling, a read-only first column showing row
        /// labels, then one column per parsed column entry and one row per parsed row entry. Width
        /// is 80 plus every column width, and height is the 20-pixel header plus 20 per row; for
        /// columns of width 60 and 100 and three rows the grid is 240 by 80.
        /// </summary>
        public static DataGridViewEx Draw(ModuleInfo mi)
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewEx dgv = new DataGridViewEx();

            dgv.AllowUserToAddRows = false;//禁止用户添加行
            dgv.AllowUserToDeleteRows = false;//禁止用户删除行
            dgv.AllowUserToResizeColumns = false;//禁止用户调整列宽度
            dgv.AllowUserToResizeRows = false;//禁止用户调整行高度
            
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle3;
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new Point(0, 0);
            dgv.MultiSelect = false;
            dgv.Name = mi.ModuleName+"dgv";
            dgv.RowHeadersVisible = false;//隐藏行表头
            dgv.RowTemplate.Height = 23;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Only the parsing methods are called on this object, so building the grid does not
            // touch the database.
            Module m = new Module();
            //解析ModuleInfo属性
            ModuleColumnInfo[] mc = m.GetColumnInfo(mi);
            ModuleRowInfo[] mr = m.GetRowInfo(mi);

            //创建表头列
            DataGridViewTextBoxColumn dgvtb = new DataGridViewTextBoxColumn();
            dgvtb.HeaderText = "    ";
            dgvtb.Name = "FirstColumn";
            dgvtb.Resizable = DataGridViewTriState.True;
            dgvtb.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvtb.ReadOnly = true;
            dgvtb.Width = 80;
            dgv.Columns.Add(dgvtb);

            dgv.ColumnHeadersHeight = 20;
            // Set after the 23 above and before any row is added, so every row is 20 high and the
            // height total below counts 20 per row.
            dgv.RowTemplate.Height = 20;

            int width = dgvtb.Width;
            int height = dgv.ColumnHeadersHeight;

            //创建列
            for (int i = 0; i < mc.Length; i++)
            {
                dgv.Columns.Add(CreateColumn(mc[i].ColumnType, mc[i].ColumnName, mc[i].ColumnDisplayName, mc[i].ColumnWidth));
                width += mc[i].ColumnWidth;
            }
            //创建行
            for (int i = 0; i < mr.Length; i++)
            {
                // Each row is created with only its first cell set to the display label; the data
                // cells start empty.
                dgv.Rows.Add(new object[] { mr[i].RowDisplayName });
                height += dgv.RowTemplate.Height;
            }

            dgv.Width = width;
            dgv.Height = height;

            // GetModuleData and FillModuleData read this string back to rebuild the row-name
            // order, so it must remain the grid's Tag.
            dgv.Tag = mi.Rows;
            return dgv;
        }

        /// <summary>
        /// Walks every row and every column after the label column, appending
        /// Value@ColumnName:RowName| per cell, with null cells written as empty text. Rows are
        /// matched to names by position, so when the row count differs from the parsed row count
        /// nothing is written and an empty string is returned. Example: 12 in column qty of row r1
        /// gives "12@qty:r1|".
        /// </summary>
        public static string GetModuleData(DataGridViewEx dgv)
        {
            string DataString="";
            string RowString=dgv.Tag.ToString();

            //获取行数据
            Module m = new Module();
            ModuleRowInfo[] mr = m.GetRowInfo(RowString);

            //判断行数据是否有更新过（移动过）
            if (dgv.Rows.Count == mr.Length)
            {
                for (int i = 0; i < mr.Length; i++)
                {
                    for (int j = 1; j < dgv.Columns.Count; j++)
                    {
                        string Value = dgv.Rows[i].Cells[j].Value == null ? "" : dgv.Rows[i].Cells[j].Value.ToString();
                        // Removing the three separator characters keeps a value from splitting its
                        // entry when parsed back; "a|b" is saved as "ab".
                        Value = Value.Replace("@", "").Replace(":", "").Replace("|", "");
                        DataString = DataString +Value +"@"+ dgv.Columns[j].Name + ":" + mr[i].RowName + "|";
                    }
                }
            }
            return DataString;
        }

        /// <summary>
        /// Applies each Value@ColumnName:RowName entry to the cell in the row whose name matches,
        /// leaving all other cells untouched. Nothing is applied when the grid's row count differs
        /// from the parsed row count. Entries that do not split into exactly two parts on '@' and
        /// again on ':' are skipped, so a ':' inside a column or row name makes its entry
        /// unreadable.
        /// </summary>
        public static void FillModuleData(DataGridViewEx dgv,string DataString)
        {
            string RowString = dgv.Tag.ToString();
            Module m = new Module();
            ModuleRowInfo[] mr = m.GetRowInfo(RowString);

            if (dgv.Rows.Count == mr.Length)
            {
                string[] ModuleDatas = DataString.Split('|');
                for (int i = 0; i < ModuleDatas.Length; i++)
                {
                    if (ModuleDatas[i] != "")
                    {
                        string[] ModuleData = ModuleDatas[i].Split('@');
                        if (ModuleData.Length == 2)
                        {
                            string Value=ModuleData[0];
                            string[] ColumnAndRow= ModuleData[1].Split(':');
                            if (ColumnAndRow.Length == 2)
                            {
                                string ColName = ColumnAndRow[0];
                                string RowName=ColumnAndRow[1];

                                // Stays -1 when no parsed row has this name, which skips the
                                // entry; if names repeat, the first match wins.
                                int index = -1;

                                for (int j = 0; j < mr.Length; j++)
                                {
                                    if (RowName == mr[j].RowName)
                                    {
                                        index = j;
                                        break;
                                    }
                                }

                                if (index > -1)
                                {
                                    // Any exception here, such as from a column name not present
                                    // in the grid, is swallowed so the remaining entries are still
                                    // applied.
                                    try
                                    {
                                        // Date columns get the value converted by
                                        // Utils.GetDateTimeFromString; every other column keeps
                                        // the text as it was saved.
                                        if (dgv.Columns[ColName].GetType() == typeof(CalendarColumn))
                                        {
                                            dgv.Rows[index].Cells[ColName].Value = Utils.GetDateTimeFromString(Value);
                                        }
                                        else
                                        {
                                            dgv.Rows[index].Cells[ColName].Value = Value;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                            }
                        }

                    }
                }
            }



        }

        /// <summary>
        /// Chooses the column class by exact match on the type string: the first literal gives a
        /// DigitTextBoxColumn, the second a CalendarColumn, and any other value, including null, a
        /// plain text column. All three get the same header, name, width and non-sortable setup.
        /// </summary>
        private static DataGridViewColumn CreateColumn(string TypeString, string ColumnName, string ColumnDisplayName, int ColumnWidth)
        {
            if (TypeString == "数字")
            {
                ControlLibs.DataGridViewEx.DigitColumn.DigitTextBoxColumn dgvdtb = new ControlLibs.DataGridViewEx.DigitColumn.DigitTextBoxColumn();
                dgvdtb.HeaderText = ColumnDisplayName;
                dgvdtb.Name = ColumnName;
                dgvdtb.Resizable = DataGridViewTriState.True;
                dgvdtb.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvdtb.Width = ColumnWidth;
                return dgvdtb;
            }
            if (TypeString == "日期")
            {
                ControlLibs.DataGridViewEx.CalendarColumn.CalendarColumn dgvdtb = new ControlLibs.DataGridViewEx.CalendarColumn.CalendarColumn();
                dgvdtb.HeaderText = ColumnDisplayName;
                dgvdtb.Name = ColumnName;
                dgvdtb.Resizable = DataGridViewTriState.True;
                dgvdtb.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvdtb.Width = ColumnWidth;
                return dgvdtb;
            }


            DataGridViewTextBoxColumn dgvtb = new DataGridViewTextBoxColumn();
            dgvtb.HeaderText = ColumnDisplayName;
            dgvtb.Name = ColumnName;
            dgvtb.Resizable = DataGridViewTriState.True;
            dgvtb.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvtb.Width = ColumnWidth;
            return dgvtb;
        }
    }
}
