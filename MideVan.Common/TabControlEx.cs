using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 选项卡：标签文字使用HeaderFont，当前标签下方画出ArrowColor颜色的小箭头
    /// </summary>
    public class TabControlEx : TabControl
    {
        private Font headerFont;

        public TabControlEx()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.ArrowColor = Color.SteelBlue;
        }

        /// <summary>当前标签指示箭头的颜色</summary>
        public Color ArrowColor { get; set; }

        /// <summary>标签文字字体</summary>
        public Font HeaderFont
        {
            get { return this.headerFont ?? this.Font; }
            set
            {
                this.headerFont = value;
                this.Invalidate();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle bounds = this.GetTabRect(e.Index);
            bool selected = e.Index == this.SelectedIndex;
            using (SolidBrush back = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
            {
                e.Graphics.FillRectangle(back, bounds);
            }
            TextRenderer.DrawText(e.Graphics, this.TabPages[e.Index].Text, this.HeaderFont, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (selected)
            {
                int center = bounds.Left + bounds.Width / 2;
                using (SolidBrush arrow = new SolidBrush(this.ArrowColor))
                {
                    e.Graphics.FillPolygon(arrow, new Point[] { new Point(center - 4, bounds.Bottom), new Point(center + 4, bounds.Bottom), new Point(center, bounds.Bottom - 4) });
                }
            }
            base.OnDrawItem(e);
        }
    }
}
