using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Common.OutLookBar.WinControls
{
    /// <summary>
    /// 表格：MergeColumnNames 中的列上下相同的单元格合并显示；AddSpanHeader 给相邻几列加一个合并的上层表头
    /// </summary>
    public class RowMergeView : DataGridView
    {
        private readonly Dictionary<int, KeyValuePair<int, string>> spanHeaders = new Dictionary<int, KeyValuePair<int, string>>();

        /// <summary>需要合并相同值的列名</summary>
        public List<string> MergeColumnNames { get; set; }

        /// <summary>合并表头的背景色</summary>
        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 从第 colIndex 列起的 colCount 列加上层表头 text
        /// </summary>
        public void AddSpanHeader(int colIndex, int colCount, string text)
        {
            this.spanHeaders[colIndex] = new KeyValuePair<int, string>(colCount, text);
            if (this.ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.DisableResizing)
            {
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            }
            if (this.ColumnHeadersHeight < 2 * this.Font.Height + 8)
            {
                this.ColumnHeadersHeight = 2 * this.Font.Height + 8;
            }
            this.Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.RowIndex == -1)
            {
                PaintSpanHeader(e);
            }
            else if (this.MergeColumnNames != null && this.MergeColumnNames.Contains(this.Columns[e.ColumnIndex].Name))
            {
                PaintMergedCell(e);
            }
        }

        private void PaintSpanHeader(DataGridViewCellPaintingEventArgs e)
        {
            foreach (KeyValuePair<int, KeyValuePair<int, string>> span in this.spanHeaders)
            {
                if (e.ColumnIndex < span.Key || e.ColumnIndex >= span.Key + span.Value.Key)
                {
                    continue;
                }
                int top = e.CellBounds.Top;
                int half = e.CellBounds.Height / 2;
                Rectangle spanBounds = this.GetCellDisplayRectangle(span.Key, -1, false);
                for (int i = span.Key + 1; i < span.Key + span.Value.Key; i++)
                {
                    spanBounds = Rectangle.Union(spanBounds, this.GetCellDisplayRectangle(i, -1, false));
                }
                using (Brush back = new SolidBrush(this.MergeColumnHeaderBackColor))
                using (Pen grid = new Pen(this.GridColor))
                {
                    e.Graphics.FillRectangle(back, e.CellBounds);
                    Rectangle upper = new Rectangle(spanBounds.Left, top, spanBounds.Width - 1, half - 1);
                    Rectangle lower = new Rectangle(e.CellBounds.Left, top + half, e.CellBounds.Width - 1, e.CellBounds.Height - half - 1);
                    e.Graphics.DrawRectangle(grid, upper);
                    e.Graphics.DrawRectangle(grid, lower);
                    TextRenderer.DrawText(e.Graphics, span.Value.Value, this.ColumnHeadersDefaultCellStyle.Font ?? this.Font, upper,
                        this.ColumnHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    TextRenderer.DrawText(e.Graphics, this.Columns[e.ColumnIndex].HeaderText, this.ColumnHeadersDefaultCellStyle.Font ?? this.Font, lower,
                        this.ColumnHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                e.Handled = true;
                return;
            }
        }

        private void PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            string value = System.Convert.ToString(e.Value);
            bool sameAsNext = e.RowIndex + 1 < this.Rows.Count && value == System.Convert.ToString(this.Rows[e.RowIndex + 1].Cells[e.ColumnIndex].Value);
            bool sameAsPrevious = e.RowIndex > 0 && value == System.Convert.ToString(this.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value);
            bool selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            using (Pen grid = new Pen(this.GridColor))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
                e.Graphics.DrawLine(grid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                if (!sameAsNext)
                {
                    e.Graphics.DrawLine(grid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
                if (!sameAsPrevious)
                {
                    TextRenderer.DrawText(e.Graphics, value, e.CellStyle.Font, e.CellBounds,
                        selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
            e.Handled = true;
        }
    }
}
