/*
 * Wraps a circular progress bar as a child docked to the top and paints a gray caption centered
 * along the bottom edge beneath it. Value and Color pass straight through to the child bar. Every
 * setter, including the two caption texts, invalidates this control so the caption is repainted.
 * The paint step shows the complete caption when Value is exactly 100 and the in-progress caption
 * otherwise.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    public class CircularProgressBarEx : Control
    {
        #region 声明
        /// <summary>
        /// Created with the control and added to Controls in the constructor; it is the only
        /// storage behind Value and Color.
        /// </summary>
        private CircularProgressBar _circularProgressBar = new CircularProgressBar();

        private string _completeText = "";
        [Localizable(true)]
        public string CompleteText
        {
            get { return _completeText; }
            set { _completeText = value; this.Invalidate(); }
        }


        private string _doingText = "";

        [Localizable(true)]
        public string DoingText
        {
            get { return _doingText; }
            set { _doingText = value; this.Invalidate(); }
        }

        public int Value
        {
            get { return _circularProgressBar.Value; }
            set { _circularProgressBar.Value = value; this.Invalidate(); }
        }

        public Color Color
        {
            get { return _circularProgressBar.MainColor; }
            set { _circularProgressBar.MainColor = value; this.Invalidate(); }
        }
        #endregion

        #region 构造函数
        public CircularProgressBarEx()
        {
            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable
                | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Opaque is switched off so the transparent back color set below lets the parent show
            // through.
            this.SetStyle(ControlStyles.Opaque, false);
            this.UpdateStyles();//刷新

            this.BackColor = Color.Transparent;//背景色

            // Docking to the top leaves the lower part of this control free for the caption drawn
            // in OnPaint.
            _circularProgressBar.Dock = DockStyle.Top;//停靠位置
            this.Controls.Add(_circularProgressBar);
        }
        #endregion

        #region 渲染

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only an exact 100 selects the complete text; every other value shows the in-progress
            // text.
            if (this.Value == 100)
            {
                SizeF sizeF = e.Graphics.MeasureString(_completeText, new Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134))));
                // Example: Width 100 and Height 120 with text measured at 40 by 21 puts the text
                // at (29, 94). That is centered and shifted one pixel left, with its bottom five
                // pixels above the control's bottom edge.
                e.Graphics.DrawString(_completeText, new Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134))),
                    new SolidBrush(Color.Gray), new Point(this.Width / 2 - (int)(sizeF.Width / 2) - 1, this.Height - (int)sizeF.Height - 5));
            }
            else
            {
                SizeF sizeF = e.Graphics.MeasureString(_doingText, new Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134))));
                e.Graphics.DrawString(_doingText, new Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134))),
                   new SolidBrush(Color.Gray), new Point(this.Width / 2 - (int)(sizeF.Width / 2) - 1, this.Height - (int)sizeF.Height - 5));
            }
        }
        #endregion
    }
}
