using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ControlLibs.DataGridViewEx
{
    /// <summary>
    /// 扩展表格：SummaryColumns的合计显示在表格下方的合计行；MergeColumnNames的列中相邻行相同的值合并显示。
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        private bool _DisplaySumRowHeader = false;
        private List<string> _MergeColumnNames = new List<string>();
        private string[] _SummaryColumns = new string[0];
        private Color _SummaryRowBackColor = Color.White;
        private int _SummaryRowSpace = 0;
        private bool _SummaryRowVisible = false;
        private string _SumRowHeaderText = "合计";
        private bool _SumRowHeaderTextBold = false;
        private DataGridView _SumRow;           //合计行（放在表格的父控件里，表格下方）
        private bool _SumDirty = true;

        public bool DisplaySumRowHeader { get { return _DisplaySumRowHeader; } set { _DisplaySumRowHeader = value; SumChanged(); } }
        public List<string> MergeColumnNames { get { return _MergeColumnNames; } set { _MergeColumnNames = value == null ? new List<string>() : value; Invalidate(); } }
        public string[] SummaryColumns { get { return _SummaryColumns; } set { _SummaryColumns = value == null ? new string[0] : value; SumChanged(); } }
        public Color SummaryRowBackColor { get { return _SummaryRowBackColor; } set { _SummaryRowBackColor = value; SumChanged(); } }
        public int SummaryRowSpace { get { return _SummaryRowSpace; } set { _SummaryRowSpace = value; PlaceSumRow(); } }
        public bool SummaryRowVisible { get { return _SummaryRowVisible; } set { _SummaryRowVisible = value; PlaceSumRow(); } }
        public string SumRowHeaderText { get { return _SumRowHeaderText; } set { _SumRowHeaderText = value; SumChanged(); } }
        public bool SumRowHeaderTextBold { get { return _SumRowHeaderTextBold; } set { _SumRowHeaderTextBold = value; SumChanged(); } }

        //DataGridView只显式实现ISupportInitialize
        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }

        #region 合计行

        private void SumChanged()
        {
            _SumDirty = true;
            Invalidate();
        }

        //表格停靠填充或底部时合计行停靠底部，否则紧贴表格下方
        private void PlaceSumRow()
        {
            if (_SumRow == null)
            {
                if (!_SummaryRowVisible || Parent == null) return;
                _SumRow = new DataGridView();
                _SumRow.ReadOnly = true;
                _SumRow.AllowUserToAddRows = false;
                _SumRow.AllowUserToDeleteRows = false;
                _SumRow.AllowUserToResizeRows = false;
                _SumRow.AllowUserToResizeColumns = false;
                _SumRow.ColumnHeadersVisible = false;
                _SumRow.ScrollBars = ScrollBars.None;
                _SumRow.TabStop = false;
                _SumRow.SelectionChanged += delegate { _SumRow.ClearSelection(); };
            }
            if (Parent != null && _SumRow.Parent != Parent) Parent.Controls.Add(_SumRow);
            _SumRow.Visible = _SummaryRowVisible && Visible;
            _SumRow.Height = RowTemplate.Height + 3;
            if (Dock == DockStyle.Fill || Dock == DockStyle.Bottom)
                _SumRow.Dock = DockStyle.Bottom;
            else
            {
                _SumRow.Dock = DockStyle.None;
                _SumRow.SetBounds(Left, Bottom + _SummaryRowSpace, Width, _SumRow.Height);
            }
            BuildSumRow();
        }

        private void BuildSumRow()
        {
            _SumDirty = false;
            if (_SumRow == null || !_SummaryRowVisible) return;
            if (_SumRow.Columns.Count != Columns.Count)
            {
                _SumRow.Rows.Clear();
                _SumRow.Columns.Clear();
                foreach (DataGridViewColumn c in Columns)
                {
                    DataGridViewTextBoxColumn s = new DataGridViewTextBoxColumn();
                    s.Name = c.Name;
                    _SumRow.Columns.Add(s);
                }
                if (Columns.Count > 0) _SumRow.Rows.Add();
            }
            if (Columns.Count == 0) return;
            _SumRow.RowHeadersVisible = RowHeadersVisible;
            _SumRow.RowHeadersWidth = RowHeadersWidth;
            _SumRow.BackgroundColor = _SummaryRowBackColor;
            _SumRow.DefaultCellStyle.BackColor = _SummaryRowBackColor;
            _SumRow.DefaultCellStyle.SelectionBackColor = _SummaryRowBackColor;
            _SumRow.DefaultCellStyle.SelectionForeColor = DefaultCellStyle.ForeColor;
            DataGridViewRow r = _SumRow.Rows[0];
            int caption = -1;
            for (int i = 0; i < Columns.Count; i++)
            {
                DataGridViewColumn c = Columns[i];
                DataGridViewColumn s = _SumRow.Columns[i];
                s.Width = c.Width;
                s.Visible = c.Visible;
                s.DisplayIndex = c.DisplayIndex;
                s.DefaultCellStyle.Format = c.DefaultCellStyle.Format;
                s.DefaultCellStyle.Alignment = c.DefaultCellStyle.Alignment;
                r.Cells[i].Style.Font = null;
                if (Array.IndexOf(_SummaryColumns, c.Name) >= 0)
                    r.Cells[i].Value = Sum(i);
                else
                {
                    r.Cells[i].Value = null;
                    if (c.Visible && (caption < 0 || c.DisplayIndex < Columns[caption].DisplayIndex)) caption = i;
                }
            }
            //标题显示在行头，或第一个非合计列中
            DataGridViewCell cell = _DisplaySumRowHeader && RowHeadersVisible ? (DataGridViewCell)r.HeaderCell : (caption >= 0 ? r.Cells[caption] : null);
            r.HeaderCell.Value = null;
            if (cell != null)
            {
                cell.Value = _SumRowHeaderText;
                cell.Style.Font = new Font(Font, _SumRowHeaderTextBold ? FontStyle.Bold : FontStyle.Regular);
            }
            _SumRow.HorizontalScrollingOffset = HorizontalScrollingOffset;
        }

        private decimal Sum(int col)
        {
            decimal total = 0;
            foreach (DataGridViewRow row in Rows)
            {
                decimal d;
                if (!row.IsNewRow && decimal.TryParse(Convert.ToString(row.Cells[col].Value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    total += d;
            }
            return total;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_SumDirty) BuildSumRow();
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceSumRow(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PlaceSumRow(); }
        protected override void OnDockChanged(EventArgs e) { base.OnDockChanged(e); PlaceSumRow(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); if (Dock == DockStyle.None) PlaceSumRow(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Dock == DockStyle.None) PlaceSumRow(); }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e) { base.OnRowsAdded(e); SumChanged(); }
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e) { base.OnRowsRemoved(e); SumChanged(); }
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e) { base.OnColumnAdded(e); SumChanged(); }
        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e) { base.OnColumnRemoved(e); SumChanged(); }
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); SumChanged(); }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); SumChanged(); }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (_SumRow != null && e.ScrollOrientation == ScrollOrientation.HorizontalScroll) _SumRow.HorizontalScrollingOffset = HorizontalScrollingOffset;
        }

        #endregion

        #region 合并列

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            SumChanged();
        }

        private bool SameValue(int row, int col, object value)
        {
            if (row < 0 || row >= Rows.Count) return false;
            string s = Convert.ToString(value);
            return s != "" && s == Convert.ToString(Rows[row].Cells[col].Value);
        }

        //相邻行值相同时只在首行画文字，并省去其间的横线
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !_MergeColumnNames.Contains(Columns[e.ColumnIndex].Name)) return;
            bool up = SameValue(e.RowIndex - 1, e.ColumnIndex, e.Value);
            bool down = SameValue(e.RowIndex + 1, e.ColumnIndex, e.Value);
            Rectangle r = e.CellBounds;
            e.PaintBackground(r, true);
            if (!up || e.RowIndex == FirstDisplayedScrollingRowIndex) e.PaintContent(r);
            using (Pen p = new Pen(GridColor))
            {
                e.Graphics.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if (!down) e.Graphics.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
            e.Handled = true;
        }

        #endregion
    }
}
