using System.Drawing;
using System.Windows.Forms;

namespace MideVan.SOLSAVIO.UI
{
    /// <summary>
    /// DataGridViewTextBoxColumn的子类，单元格为TextAndImageCell
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public TextAndImageColumn()
        {
            this.CellTemplate = new TextAndImageCell();
        }
    }

    /// <summary>
    /// 文字前显示图片的单元格
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image imageValue;

        public override object Clone()
        {
            TextAndImageCell c = base.Clone() as TextAndImageCell;
            c.imageValue = this.imageValue;
            return c;
        }

        public Image Image
        {
            get { return this.imageValue; }
            set
            {
                if (this.imageValue != value)
                {
                    this.imageValue = value;
                    //左边距留出图片位置，文字画在图片之后
                    Padding p = this.InheritedStyle.Padding;
                    this.Style.Padding = new Padding(value == null ? 0 : value.Width + 4, p.Top, p.Right, p.Bottom);
                }
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (Image != null)
            {
                System.Drawing.Drawing2D.GraphicsContainer state = graphics.BeginContainer();
                graphics.SetClip(cellBounds);
                graphics.DrawImageUnscaled(Image, new Point(cellBounds.X + 2, cellBounds.Y + (cellBounds.Height - Image.Height) / 2));
                graphics.EndContainer(state);
            }
        }
    }
}
