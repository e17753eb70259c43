using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 带阴影的无边框窗体基类，可拖动窗口边缘改变大小
    /// </summary>
    public class BaseFormShadow : SkinMain
    {
        #region 常量
        private const int CS_DROPSHADOW = 0x20000;
        private const int WM_NCHITTEST = 0x84;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// 窗口边缘可拖动的宽度（像素）
        /// </summary>
        private const int ResizeBorderWidth = 5;
        #endregion

        /// <summary>
        /// 最大化前的窗口大小，还原时用
        /// </summary>
        protected Size _formSize;

        private bool _is是否允许拖动窗口大小 = true;
        [Description("是否允许拖动窗口边缘改变窗口大小")]
        public bool Is是否允许拖动窗口大小
        {
            get { return _is是否允许拖动窗口大小; }
            set { _is是否允许拖动窗口大小 = value; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST && _is是否允许拖动窗口大小 && this.WindowState == FormWindowState.Normal)
            {
                // LParam holds the screen point as two signed 16-bit halves.
                int lParam = m.LParam.ToInt32();
                Point pt = this.PointToClient(new Point((short)(lParam & 0xFFFF), (short)(lParam >> 16)));
                bool left = pt.X <= ResizeBorderWidth;
                bool right = pt.X >= this.ClientSize.Width - ResizeBorderWidth;
                bool top = pt.Y <= ResizeBorderWidth;
                bool bottom = pt.Y >= this.ClientSize.Height - ResizeBorderWidth;
                if (top && left) m.Result = (System.IntPtr)HTTOPLEFT;
                else if (top && right) m.Result = (System.IntPtr)HTTOPRIGHT;
                else if (bottom && left) m.Result = (System.IntPtr)HTBOTTOMLEFT;
                else if (bottom && right) m.Result = (System.IntPtr)HTBOTTOMRIGHT;
                else if (left) m.Result = (System.IntPtr)HTLEFT;
                else if (right) m.Result = (System.IntPtr)HTRIGHT;
                else if (top) m.Result = (System.IntPtr)HTTOP;
                else if (bottom) m.Result = (System.IntPtr)HTBOTTOM;
            }
        }
    }
}
