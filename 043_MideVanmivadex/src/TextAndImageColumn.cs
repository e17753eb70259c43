/*
 * Draws grid cells that show a leading image beside their text, plus a trailing arrow when the
 * text does not fit. The column installs the custom cell as its template. The cell's Image setter
 * pads the text so that it clears both pictures. Paint records overflow in needWrap, and the
 * IsWrap setter only takes effect after such a paint, with later paints growing the row to fit the
 * wrapped text.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using MideVan.mivadex.Properties;
namespace MideVan.mivadex
{
    /// <summary>
    /// DataGridViewTextBoxColumn的子类, 专门用来存放自定义的Cell类型, 这里就是指TextAndImageCell
    /// DataGridViewColumn的作用与TextAndImageCell基本差不多, 区别就在于Column是"一整列", 而Cell是"一格"
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public TextAndImageColumn()
            : base()
        {
            // Every cell the column creates from this template is a TextAndImageCell.
            this.CellTemplate = new TextAndImageCell();
        }

        #region DataGridViewColumn基本要求重写的方法
        public override object Clone()
        {
            // The base clone builds an object of the same runtime type, so the cast yields the
            // copy.
            return base.Clone() as TextAndImageColumn;
        }
        private TextAndImageCell TextAndImageCellTemplate
        {
            get
            {
                return this.CellTemplate as TextAndImageCell;
            }
        }
        #endregion
    }

    /// <summary>
    /// 新的Cell类型, 他的存在是为了实现Cell内部可显示文字和Image两种内容
    /// 继承自DataGridViewTextBoxCell
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image imageValue;
        private Size imageSize;
        /// <summary>
        /// Gap in pixels added after the leading image when the left padding is computed.
        /// </summary>
        int tempSize = 4;
        private bool needWrap;
        private bool _isWrap = false;
        /// <summary>
        /// 此方法作用体现在点击"添加行"时新行的默认值
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // This override copies only the image and its cached size onto the clone.
            TextAndImageCell c = base.Clone() as TextAndImageCell;
            c.imageValue = this.imageValue;
            c.imageSize = this.imageSize;
            return c;
        }
        public int TempSize
        {
            get { return tempSize; }
            // Changing this after Image is set does not recompute the padding, because only the
            // Image setter applies it.
            set { tempSize = value; }
        }

        public Image Image
        {
            get
            {
                return this.imageValue;
            }
            set
            {
                if (this.imageValue != value)
                {
                    this.imageValue = value;
                    this.imageSize = value == null ? Size.Empty : value.Size;


                    //通过设置Padding属性, 可变相的控制图片的偏移量, 就可以实现图片的一些特殊显示要求
                    Padding p = this.InheritedStyle.Padding;
                    // For example, a 16-pixel-wide image with TempSize 4 gives a left padding of
                    // 20, and the right padding is the arrow width plus 2.
                    this.Style.Padding = new Padding(imageSize.Width + tempSize, p.Top, ImageXL.Width + 2, p.Bottom);
                }
            }
        }
        public Image ImageXL
        {
            get { return Resources.箭头_蓝色; }
        }
        public Image ImageZJ
        {
            get { return Resources.箭头_左侧; }
        }
        public bool IsWrap
        {
            get { return _isWrap; }
            set
            {

                // needWrap comes from the last Paint, so until the cell has painted overflowing
                // text any true value is dropped and IsWrap stays false.
                if (needWrap)
                {
                    this._isWrap = value;
                    if (_isWrap)
                    {
                        // Wrap mode is applied to the whole owning row, so the cell must already
                        // belong to a row.
                        this.OwningRow.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                    else
                    {
                        this.OwningRow.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                    }
                }
                else
                {
                    _isWrap = false;
                }
            }
        }

        /// <summary>
        /// 最关键的一个方法, 用来绘制Cell的呈现形式, 会被反复调用
        /// </summary>
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,System.Windows.Forms.DataGridViewElementStates cellState,object value,object formattedValue,string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
        {
            // Base painting draws the background, border and padded text first, and the images are
            // drawn on top afterwards.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            
            //上面一句是调用基类, 它会完成基本的绘制, 一定要调用
            //画Image
            if (Image != null)
            {
                // Once the row is wrapped, IsWrap keeps needWrap true even when the text now fits.
                if (this.PreferredSize.Width > Size.Width || this.PreferredSize.Height > Size.Height || IsWrap)
                {
                    needWrap = true;
                } 
                else
                {
                    needWrap = false;
                }

                    int lgth = OwningRow.GetPreferredHeight(this.RowIndex, DataGridViewAutoSizeRowMode.AllCellsExceptHeader, true);

                // For example, a 40-pixel-high cell with lgth 22 gives (40 - 22 - 2) / 2 = 8
                // pixels below the cell's top.
                int imgOffsetY = cellBounds.Location.Y + (cellBounds.Height - lgth - 2) / 2;
                //绘制前置图片
                if (IsWrap && OwningRow.Height != lgth + 12)
                {
                    OwningRow.Height = lgth + 12;
                }
                // The container confines the clip to this cell, and EndContainer restores the
                // earlier graphics state for later painting.
                System.Drawing.Drawing2D.GraphicsContainer state = graphics.BeginContainer();
                graphics.SetClip(cellBounds);
                graphics.DrawImageUnscaled(Image, new Point(cellBounds.Location.X + 2, imgOffsetY));
                //绘制后置图片
                
                    if (needWrap )
                    {
                        // Both arrows are placed using ImageXL's width: a 200-pixel cell with a
                        // 12-pixel arrow puts the arrow at X plus 187.
                        if (IsWrap)
                        {
                            graphics.DrawImageUnscaled(ImageZJ, new Point(cellBounds.Location.X + Size.Width - ImageXL.Width - 1, imgOffsetY));
                        }
                        else
                        {
                            graphics.DrawImageUnscaled(ImageXL, new Point(cellBounds.Location.X + Size.Width - ImageXL.Width - 1, imgOffsetY));
                        }
                    }
                graphics.EndContainer(state);

            }
        }

        #region TextAndImageCell Properties
        /// <summary>
        /// 得到对应的TextAndImageColumn对象, 主要操纵TextAndImageColumn的属性
        /// </summary>
        private TextAndImageColumn OwningTextAndImageColumn
        {
            get
            {
                return this.OwningColumn as TextAndImageColumn;
            }
        }
        #endregion
    }
}
