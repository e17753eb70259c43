using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 圆环进度条：灰色圆环上按 Value（0～100）画一段主色圆弧，中间写百分比
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ProgressBar))]
    public class CircularProgressBar : Control
    {
        private Color _mainColor = Color.FromArgb(51, 94, 168);
        private int _value = 0;

        [Category("行为"), Description("进度，0～100；超出的值照存，画的时候取边界值")]
        public int Value
        {
            get { return _value; }
            set { _value = value; this.Invalidate(); }
        }

        [Category("外观"), Description("进度圆弧的颜色")]
        public Color MainColor
        {
            get { return _mainColor; }
            set { _mainColor = value; this.Invalidate(); }
        }

        public CircularProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            this.Size = new Size(100, 100);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            const int ringWidth = 8;
            int diameter = System.Math.Min(this.Width, this.Height) - ringWidth - 2;
            if (diameter <= 0)
            {
                return;
            }
            Rectangle ring = new Rectangle((this.Width - diameter) / 2, (this.Height - diameter) / 2, diameter, diameter);
            int value = System.Math.Max(0, System.Math.Min(100, _value));
            float percent = value / 100f;
            using (Pen backPen = new Pen(Color.FromArgb(230, 230, 230), ringWidth))
            using (Pen mainPen = new Pen(_mainColor, ringWidth))
            {
                g.DrawEllipse(backPen, ring);
                // Starts at twelve o'clock and runs clockwise.
                if (percent > 0)
                {
                    g.DrawArc(mainPen, ring, -90, 360 * percent);
                }
            }
            TextRenderer.DrawText(g, value + "%", this.Font, ring, _mainColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
