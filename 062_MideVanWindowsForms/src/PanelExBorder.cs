using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 可设四边边框宽度和圆角的 Panel
    /// </summary>
    [ToolboxBitmapAttribute(typeof(Panel))]
    public class PanelExBorder : Panel
    {
        #region 变量
        private Color _borderColor = Color.Gray;
        private int _borderRadius = 0;
        private BorderWidths _borderWidths = new BorderWidths(1, 1, 1, 1);
        #endregion

        #region 属性
        [Description("控件边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 大于 0 时四角为圆角，面板裁成圆角形，边框按左边框的宽度画一圈
        /// </summary>
        [Description("边框圆角半径")]
        public int BorderRadius
        {
            get { return _borderRadius; }
            set { _borderRadius = value; this.UpdateRegion(); this.Invalidate(); }
        }

        [Description("四条边框的宽度：左、上、右、下")]
        public BorderWidths BorderWidths
        {
            get { return _borderWidths; }
            set { _borderWidths = value; this.Invalidate(); }
        }
        #endregion

        public PanelExBorder()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            this.UpdateRegion();
        }

        private void UpdateRegion()
        {
            if (_borderRadius > 0)
            {
                // One pixel wider and taller than the control, so the right and bottom border lines stay
                // inside the region.
                RegionHelper.CreateRegion(this, new Rectangle(0, 0, this.Width + 1, this.Height + 1), _borderRadius, RoundStyle.All);
            }
            else if (this.Region != null)
            {
                this.Region = null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (_borderRadius > 0)
            {
                if (_borderWidths.Left > 0)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(0, 0, this.Width, this.Height), _borderRadius, RoundStyle.All, true))
                    using (Pen pen = new Pen(_borderColor, _borderWidths.Left))
                    {
                        g.DrawPath(pen, path);
                    }
                }
                return;
            }
            // A side of width 0 is not drawn.
            ControlPaint.DrawBorder(g, this.ClientRectangle,
                _borderColor, _borderWidths.Left, _borderWidths.Left > 0 ? ButtonBorderStyle.Solid : ButtonBorderStyle.None,
                _borderColor, _borderWidths.Top, _borderWidths.Top > 0 ? ButtonBorderStyle.Solid : ButtonBorderStyle.None,
                _borderColor, _borderWidths.Right, _borderWidths.Right > 0 ? ButtonBorderStyle.Solid : ButtonBorderStyle.None,
                _borderColor, _borderWidths.Bottom, _borderWidths.Bottom > 0 ? ButtonBorderStyle.Solid : ButtonBorderStyle.None);
        }
    }
}
