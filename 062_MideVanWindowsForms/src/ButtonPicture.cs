using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 图片按钮：正常、鼠标经过、鼠标按下三种状态各用一张图和一种底色
    /// </summary>
    [ToolboxBitmapAttribute(typeof(Button))]
    public class ButtonPicture : Button
    {
        #region 变量
        private Image _imageDefault;
        private Image _imageActive;
        private Image _imageClick;
        private Color _backColorDefault = Color.Transparent;
        private Color _backColorActive = Color.Transparent;
        private Color _backColorClick = Color.Transparent;
        private EMouseState _mouseState = EMouseState.None;
        #endregion

        #region 属性
        [Category("外观"), Description("正常状态的图片")]
        public Image ImageDefault
        {
            get { return _imageDefault; }
            set { _imageDefault = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时的图片，为空时用正常状态的图片")]
        public Image ImageActive
        {
            get { return _imageActive; }
            set { _imageActive = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标按下时的图片，为空时用正常状态的图片")]
        public Image ImageClick
        {
            get { return _imageClick; }
            set { _imageClick = value; this.Invalidate(); }
        }

        [Category("外观"), Description("正常状态的背景色")]
        public Color BackColorDefault
        {
            get { return _backColorDefault; }
            set { _backColorDefault = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时的背景色")]
        public Color BackColorActive
        {
            get { return _backColorActive; }
            set { _backColorActive = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标按下时的背景色")]
        public Color BackColorClick
        {
            get { return _backColorClick; }
            set { _backColorClick = value; this.Invalidate(); }
        }
        #endregion

        #region 构造函数
        public ButtonPicture()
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
            Color backColor = _backColorDefault;
            Image image = _imageDefault;
            if (_mouseState == EMouseState.Move)
            {
                backColor = _backColorActive;
                image = _imageActive ?? _imageDefault;
            }
            else if (_mouseState == EMouseState.Down)
            {
                backColor = _backColorClick;
                image = _imageClick ?? _imageDefault;
            }

            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(backColor))
            {
                g.FillRectangle(brush, this.ClientRectangle);
            }
            if (image != null)
            {
                // The image keeps its own size and is centred.
                g.DrawImage(image, (this.Width - image.Width) / 2, (this.Height - image.Height) / 2, image.Width, image.Height);
            }
            TextRenderer.DrawText(g, this.Text, this.Font, this.ClientRectangle,
                this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion
    }
}
