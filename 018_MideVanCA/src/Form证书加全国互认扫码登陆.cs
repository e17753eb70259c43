/*
 * Shows a login window that offers UKey certificate login, username and password login, or QR-code
 * login through a nationwide mutual-recognition app. When login is confirmed it raises LoginEvent
 * on a background thread, and the subscriber reads the chosen mode, the credentials or the phone
 * certificate vendor from this form. btn_Click is the hub: it switches which panel is visible,
 * restyles the tabs, and in scan mode asks scanServer for a QR image and starts timer1. timer1
 * polls scanServer every two seconds. A full success fires LoginEvent, a finished but unparsed
 * result regenerates the code, and anything else keeps polling. The UC倒计时 control, when regional
 * settings enable it, regenerates the code when it expires.
 */
using System;
using System.Threading;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;
using System.IO;
using System.Xml;
using System.Diagnostics;
using MideVan.服务CA签名工具.Properties;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 登录窗体
    /// </summary>
    public partial class Form证书加全国互认扫码登陆 : BaseFormShadow
    {
        /// <summary>
        /// Moment the current QR image was fetched; Show二维码 fetches a new one once this is more
        /// than five minutes old.
        /// </summary>
        private DateTime genQRCodeTime;
        /// <summary>
        /// Service object supplied by the caller; it holds ScanImagenfo after a QR request and
        /// Str厂商 after a successful poll.
        /// </summary>
        private CACertCommon scanServer;
        /// <summary>
        /// Created only by SetupTimer and drives Timer_Tick once per second.
        /// </summary>
        private System.Windows.Forms.Timer countdownTimer;
        private string str工具类型 = string.Empty;
        /// <summary>
        /// Seconds left for the Timer_Tick countdown; it is reset to 120 each time it reaches zero.
        /// </summary>
        private int totalSeconds = 120;
        /// <summary>
        /// Current login mode, set by btn_Click and read by btn登录_Click and by LoginEvent
        /// subscribers.
        /// </summary>
        private Enum登录方式 _enum登录方式;
        private string _str用户名;
        private string _str密码;
        private bool _is是否记住密码;
        private Enum证书厂商 _enum手机证书厂商;

        #region 事件
        /// <summary>
        /// 登录事件
        /// </summary>
        public event LoginHandler LoginEvent;
        /// <summary>
        /// Takes a single object so that LoginEvent.Invoke can be passed straight to
        /// ParameterizedThreadStart; the handler receives this form and runs on a worker thread,
        /// not the UI thread.
        /// </summary>
        public delegate void LoginHandler(object sender);
        #endregion

        #region 属性
        /// <summary>
        /// 登录方式
        /// </summary>
        public Enum登录方式 Enum登录方式
        {
            get { return _enum登录方式; }
            set { _enum登录方式 = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string Str用户名
        {
            // Set by btn登录_Click only in account mode, after trimming and the non-empty check.
            get { return _str用户名; }
            set { _str用户名 = value; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Str密码
        {
            get { return _str密码; }
            set { _str密码 = value; }
        }
        /// <summary>
        /// 是否记住密码
        /// </summary>
        public bool Is是否记住密码
        {
            get { return _is是否记住密码; }
            set { _is是否记住密码 = value; }
        }
        /// <summary>
        ///手机证书厂商
        /// </summary>
        public Enum证书厂商 Enum手机证书厂商
        {
            // Filled by Get全国互认扫码轮询结果 from scanServer.Str厂商 after a successful poll.
            get { return _enum手机证书厂商; }
            set { _enum手机证书厂商 = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Form证书加全国互认扫码登陆(string str工具类型, CACertCommon scanServer)
        {
            InitializeComponent();
            this.str工具类型 = str工具类型;
            // "TB"/"SWTB" and "ZB"/"SWZB" choose a title according to SettingClass.专业; any other
            // value keeps the designer title.
            switch (str工具类型)
            {
                case "TB":
                case "SWTB":
                    lbl标题.Text = SettingClass.专业 == Enum专业.医疗 ? "申请文件编制工具" : "投标文件编制工具";
                    break;
                case "ZB":
                case "SWZB":
                    lbl标题.Text = SettingClass.专业 == Enum专业.医疗 ? "预审文件编制工具" : "招标文件编制工具";
                    break;
                default:
                    break;
            }
            this.uc倒计时.Visible=false;
            this.scanServer = scanServer;
            // Calling the handlers directly with btnCA登录 as sender starts the form in UKey mode,
            // so no QR code is requested and timer1 stays stopped.
            this.btn_MouseEnter(this.btnCA登录, null);
            this.btn_Click(this.btnCA登录, null);
            this.Hide();
        }
        #endregion

        /// <summary>
        /// Finds the sender among the three tab buttons by Name and bolds it with a hand cursor;
        /// the sender must be a ButtonEx2, and any other name changes nothing.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            var butto = sender as ButtonEx2;
            if (butto.Name == this.btn用户名登录.Name)
            {
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Bold);
                this.btn用户名登录.Cursor = Cursors.Hand;
            }
            else if (butto.Name == this.btnCA登录.Name)
            {
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Bold);
                this.btnCA登录.Cursor = Cursors.Hand;
            }
            else if (butto.Name == this.btn全国互认扫码登录.Name)
            {
                this.btn全国互认扫码登录.Font = new Font(this.btn全国互认扫码登录.Font, FontStyle.Bold);
                this.btn全国互认扫码登录.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Mirror of btn_MouseEnter: restores the regular font and default cursor.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            var butto = sender as ButtonEx2;
            if (butto.Name == this.btn用户名登录.Name)
            {
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Regular);
                this.btn用户名登录.Cursor = Cursors.Default;
            }
            else if (butto.Name == this.btnCA登录.Name)
            {
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Regular);
                this.btnCA登录.Cursor = Cursors.Default;
            }
            else if (butto.Name == this.btn全国互认扫码登录.Name)
            {
                this.btn全国互认扫码登录.Font = new Font(this.btn全国互认扫码登录.Font, FontStyle.Regular);
                this.btn全国互认扫码登录.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Maps the clicked tab to a login mode. Clearing pbQRCode.Image when leaving scan mode
        /// makes the next switch back fetch a fresh code.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            var btn = sender as ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                pbQRCode.Image = null;
                this.Enum登录方式 = Enum登录方式.账号登录;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                pbQRCode.Image = null;
                this.Enum登录方式 = Enum登录方式.UKey登录;
            }
            else if (btn.Name == this.btn全国互认扫码登录.Name)
            {
                this.Enum登录方式 = Enum登录方式.全国互认扫码;
            }

            // Exactly one of the three panels stays visible for the selected mode.
            this.pnl帐户登录.Visible = this.Enum登录方式 == Enum登录方式.账号登录;
            this.pnl证书登录.Visible = this.Enum登录方式 == Enum登录方式.UKey登录;
            this.pnl全国互认扫码.Visible = this.Enum登录方式 == Enum登录方式.全国互认扫码;
            if (this.Enum登录方式 == Enum登录方式.全国互认扫码)
            {
                // The scan panel overlaps the area of the other panels, so its z-order is moved
                // along with its visibility.
                this.pnl全国互认扫码.BringToFront();
            }
            else
            {
                this.pnl全国互认扫码.SendToBack();
            }

            // The selected tab is drawn red and bold, and the others dark grey and regular.
            this.btn用户名登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.账号登录 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, this.Enum登录方式 == Enum登录方式.账号登录 ?  FontStyle.Bold : FontStyle.Regular);
            this.btnCA登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.UKey登录 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btnCA登录.Font = new Font(this.btnCA登录.Font, this.Enum登录方式 == Enum登录方式.UKey登录 ?  FontStyle.Bold : FontStyle.Regular);
            this.btn全国互认扫码登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.全国互认扫码 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn全国互认扫码登录.Font = new Font(this.btnCA登录.Font, this.Enum登录方式 == Enum登录方式.全国互认扫码 ?  FontStyle.Bold : FontStyle.Regular);

            if (this.Enum登录方式 == Enum登录方式.全国互认扫码)
            {

                // With no image yet, or one cleared by a mode switch, a code is generated;
                // otherwise polling resumes with the code already shown.
                if (this.pbQRCode.Image == null)
                {
                    this.Show二维码(false);
                }
                else
                {
                    this.timer1.Start();
                }
            }
            else
            {
                // Polling runs only while scan mode is selected.
                this.timer1.Stop();
            }
        }

        /// <summary>
        /// In account mode it validates the trimmed fields, and an empty one shows a message,
        /// focuses that box and stops. UKey and scan modes skip validation. It then stops the
        /// countdown, minimizes the form and raises LoginEvent on a background thread.
        /// </summary>
        private void btn登录_Click(object sender, EventArgs e)
        {
            if (this.Enum登录方式 == Enum登录方式.账号登录)
            {
                string str用户名 = this.txt用户名.Text.Trim();
                string str密码 = this.txt密码.Text.Trim();
                if (string.IsNullOrEmpty(str用户名))
                {


                    MideVanMessageBoxEx.ShowMessage("请输入用户名！");
                    this.txt用户名.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(str密码))
                {
                    MideVanMessageBoxEx.ShowMessage("请输入密码！");
                    this.txt密码.Focus();
                    return;
                }
                this.Str用户名 = str用户名;
                this.Str密码 = str密码;
                this.Is是否记住密码 = this.chk记住密码.Checked;

            }
            this.uc倒计时.StopCountdown();
            this.WindowState = FormWindowState.Minimized;
            // Turns off WinForms cross-thread checks so the worker-thread handler can access this
            // form's controls.
            CheckForIllegalCrossThreadCalls = false;
            new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke)) { IsBackground = true }.Start(this);
        }

        private void btn退出_Click(object sender, EventArgs e)
        {
            // 在退出时停止倒计时
            this.uc倒计时.StopCountdown();
            // Environment.Exit ends the whole process, not just this form.
            Environment.Exit(0);
        }

        private void txt密码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box logs in only in account mode.
            if (e.KeyChar == '\r')
            {
                if (this.Enum登录方式 == Enum登录方式.账号登录)
                {
                    // 在登录时停止倒计时
                    this.uc倒计时.StopCountdown();
                    btn登录_Click(null, null);
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so a slow poll cannot overlap the next tick; each branch below decides
            // whether it starts again.
            this.timer1.Stop();
            bool b成功 = false;
            bool b获取成功 = false;

            // Polls only after a QR session exists; otherwise b成功 stays false and the timer simply
            // restarts.
            if (this.scanServer.ScanImagenfo != null)
            {
                b成功 = this.Get全国互认扫码轮询结果(out b获取成功);
            }
            //如果成功
            if (b成功 == true && b获取成功 == true)
            {
                this.uc倒计时.StopCountdown();
                CheckForIllegalCrossThreadCalls = false;
                this.timer1.Stop();
                new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke)) { IsBackground = true }.Start(this);
            }
            else if (b成功 == true && b获取成功 == false)
            {
                this.uc倒计时.StopCountdown();
                CheckForIllegalCrossThreadCalls = false;
                this.timer1.Stop();
                this.Show二维码(true);
            }

            else
            {
                this.timer1.Start();
            }
        }


        /// <summary>
        /// 绑定账号和密码
        /// </summary>
        private void Bind账号和密码()
        {
            // Reads userInfo.dat from the application path; a missing or empty file leaves the
            // fields untouched.
            string str配置文件 = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (!File.Exists(str配置文件))
            {
                return;
            }
            StreamReader ty = new StreamReader(str配置文件, Encoding.UTF8);
            string str配置 = ty.ReadToEnd().ToString();
            ty.Close();
            ty.Dispose();
            if (string.IsNullOrEmpty(str配置))
            {
                return;
            }
            // The file content is decrypted into XML with the child nodes 是否记住密码, 账号 and 密码.
            string decrypt字符串= CommonFunction.Decrypt(str配置);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(decrypt字符串);
            // The box is checked only when the stored text is exactly "true", which matches the
            // lower-case value that Save账号和密码 writes.
            this.chk记住密码.Checked = XmlFile.Get子节点InnerText(doc.DocumentElement, "是否记住密码") == "true";
            this.txt用户名.Text = XmlFile.Get子节点InnerText(doc.DocumentElement, "账号");
            string strPass = XmlFile.Get子节点InnerText(doc.DocumentElement, "密码");
            // An empty stored password leaves the box as it is.
            if (!string.IsNullOrEmpty(strPass))
            {
                this.txt密码.Text = strPass;
            }
        }

        /// <summary>
        /// 保存账号和密码
        /// </summary>
        private void Save账号和密码()
        {
            string str配置文件 = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (File.Exists(str配置文件))
            {
                // The old file is removed and a fresh encrypted XML document is written in its
                // place.
                File.Delete(str配置文件);
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><UserInfo>");
            sb.Append(string.Format("<是否记住密码>{0}</是否记住密码>", this.chk记住密码.Checked.ToString().ToLower()));
            // Escaping keeps characters such as < or & in the input from breaking the XML that
            // Bind账号和密码 later parses.
            sb.Append(string.Format("<账号>{0}</账号>", System.Security.SecurityElement.Escape(Str用户名)));
            // The password is stored only when the remember box is checked; otherwise the element
            // is empty, and Bind账号和密码 skips it.
            sb.Append(string.Format("<密码>{0}</密码>", this.chk记住密码.Checked == true ? System.Security.SecurityElement.Escape(Str密码) : ""));
            sb.Append("</UserInfo>");
            StreamWriter ty = new StreamWriter(str配置文件, false);
            ty.Write(CommonFunction.Encrypt(sb.ToString()) );
            ty.Flush();
            ty.Close();
            ty.Dispose();
        }

        /// <summary>
        /// 显示二维码
        /// </summary>
        /// <param name="isRefresh">是否强制刷新</param>
        private bool Show二维码(bool isRefresh = false)
        {
            // Pumps pending messages so the window repaints before the blocking fetch below.
            Application.DoEvents();
            // Fetches a new code when forced, when there is no image, or when the current one is
            // stale; for example, six minutes after generation AddMinutes(5) falls before Now.
            if (isRefresh || this.pbQRCode.Image == null || this.genQRCodeTime.AddMinutes(5) < DateTime.Now)
            {
                // A refresh picture is shown during the fetch; if the fetch fails, Get全国互认扫码二维码
                // returns null and the box ends up empty.
                this.pbQRCode.Image = Resources.刷新;
                Image img = this.Get全国互认扫码二维码();
                this.pbQRCode.Image = img;
                this.genQRCodeTime = DateTime.Now;
                this.timer1.Interval = 2000;
                this.timer1.Stop();
                this.timer1.Interval = 2000;
                // The countdown runs only when the regional setting enables it; removing the
                // handler before adding it keeps exactly one subscription across refreshes.
                if(SettingClass.Entity地区系统设置.Is全国互认二维码是否有倒计时)
                {
                    this.uc倒计时.Visible=true;
                    this.uc倒计时.Delegate倒计时结束Event-= uc倒计时_Delegate倒计时结束Event;
                    this.uc倒计时.Delegate倒计时结束Event+= uc倒计时_Delegate倒计时结束Event;
                    this.uc倒计时.RestartCountdown();
                }
            }
            // Sleeps 500 ms on the calling thread, then shows the image and starts polling on the
            // UI thread; the method always returns true.
            Thread.Sleep(500);
            this.Invoke((MethodInvoker)(() =>
            {
                this.pbQRCode.Visible = true;
                this.timer1.Start();
            }));
            return true;
        }

        /// <summary>
        /// 获取全国互认扫码二维码
        /// </summary>
        /// <returns></returns>
        private Image Get全国互认扫码二维码()
        {
            // Opens a scan session as a 医疗终端 subject; on success the QR image is decoded from the
            // base64 text in ScanImagenfo, otherwise null is returned.
            if (this.scanServer.Do服务扫码登陆(Enum二维码主体类型.医疗终端.ToString()))
            {
                return this.scanServer.Get二维码bybase64(this.scanServer.ScanImagenfo.QRImageBsae64);
            }
            return null;
        }

        /// <summary>
        /// 获取全国互认扫码轮询结果
        /// </summary>
        /// <returns></returns>
        private bool Get全国互认扫码轮询结果(out bool isAnalysisSuccess)
        {
            // Polls for an organisation-certificate scan; isAnalysisSuccess comes from scanServer,
            // and on success the vendor string is mapped to Enum手机证书厂商.
            if (this.scanServer.Do服务扫码登陆结果(Enum二维码主体类型.医疗终端.ToString(), Enum证书类型.机构证书, out isAnalysisSuccess))
            {
                this.Enum手机证书厂商 = Utility.Get手机证书厂商(this.scanServer.Str厂商);
                return true;
            }
            return false;
        }
        private void SetupTimer()
        {
            // Creates the timer only once, so repeated calls do nothing.
            if (this.countdownTimer == null)
            {
                countdownTimer = new System.Windows.Forms.Timer();
                countdownTimer.Interval = 1000; // 设置为1秒
                countdownTimer.Tick += Timer_Tick;
                countdownTimer.Start();

            }
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Counts down one second per tick, for example 120 to 119, which shows "01分59秒". At
            // zero it stops, resets to 120, clears the image and forces a new code.
            if (this.totalSeconds > 0)
            {
                this.totalSeconds--;
                UpdateCountdownDisplay();
            }
            else
            {
                this.countdownTimer.Stop();
                this.totalSeconds = 120;
                this.pbQRCode.Image = null;
                this.Show二维码(true);
            }
        }
        /// <summary>
        /// When UC倒计时 expires, a new QR code is forced, which also restarts the countdown.
        /// </summary>
        private void uc倒计时_Delegate倒计时结束Event()
        {
            Show二维码(true);
        }
        private void UpdateCountdownDisplay()
        {
            // D2 pads to two digits; for example, 125 seconds gives 2 and 5, which shows "02分05秒".
            int minutes = totalSeconds / 60;
            int seconds = totalSeconds % 60;
            string str显示 = $"{minutes:D2}分{seconds:D2}秒";
            this.lbl倒计时.Text = str显示;
        }
        #region 鼠标悬停变色和点击事件

        private void lbl易证通_Click(object sender, EventArgs e)
        {
            // Opens the app's jump URL in iexplore.exe; an empty URL does nothing.
            string strQRCodeJumpUrl = this.scanServer.ScanImagenfo.QRCodeJumpUrl;
            if (!string.IsNullOrEmpty(strQRCodeJumpUrl))
            {
                Process.Start("iexplore.exe", strQRCodeJumpUrl);
            }
        }

        private void lbl易证通_MouseEnter(object sender, EventArgs e)
        {
            // Changes the cursor of the whole form, not only the label's.
            this.Cursor = Cursors.Hand;
        }

        private void lbl易证通_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void pbQRCode_Click(object sender, EventArgs e)
        {
            // Clicking the QR image always forces a new code.
            Show二维码(true);
        }
        #endregion

    }
}
