using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 处理中提示窗：在单独的界面线程中显示，不阻塞调用方
    /// </summary>
    public class SplashScreen2 : Form
    {
        private static SplashScreen2 instance;
        private static string titleString = "正在处理中，请稍候......";
        private readonly Label lblTitle;

        private SplashScreen2()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(360, 90);
            this.lblTitle = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = titleString };
            this.Controls.Add(this.lblTitle);
        }

        /// <summary>设置提示文字</summary>
        public static void SetTitleString(string title)
        {
            titleString = title;
            SplashScreen2 form = instance;
            if (form != null && form.IsHandleCreated)
            {
                form.BeginInvoke(new MethodInvoker(() => form.lblTitle.Text = title));
            }
        }

        /// <summary>显示提示窗</summary>
        public static void BeginDisplay()
        {
            if (instance != null)
            {
                return;
            }
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                instance = new SplashScreen2();
                instance.Shown += (s, e) => shown.Set();
                Application.Run(instance);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne(5000);
        }

        /// <summary>关闭提示窗</summary>
        public static void EndDisplay()
        {
            SplashScreen2 form = instance;
            instance = null;
            if (form != null && form.IsHandleCreated)
            {
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
        }
    }
}
