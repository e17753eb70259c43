using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 主窗体框架：顶部登录、注册、设置栏与工具栏，下方为页面容器pnlContainer
    /// </summary>
    public class FormBase : Form
    {
        public Panel pnlContainer;
        protected Panel pnlToolbar;
        protected LinkLabel llLogin;
        protected Label lblRegister;
        protected Label lblSetting;
        private Panel pnlTop;

        /// <summary>
        /// 窗体显示并加载完首页之后为true
        /// </summary>
        public bool AfterShown { get; set; }

        public FormBase()
        {
            this.pnlContainer = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, Name = "pnlContainer" };
            this.pnlToolbar = new Panel { Dock = DockStyle.Top, Height = 76, BackColor = Color.FromArgb(15, 99, 235), Name = "pnlToolbar" };
            this.pnlTop = new Panel { Dock = DockStyle.Top, Height = 45, BackColor = Color.FromArgb(15, 99, 235), Name = "pnlTop" };
            this.llLogin = new LinkLabel { Dock = DockStyle.Right, Width = 120, TextAlign = ContentAlignment.MiddleCenter, LinkColor = Color.White, Text = "登录", Name = "llLogin" };
            this.lblRegister = new Label { Dock = DockStyle.Right, Width = 60, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, Cursor = Cursors.Hand, Text = "注册", Name = "lblRegister" };
            this.lblSetting = new Label { Dock = DockStyle.Right, Width = 60, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, Cursor = Cursors.Hand, Text = "设置", Name = "lblSetting" };
            this.pnlTop.Controls.Add(this.llLogin);
            this.pnlTop.Controls.Add(this.lblRegister);
            this.pnlTop.Controls.Add(this.lblSetting);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 最小化时调用
        /// </summary>
        internal virtual void SetFormMinimize()
        {
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                SetFormMinimize();
            }
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// 广告窗口（所在地区在广告地区中时打开）：广告窗体不在本程序中
        /// </summary>
        protected void openWindow()
        {
        }

        /// <summary>
        /// 还原后重绘窗体
        /// </summary>
        public void TimeElapsed4(object source, System.Timers.ElapsedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(this.Refresh));
        }
    }
}
