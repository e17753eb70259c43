using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 用图片作底的按钮：正常、鼠标经过、鼠标按下三种状态各一张图，拉伸铺满按钮
    /// </summary>
    [ToolboxBitmapAttribute(typeof(Button))]
    public class ButtonEx : Button
    {
        #region 变量
        private Image _normalImage;
        private Image _moveImage;
        private Image _downImage;
        private bool _isShowBorder = false;
        private EMouseState _mouseState = EMouseState.None;
        #endregion

        #region 属性
        [Category("外观"), Description("正常状态的底图")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时的底图，为空时用正常状态的底图")]
        public Image MoveImage
        {
            get { return _moveImage; }
            set { _moveImage = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标按下时的底图，为空时用正常状态的底图")]
        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; this.Invalidate(); }
        }

        [Category("外观"), Description("是否画边框")]
        public bool IsShowBorder
        {
            get { return _isShowBorder; }
            set { _isShowBorder = value; this.Invalidate(); }
        }
        #endregion

        #region 构造函数
        public ButtonEx()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }
        #endregion

        #region 过程
        protected override void OnMouseEnter(System.EventArgs e)
        {
            _mouseState = EMouseState.Move;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _mouseState = EMouseState.None;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseState = EMouseState.Down;
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _mouseState = this.ClientRectangle.Contains(e.Location) ? EMouseState.Move : EMouseState.None;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image = _normalImage;
            if (_mouseState == EMouseState.Move && _moveImage != null)
            {
                image = _moveImage;
            }
            else if (_mouseState == EMouseState.Down && _downImage != null)
            {
                image = _downImage;
            }

            Graphics g = e.Graphics;
            if (image != null)
            {
                g.DrawImage(image, this.ClientRectangle);
            }
            if (_isShowBorder)
            {
                ControlPaint.DrawBorder(g, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            TextRenderer.DrawText(g, this.Text, this.Font, this.ClientRectangle,
                this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion
    }
}
