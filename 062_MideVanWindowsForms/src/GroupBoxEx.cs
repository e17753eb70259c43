using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 圆角边框的 GroupBox，标题用自己的字体
    /// </summary>
    [ToolboxBitmapAttribute(typeof(GroupBox))]
    public class GroupBoxEx : GroupBox
    {
        #region 变量
        private int _radius = 10;
        private Font _titleFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        private Color _borderColor = Color.Silver;
        #endregion

        #region 属性
        [Category("外观"), Description("边框圆角半径，0 为直角")]
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; this.Invalidate(); }
        }

        [Category("外观"), Description("标题字体")]
        public Font TitleFont
        {
            get { return _titleFont; }
            set { _titleFont = value; this.Invalidate(); }
        }
        #endregion

        public GroupBoxEx()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The frame starts at half the title height, so the title sits on its top edge; the
            // title area is clipped out so the line does not run through the text.
            Size titleSize = TextRenderer.MeasureText(g, this.Text, _titleFont);
            int top = titleSize.Height / 2;
            Rectangle titleRect = new Rectangle(_radius + 6, 0, titleSize.Width, titleSize.Height);
            Rectangle frameRect = new Rectangle(0, top, this.Width - 1, this.Height - top - 1);
            if (this.Text.Length > 0)
            {
                g.ExcludeClip(titleRect);
            }
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(frameRect, _radius, _radius > 0 ? RoundStyle.All : RoundStyle.None, false))
            using (Pen pen = new Pen(_borderColor))
            {
                g.DrawPath(pen, path);
            }
            g.ResetClip();
            TextRenderer.DrawText(g, this.Text, _titleFont, titleRect, this.Enabled ? this.ForeColor : SystemColors.GrayText);
        }
    }
}
