/*
 * TextBoxBaseEx is a TextBox that draws a hint text over an empty, unfocused box. WndProc lets the
 * base class handle each message; after a paint message it draws the hint straight onto the
 * window. Each property setter invalidates the control, so a change leads to a new paint message
 * and the hint is redrawn.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MideVan.Windows.Forms
{
    [ToolboxBitmapAttribute(typeof(TextBox))]
    public class TextBoxBaseEx : TextBox
    {
        #region 属性
        private string _waterText = string.Empty;
        [Category("自定义属性"), Description("水印文字")]
        public string WaterText
        {
            get { return _waterText; }
            set { _waterText = value; this.Invalidate(); }
        }

        private Color _waterColor = Color.DarkGray;
        [Category("自定义属性"), Description("水印的颜色")]
        public Color WaterColor
        {
            get { return _waterColor; }
            set { _waterColor = value; this.Invalidate(); }
        }

        private TextFormatFlags _waterVertical = TextFormatFlags.VerticalCenter;
        [Category("自定义属性"), Description("水印的布局")]
        public TextFormatFlags WaterVertical
        {
            get { return _waterVertical; }
            set { _waterVertical = value; this.Invalidate(); }
        }
        #endregion

        #region 方法
        // 绘制提示文本
        private void WmPaintWater(ref Message m)
        {
            using (Graphics g = Graphics.FromHwnd(this.Handle))
            {
                // The hint appears only when Text is empty, WaterText is non-empty and the box
                // lacks focus. Typing or focusing hides it on the next paint.
                if (this.Text.Length == 0 && !string.IsNullOrEmpty(_waterText) && !this.Focused)
                {
                    // EndEllipsis cuts overlong text with an ellipsis, and WaterVertical supplies
                    // the vertical placement flags.
                    TextFormatFlags tff = TextFormatFlags.EndEllipsis | _waterVertical;
                    if (RightToLeft.Yes == this.RightToLeft)
                    {
                        tff |= TextFormatFlags.Right | TextFormatFlags.
                            RightToLeft;
                    }
                    TextRenderer.DrawText(g, _waterText, new Font("宋体", 11.5F,
                        FontStyle.Regular, GraphicsUnit.Pixel, 134), ClientRectangle, _waterColor, tff);
                }
            }
        }
        #endregion

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The base paints the box first, so the hint lands on top of the native painting
            // rather than being drawn over.
            if (0xF == m.Msg)// WM_PAINT = 0xF
            {
                this.WmPaintWater(ref m);
            }
        }
    }
}
