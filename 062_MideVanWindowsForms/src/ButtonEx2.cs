using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 按鼠标状态换底色、边框色和文字颜色的圆角按钮
    /// </summary>
    [ToolboxBitmapAttribute(typeof(Button))]
    public class ButtonEx2 : Button
    {
        #region 变量
        private Color _defaultBackColor = Color.White;
        private Color _defaultForeColor = Color.Black;
        private Color _defaultBorder = Color.Gray;
        private Color _activeBackColor = Color.White;
        private Color _activeForeColor = Color.Black;
        private Color _activeBorderColor = Color.DodgerBlue;
        private Color _clickBackColor = Color.White;
        private Color _clickForeColor = Color.Black;
        private Color _clickBorderColor = Color.DodgerBlue;
        private int _radius = 5;
        private RoundStyle _roundStyle = RoundStyle.All;
        private bool _underLineWhenMouseEnter = false;
        private EMouseState _mouseState = EMouseState.None;
        #endregion

        #region 属性
        [Category("外观"), Description("正常状态的背景色")]
        public new Color DefaultBackColor
        {
            get { return _defaultBackColor; }
            set { _defaultBackColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("正常状态的文字颜色")]
        public new Color DefaultForeColor
        {
            get { return _defaultForeColor; }
            set { _defaultForeColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("正常状态的边框颜色")]
        public Color DefaultBorder
        {
            get { return _defaultBorder; }
            set { _defaultBorder = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时的背景色")]
        public Color ActiveBackColor
        {
            get { return _activeBackColor; }
            set { _activeBackColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时的文字颜色")]
        public Color ActiveForeColor
        {
            get { return _activeForeColor; }
            set { _activeForeColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时的边框颜色")]
        public Color ActiveBorderColor
        {
            get { return _activeBorderColor; }
            set { _activeBorderColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标按下时的背景色")]
        public Color ClickBackColor
        {
            get { return _clickBackColor; }
            set { _clickBackColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标按下时的文字颜色")]
        public Color ClickForeColor
        {
            get { return _clickForeColor; }
            set { _clickForeColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标按下时的边框颜色")]
        public Color ClickBorderColor
        {
            get { return _clickBorderColor; }
            set { _clickBorderColor = value; this.Invalidate(); }
        }

        [Category("外观"), Description("圆角半径")]
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; this.Invalidate(); }
        }

        [Category("外观"), Description("圆角样式")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set { _roundStyle = value; this.Invalidate(); }
        }

        [Category("外观"), Description("鼠标经过时文字是否加下划线")]
        public bool UnderLineWhenMouseEnter
        {
            get { return _underLineWhenMouseEnter; }
            set { _underLineWhenMouseEnter = value; this.Invalidate(); }
        }

        [Browsable(false)]
        public EMouseState MouseState
        {
            get { return _mouseState; }
            set { _mouseState = value; this.Invalidate(); }
        }
        #endregion

        #region 构造函数
        public ButtonEx2()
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
            this.MouseState = EMouseState.Move;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.MouseState = EMouseState.None;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.MouseState = EMouseState.Down;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Released over the button it is hovered again; released outside it is back to normal.
            this.MouseState = this.ClientRectangle.Contains(e.Location) ? EMouseState.Move : EMouseState.None;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color backColor, borderColor, foreColor;
            switch (_mouseState)
            {
                case EMouseState.Move:
                    backColor = _activeBackColor; borderColor = _activeBorderColor; foreColor = _activeForeColor;
                    break;
                case EMouseState.Down:
                    backColor = _clickBackColor; borderColor = _clickBorderColor; foreColor = _clickForeColor;
                    break;
                default:
                    backColor = _defaultBackColor; borderColor = _defaultBorder; foreColor = _defaultForeColor;
                    break;
            }
            if (!this.Enabled)
            {
                foreColor = SystemColors.GrayText;
            }

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, _radius, _radius > 0 ? _roundStyle : RoundStyle.None, false))
            using (SolidBrush brush = new SolidBrush(backColor))
            using (Pen pen = new Pen(borderColor))
            {
                g.FillPath(brush, path);
                g.DrawPath(pen, path);
            }

            Font font = this.Font;
            if (_underLineWhenMouseEnter && _mouseState == EMouseState.Move)
            {
                font = new Font(this.Font, this.Font.Style | FontStyle.Underline);
            }
            Rectangle textRect = new Rectangle(this.Padding.Left, this.Padding.Top,
                this.Width - this.Padding.Horizontal, this.Height - this.Padding.Vertical);
            TextRenderer.DrawText(g, this.Text, font, textRect, foreColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            if (font != this.Font)
            {
                font.Dispose();
            }
        }
        #endregion
    }
}
