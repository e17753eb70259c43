/*
 * PanelEx is a Panel that paints its own one-pixel border in a chosen colour. The constructor sets
 * user painting and double buffering. The BorderColor setter stores the colour and invalidates the
 * control, which leads to a repaint through OnPaint. OnPaint lets the base panel paint, then draws
 * the border only when BorderStyle is FixedSingle.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    [ToolboxBitmapAttribute(typeof(Panel))]
    public class PanelEx : Panel
    {
        #region 组件

        private IContainer components = null;

        /// <summary>
        /// Disposes the component container only on explicit disposal (disposing true) and only if
        /// it exists; base cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

        #region 变量

        /// <summary>
        /// Gray until set; read on every paint.
        /// </summary>
        private Color _borderColor = Color.Gray;

        #endregion

        #region 属性
        [Description("控件边框颜色")]
        public Color BorderColor
        {
            get { return this._borderColor; }
            set
            {
                this._borderColor = value;
                // Invalidate queues a repaint, so the new colour shows on the next OnPaint without
                // any other call.
                this.Invalidate();
            }
        }
        #endregion

        public PanelEx()
            : base()
        {
            InitializeComponent();

            // UserPaint sends drawing to OnPaint, and the buffering flags draw into an off-screen
            // buffer to reduce flicker; the styles take effect at UpdateStyles.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // All four sides get the same colour and a 1-pixel width. With FixedSingle each side
            // is Solid; with any other BorderStyle each side is None, so no border is drawn.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                _borderColor, 1, (this.BorderStyle == BorderStyle.FixedSingle ? ButtonBorderStyle.Solid : ButtonBorderStyle.None),
                _borderColor, 1, (this.BorderStyle == BorderStyle.FixedSingle ? ButtonBorderStyle.Solid : ButtonBorderStyle.None),
                _borderColor, 1, (this.BorderStyle == BorderStyle.FixedSingle ? ButtonBorderStyle.Solid : ButtonBorderStyle.None),
                _borderColor, 1, (this.BorderStyle == BorderStyle.FixedSingle ? ButtonBorderStyle.Solid : ButtonBorderStyle.None));
        }
    }
}
