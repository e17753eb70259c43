using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 分隔线：比高宽的画一条居中的横线，否则画一条居中的竖线
    /// </summary>
    public class Separator : Control
    {
        private Color _separatorColor = Color.Silver;

        [Category("外观"), Description("分隔线颜色")]
        public Color SeparatorColor
        {
            get { return _separatorColor; }
            set { _separatorColor = value; this.Invalidate(); }
        }

        public Separator()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(_separatorColor))
            {
                if (this.Width >= this.Height)
                {
                    e.Graphics.DrawLine(pen, 0, this.Height / 2, this.Width, this.Height / 2);
                }
                else
                {
                    e.Graphics.DrawLine(pen, this.Width / 2, 0, this.Width / 2, this.Height);
                }
            }
        }
    }
}
