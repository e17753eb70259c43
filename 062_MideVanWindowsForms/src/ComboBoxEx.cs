using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 定制边框颜色、可显示空值提示文字的 ComboBox
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ComboBox))]
    public class ComboBoxEx : ComboBox
    {
        #region 变量
        private const int WM_PAINT = 0xF;
        private Color _borderColor = Color.Silver;
        private Color _hotBorderColor = Color.FromArgb(51, 94, 168);
        private bool _isMaskMode = false;
        private string _maskedString = string.Empty;
        private bool _isMouseEnter = false;
        #endregion

        #region 属性
        [Category("外观"), Description("获得或设置控件的边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("获得或设置鼠标经过或控件获得焦点时的边框颜色")]
        public Color HotBOrderColor
        {
            get { return _hotBorderColor; }
            set { _hotBorderColor = value; this.Invalidate(); }
        }

        [Category("行为"), Description("是否需要进入Mask模式")]
        public bool IsMaskedMode
        {
            get { return _isMaskMode; }
            set { _isMaskMode = value; this.Invalidate(); }
        }

        [Category("行为"), Description("ComboBox为空时提示字符")]
        public string MaskedString
        {
            get { return _maskedString; }
            set { _maskedString = value; this.Invalidate(); }
        }
        #endregion

        public ComboBoxEx()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        #region 过程
        protected override void OnMouseEnter(System.EventArgs e)
        {
            _isMouseEnter = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _isMouseEnter = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            this.Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            this.Invalidate();
            base.OnLostFocus(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The native painting runs first; the placeholder and border land on top of it.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    this.PaintOver(g);
                }
            }
        }

        /// <summary>
        /// 画空值提示文字和边框
        /// </summary>
        internal virtual void PaintOver(Graphics g)
        {
            if (_isMaskMode && this.Text.Length == 0 && !this.Focused)
            {
                Rectangle textRect = new Rectangle(2, 0, this.Width - SystemInformation.VerticalScrollBarWidth - 4, this.Height);
                TextRenderer.DrawText(g, _maskedString, this.Font, textRect, Color.FromArgb(167, 166, 170),
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            using (Pen pen = new Pen((this.Focused || _isMouseEnter) ? _hotBorderColor : _borderColor))
            {
                g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
        #endregion
    }

    /// <summary>
    /// 下拉按钮用图片画的 ComboBoxEx
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ComboBox))]
    public class ComboBoxEx2 : ComboBoxEx
    {
        private Image _imageButtonDefault;

        [Category("外观"), Description("下拉按钮的图片")]
        public Image ImageButtonDefault
        {
            get { return _imageButtonDefault; }
            set { _imageButtonDefault = value; this.Invalidate(); }
        }

        internal override void PaintOver(Graphics g)
        {
            if (_imageButtonDefault != null)
            {
                // The image covers the native arrow button inside the border, centred.
                Rectangle buttonRect = new Rectangle(this.Width - SystemInformation.VerticalScrollBarWidth - 1, 1,
                    SystemInformation.VerticalScrollBarWidth, this.Height - 2);
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                {
                    g.FillRectangle(brush, buttonRect);
                }
                g.DrawImage(_imageButtonDefault,
                    buttonRect.X + (buttonRect.Width - _imageButtonDefault.Width) / 2,
                    buttonRect.Y + (buttonRect.Height - _imageButtonDefault.Height) / 2,
                    _imageButtonDefault.Width, _imageButtonDefault.Height);
            }
            base.PaintOver(g);
        }
    }
}
