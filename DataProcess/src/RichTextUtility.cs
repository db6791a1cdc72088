using System;
using System.Text;
using System.Windows.Forms;
using Entity;
using FuncUtility;

namespace DataProcess
{
    /// <summary>
    /// 生成RTF片段（不含外层{\rtf1}，由FrmRichDocumentPrint包裹，字体\f0）
    /// </summary>
    public static class RichTextUtility
    {
        /// <summary>
        /// 一个段落：对齐、字号（半磅）、粗体、下划线
        /// </summary>
        public static string BuildLine(RichTextInfo info)
        {
            return @"\pard" + (info.Align == RichTextInfo.AlignMent.Center ? @"\qc" : @"\ql")
                + (info.UnderLine ? @"\ul" : @"\ulnone") + (info.Bold ? @"\b" : @"\b0")
                + @"\f0\fs" + info.FontSize.ToString() + " " + Utils.GetRichTextBoxString(info.Text) + @"\par" + "\r\n";
        }

        /// <summary>
        /// 表格可见列生成RTF表格（首行为列标题）；firstColumnIsHeader时首列（行标题）加粗
        /// </summary>
        public static string BuildRichTextTableFromDataGridViewEx(DataGridView dgv, bool firstColumnIsHeader, object reserved)
        {
            StringBuilder sb = new StringBuilder();
            string rowDef = @"\trowd\trgaph108";
            int right = 0;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    right += Math.Max(col.Width, 20) * 15;
                    rowDef += @"\clbrdrt\brdrs\brdrw10\clbrdrl\brdrs\brdrw10\clbrdrb\brdrs\brdrw10\clbrdrr\brdrs\brdrw10\cellx" + right.ToString();
                }
            }
            sb.Append(rowDef);
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    sb.Append(Cell(col.HeaderText, true));
                }
            }
            sb.Append("\\row\r\n");
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                sb.Append(rowDef);
                bool first = true;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        sb.Append(Cell(Convert.ToString(row.Cells[col.Index].FormattedValue), first && firstColumnIsHeader));
                        first = false;
                    }
                }
                sb.Append("\\row\r\n");
            }
            sb.Append(@"\pard\par" + "\r\n");
            return sb.ToString();
        }

        private static string Cell(string text, bool bold)
        {
            return @"\pard\intbl\ql\ulnone" + (bold ? @"\b" : @"\b0") + @"\f0\fs20 " + Utils.GetRichTextBoxString(text) + @" \cell";
        }
    }
}
