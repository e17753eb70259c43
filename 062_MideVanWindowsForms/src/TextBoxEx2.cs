/*
 * TextBoxEx2 is a TextBox that draws its own border colour, a placeholder text and an optional
 * digits-only input filter. Mouse and focus overrides record hover and focus in flags. WndProc
 * reads those flags after the base handles a paint-related message, then draws over the native
 * output. Hot tracking switches the border to HotColor while the box is focused or hovered. The
 * placeholder shows only in mask mode while the text is blank and the box is unfocused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 定制边框颜色的TEXTBOX
    /// </summary>
    public class TextBoxEx2 : TextBox
    {
        #region API

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hDC);

        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        #endregion

        #region 变量
        /// <summary>
        /// Placeholder latch: cleared by a paint while focused, set again on lost focus. The
        /// placeholder is drawn only while it is true.
        /// </summary>
        private bool _switch = true;
        /// <summary>
        /// 鼠标经过时是否开启热跟踪
        /// </summary>
        private bool _hotTrack = true;
        private Color _borderColor = Color.Silver;
        private Color _hotColor = Color.FromArgb(51, 94, 168);
        private bool _isMouseEnter = false;
        private bool _isFocus = false;
        private bool _isMaskMode = false;
        private string _maskedString = string.Empty;
        private bool _isNumberOnly = false;

        #endregion

        #region 属性
        /// <summary>
        /// 鼠标经过时是否开启热跟踪
        /// </summary>
        [Category("行为"), DefaultValue(true), Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效")]
        public bool HotTrack
        {
            get { return this._hotTrack; }
            set
            {
                this._hotTrack = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 控件的边框颜色
        /// </summary>
        [Category("外观")]
        [DefaultValue(typeof(Color), "#A7A6AA"), Description("获得或设置控件的边框颜色")]
        public Color BorderColor
        {
            get { return this._borderColor; }
            set
            {
                this._borderColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 获得或设置当鼠标经过控件时控件的边框颜色
        /// </summary>
        [Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效"), DefaultValue(typeof(Color), "#335EA8")]
        [Category("外观")]
        public Color HotColor
        {
            get { return this._hotColor; }
            set
            {
                this._hotColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 是否需要进入Mask模式
        /// </summary>
        [Description("是否需要进入Mask模式"), Category("行为")]
        public bool IsMaskedMode
        {
            get { return this._isMaskMode; }
            set
            {
                this._isMaskMode = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// TextBox为空时提示字符
        /// </summary>
        [Category("行为"), Description("TextBox为空时提示字符")]
        public string MaskedString
        {
            get { return this._maskedString; }
            set
            {
                this._maskedString = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 是否只允许输入数字
        /// </summary>
        [Category("行为"), Description("是否只允许输入数字")]
        public bool IsNumberOnly
        {
            get { return this._isNumberOnly; }
            set
            {
                this._isNumberOnly = value;
                this.Invalidate();
            }
        }

        #endregion

        #region 构造函数
        public TextBoxEx2()
            : base()
        {
            // SupportsTransparentBackColor must be on before BackColor is set to Transparent;
            // WinForms rejects a transparent BackColor on a control without that style.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.UpdateStyles();
        }
        #endregion

        #region 过程
        protected override void OnMouseEnter(EventArgs e)
        {
            // Each handler updates its flag first. A repaint is requested only with hot tracking,
            // so with it off the flag waits for the next paint.
            this._isMouseEnter = true;
            if (this._hotTrack)
                this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            this._isMouseEnter = false;
            if (this._hotTrack)
                this.Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            this._isFocus = true;
            if (this._hotTrack)
                this.Invalidate();
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            this._isFocus = false;
            // Re-arms the placeholder so it can reappear once the box loses focus.
            this._switch = true;
            if (this._hotTrack)
                this.Invalidate();
            base.OnLostFocus(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Runs after base processing of either message, so the drawing below covers what the
            // native control painted.
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                // Uses a window DC rather than a client DC so drawing reaches the outer edge,
                // where the native border is. Mono has no user32 GetWindowDC, so there the client
                // area is drawn on instead.
                bool isWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                IntPtr hDC = isWindows ? GetWindowDC(m.HWnd) : IntPtr.Zero;
                if (isWindows && hDC.ToInt32() == 0)
                {
                    return;
                }

                // Only FixedSingle gets a custom border and placeholder; for other styles nothing
                // is drawn, but the DC is still released below.
                if (this.BorderStyle == BorderStyle.FixedSingle)
                {
                    Graphics g = isWindows ? Graphics.FromHdc(hDC) : Graphics.FromHwnd(m.HWnd);
                    // Trim makes whitespace-only text count as empty. The text is drawn
                    // left-aligned and vertically centred across the whole control.
                    if (this.Text.Trim() == string.Empty && _isMaskMode && (!_isFocus) && _switch)
                    {
                        StringFormat sF = new StringFormat();
                        sF.Alignment = StringAlignment.Near;
                        sF.LineAlignment = StringAlignment.Center;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        SolidBrush brush = new SolidBrush(Color.FromArgb(167, 166, 170));
                        g.DrawString(_maskedString, this.Font, brush, new RectangleF(0, 0, this.Width, this.Height), sF);
                        brush.Dispose();
                        sF.Dispose();
                    }

                    // Painting while focused clears the latch, so the placeholder stays off until
                    // OnLostFocus sets it again.
                    if (this._isFocus)
                        this._switch = false;

                    Pen p = new Pen(this._borderColor, 1);
                    // With hot tracking, focus or hover selects HotColor, and otherwise
                    // BorderColor. Without hot tracking the pen keeps BorderColor.
                    if (this._hotTrack)
                    {
                        if (this.Focused)
                        {
                            p.Color = this._hotColor;
                        }
                        else if (this._isMouseEnter)
                        {
                            p.Color = this._hotColor;
                        }
                        else
                        {
                            p.Color = this._borderColor;
                        }
                    }
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Width-1 and Height-1 keep the 1-pixel outline inside the window. With a
                    // window DC the origin is the outer corner, so the line covers the native
                    // border.
                    g.DrawRectangle(p, 0, 0, this.Width - 1, this.Height - 1);
                    p.Dispose();
                    g.Dispose();
                }
                // Result is cleared for both messages, whether or not anything was drawn.
                m.Result = IntPtr.Zero;
                if (isWindows)
                    ReleaseDC(m.HWnd, hDC);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_isNumberOnly)
            {
                // Character 8 (backspace) always passes. Any other character outside '0'..'9'
                // (codes 48–57) is marked handled, so the box never inserts it.
                if (e.KeyChar != 8)
                {
                    if (e.KeyChar < 48 || e.KeyChar > 57)
                    {
                        e.Handled = true;
                    }
                }
            }
            base.OnKeyPress(e);
        }
        #endregion
    }
}
