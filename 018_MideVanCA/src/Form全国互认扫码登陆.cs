/*
 * Runs a login window with three modes: account and password, UKey certificate, and nationwide
 * mutual-recognition QR scan. The three tab buttons switch between them by setting Enum登录方式 and
 * showing the matching panel. Every successful login minimizes the form and raises LoginEvent on a
 * background thread, passing the form itself, so handlers read Enum登录方式, Str用户名, Str密码 and
 * Is是否记住密码 from the sender. In scan mode, Show二维码 asks the shared scanServer for a QR image and
 * starts timer1, whose ticks poll scanServer for the scan result. Saved account details are loaded
 * from an encrypted userInfo.dat when the form is built.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using MideVan.Common;
using System.Threading;
using System.Linq;
using System.Xml;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 适配全国互认扫码登录窗口
    /// </summary>
    public partial class Form全国互认扫码登陆 : Windows.Forms.BaseFormShadow
    {
        /// <summary>
        /// 登录委托
        /// </summary>
        public delegate void LoginHandler(object sender);

        /// <summary>
        /// 记录最后一次生成二维码的时间
        /// </summary>
        private DateTime genQRCodeTime;

        /// <summary>
        /// Shared with the caller: it issues the QR request and answers each poll, and its
        /// ScanImagenfo must be set before a poll is sent or the image is decoded.
        /// </summary>
        private CACertCommon scanServer;

        /// <summary>
        /// 登录事件
        /// </summary>
        public event LoginHandler LoginEvent;

        /// <summary>
        /// 登录类型
        /// </summary>
        public Enum登录方式 Enum登录方式 { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string Str用户名 { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Str密码 { get; set; }
        /// <summary>
        /// 记住密码
        /// </summary>
        public bool Is是否记住密码 { get; set; }

        /// <summary>
        /// Only "TB" and "ZB" change the title and icon; any other value keeps the designer's title
        /// and default icon.
        /// </summary>
        private string str工具类型 = string.Empty;

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because the switch below writes to lbl标题.
        /// </summary>
        public Form全国互认扫码登陆(string str工具类型, CACertCommon scanServer)
        {
            InitializeComponent();

            this.str工具类型 = str工具类型;
            #region 静态变量设置
            switch (str工具类型)
            {
                case "TB":
                    // The 专业 setting picks both the title text and the icon file, e.g. "TB" with
                    // 坟墓服务 gives "申请文件编制工具" and YS.ico, while "TB" with any other 专业 gives
                    // "投标文件编制工具" and TY.ico.
                    if (ConstSetting2.SettingClass.专业 == ConstSetting2.Enum专业.坟墓服务)
                    {
                        this.lbl标题.Text = "申请文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"));
                    }
                    else
                    {
                        this.lbl标题.Text = "投标文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico"));
                    }
                    break;
                case "ZB":
                    if (ConstSetting2.SettingClass.专业 == ConstSetting2.Enum专业.坟墓服务)
                    {
                        this.lbl标题.Text = "预审文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"));
                    }
                    else
                    {
                        this.lbl标题.Text = "招标文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico"));
                    }
                    break;
                default:
                    break;
            }
            #endregion

            this.scanServer = scanServer;
            // The handlers are called directly with null EventArgs, which works because they read
            // only sender. The result is that account login is selected by default: its panel is
            // shown, its tab is bold and red, and the timer is stopped.
            btn_MouseEnter(this.btn用户名登录, null);
            btn_Click(this.btn用户名登录, null);
            Bind账号和密码();
            // The form starts hidden.
            this.Hide();//初始隐藏
        }
        #endregion

        /// <summary>
        /// 光标停放在按钮上
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Buttons are matched by Name. Only the three tab buttons are wired to these handlers
            // in the designer.
            Windows.Forms.ButtonEx2 btn = sender as Windows.Forms.ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                // new Font(font, style) keeps the 17px family and size and changes only the style.
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Bold);
                this.btn用户名登录.Cursor = Cursors.Hand;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Bold);
                this.btnCA登录.Cursor = Cursors.Hand;
            }
            else if (btn.Name == this.btn全国互认扫码登录.Name)
            {
                this.btn全国互认扫码登录.Font = new Font(this.btn全国互认扫码登录.Font, FontStyle.Bold);
                this.btn全国互认扫码登录.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// 光标离开按钮
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Windows.Forms.ButtonEx2 btn = sender as Windows.Forms.ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Regular);
                this.btn用户名登录.Cursor = Cursors.Default;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Regular);
                this.btnCA登录.Cursor = Cursors.Default;
            }
            else if (btn.Name == this.btn全国互认扫码登录.Name)
            {
                this.btn全国互认扫码登录.Font = new Font(this.btn全国互认扫码登录.Font, FontStyle.Regular);
                this.btn全国互认扫码登录.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 鼠标点击按键响应事件
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // A sender that matches no tab leaves Enum登录方式 as it was, and the panel and style
            // refresh below still runs.
            Windows.Forms.ButtonEx2 btn = sender as Windows.Forms.ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                this.Enum登录方式 = Enum登录方式.账号登录;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                this.Enum登录方式 = Enum登录方式.UKey登录;
            }
            else if (btn.Name == this.btn全国互认扫码登录.Name)
            {
                this.Enum登录方式 = Enum登录方式.全国互认扫码;
            }

            // Exactly one of the three panels is visible. The scan panel sits at (2,41) on top of
            // the other two at (0,40), so its z-order is set as well.
            this.pnl帐户登录.Visible = this.Enum登录方式 == Enum登录方式.账号登录;
            this.pnl证书登录.Visible = this.Enum登录方式 == Enum登录方式.UKey登录;
            this.pnl全国互认扫码.Visible = this.Enum登录方式 == Enum登录方式.全国互认扫码;
            if (this.Enum登录方式 == Enum登录方式.全国互认扫码)
            {
                this.pnl全国互认扫码.BringToFront();
            }
            else
            {
                this.pnl全国互认扫码.SendToBack();
            }

            // The selected tab gets red text and bold; the other tabs go back to gray and regular.
            this.btn用户名登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.账号登录 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, this.Enum登录方式 == Enum登录方式.账号登录 ? FontStyle.Bold : FontStyle.Regular);
            this.btnCA登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.UKey登录 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btnCA登录.Font = new Font(this.btnCA登录.Font, this.Enum登录方式 == Enum登录方式.UKey登录 ? FontStyle.Bold : FontStyle.Regular);

            this.btn全国互认扫码登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.全国互认扫码 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn全国互认扫码登录.Font = new Font(this.btnCA登录.Font, this.Enum登录方式 == Enum登录方式.全国互认扫码 ? FontStyle.Bold : FontStyle.Regular);

            //获得主扫二维码
            if (this.Enum登录方式 == Enum登录方式.全国互认扫码)
            {
                // The first visit to scan mode requests a QR code. Later visits keep the existing
                // image and only resume polling.
                if (this.pbQRCode.Image == null)
                {
                    this.Show二维码(false);
                }
                else
                {
                    timer1.Start();
                }
            }
            else
            {
                // Leaving scan mode stops polling.
                timer1.Stop();
            }
        }
        /// <summary>
        /// 登录事件
        /// </summary>
        private void btn登录_Click(object sender, EventArgs e)
        {
            // Only account mode checks its input; UKey and scan modes go straight to minimizing
            // and raising the event.
            if (this.Enum登录方式 == Enum登录方式.账号登录)
            {
                // Input is trimmed, so a whitespace-only entry counts as empty and is rejected.
                string str用户名 = this.txt用户名.Text.Trim();
                string str密码 = this.txt密码.Text.Trim();
                if (string.IsNullOrEmpty(str用户名))
                {
                    Windows.Forms.MideVanMessageBoxEx.ShowMessage("请输入用户名！");
                    this.txt用户名.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(str密码))
                {
                    Windows.Forms.MideVanMessageBoxEx.ShowMessage("请输入密码！");
                    this.txt密码.Focus();
                    return;
                }
                this.Str用户名 = str用户名;
                this.Str密码 = str密码;
                this.Is是否记住密码 = this.chk记住密码.Checked;
            }
            // LoginEvent.Invoke runs on a background thread with this form as its argument.
            // Turning off CheckForIllegalCrossThreadCalls disables WinForms' cross-thread control
            // access check for the whole process.
            this.WindowState = FormWindowState.Minimized;
            Control.CheckForIllegalCrossThreadCalls = false;
            new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke))
            {
                IsBackground = true
            }.Start(this);
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void btn退出_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the whole process with code 0, not just this form.
            Environment.Exit(0);
        }
        /// <summary>
        /// 监听回车键提交
        /// </summary>
        private void txt密码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is Enter, so pressing Enter in the password box submits, but only in
            // account mode.
            if (e.KeyChar == (char)13 && this.Enum登录方式 == Enum登录方式.账号登录)
            {
                this.btn登录_Click(null, null);
            }
        }

        /// <summary>
        /// The timer stops first so no further tick fires while the poll runs. Only the final else
        /// branch restarts it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //查询一次二维码结果,成功则跳出
            this.timer1.Stop();
            // The poll has three outcomes. If both flags are true, login fires. If only isSuccess
            // is true, a fresh QR code is forced. If the poll fails, polling continues at the 2000
            // ms interval set by Show二维码.
            bool isSuccess = false;
            bool isSuccess解析附件 = false;
            //已生成二维码
            if (this.scanServer.ScanImagenfo != null)
            {
                //发起轮训
                isSuccess = Get全国互认扫码轮询结果(out isSuccess解析附件);
            }
            // This branch also runs when no QR data exists yet, because both flags then stay false
            // and the timer is restarted.
            if (isSuccess && isSuccess解析附件)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                this.timer1.Stop();
                new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke))
                {
                    IsBackground = true
                }.Start(this);
            }
            else if (isSuccess && !isSuccess解析附件)
            {//获取到消息 附件内与签章信息不一致
                Control.CheckForIllegalCrossThreadCalls = false;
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
            // A missing file leaves the fields at their designer defaults.
            string strPath = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (!File.Exists(strPath))
            {

            }
            else
            {
                StreamReader sr = new StreamReader(strPath, Encoding.UTF8);
                string str所有信息 = sr.ReadToEnd().ToString();
                sr.Close();
                sr.Dispose();

                if (string.IsNullOrEmpty(str所有信息))
                {
                    return;
                }

                // The file holds encrypted text, which is decrypted and then parsed as XML.
                // Setting XmlResolver to null stops external references from being resolved.
                string str原文 = CommonFunction.Decrypt(str所有信息);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(str原文);
                // The value is compared with lowercase "true", which matches what Save账号和密码 writes
                // via ToLower.
                this.chk记住密码.Checked = XmlFile.Get子节点InnerText(doc.DocumentElement, "是否记住密码") == "true";
                this.txt用户名.Text = XmlFile.Get子节点InnerText(doc.DocumentElement, "账号");
                string str密码 = XmlFile.Get子节点InnerText(doc.DocumentElement, "密码");
                // An empty saved password leaves the password box unchanged.
                if (!string.IsNullOrEmpty(str密码))
                {
                    this.txt密码.Text = str密码;
                }
            }
        }
        /// <summary>
        /// 保存账号和密码
        /// </summary>
        private void Save账号和密码()
        {
            // The file is deleted and fully rewritten each time.
            string strPath = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (File.Exists(strPath))
            {
                File.Delete(strPath);
            }

            StringBuilder sbXml = new StringBuilder();
            sbXml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><UserInfo>");
            sbXml.Append(string.Format("<是否记住密码>{0}</是否记住密码>", this.chk记住密码.Checked.ToString().ToLower()));
            // SecurityElement.Escape keeps markup characters from breaking the XML, e.g. the user
            // name a&b is stored as a&amp;b.
            sbXml.Append(string.Format("<账号>{0}</账号>", SecurityElement.Escape(this.Str用户名)));
            // The password is stored only when the remember box is checked; otherwise an empty
            // element is written.
            sbXml.Append(string.Format("<密码>{0}</密码>", this.chk记住密码.Checked ? SecurityElement.Escape(this.Str密码) : ""));
            sbXml.Append("</UserInfo>");


            StreamWriter sw = new StreamWriter(strPath, false);
            sw.Write(CommonFunction.Encrypt(sbXml.ToString()));
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// A new QR code is generated when a refresh is forced, when there is no image, or when the
        /// last one is over five minutes old. For example, with genQRCodeTime six minutes ago,
        /// AddMinutes(5) is still earlier than now, so a new code is requested. The method returns
        /// true in every case.
        /// </summary>
        private bool Show二维码(bool isRefresh = false)
        {
            // DoEvents processes pending messages before the blocking request below.
            Application.DoEvents();
            if (isRefresh || this.pbQRCode.Image == null || this.genQRCodeTime.AddMinutes(5) < DateTime.Now)
            {
                //切换登录状态后显示等待加载图片
                this.pbQRCode.Image = Properties.Resources.刷新;
                // If the request fails, the result is null, so the next visit to the scan tab
                // retries generation.
                Image result = this.Get全国互认扫码二维码();
                this.pbQRCode.Image = result;
                this.genQRCodeTime = DateTime.Now;
                timer1.Interval = 2000;//开始查询结果
                this.timer1.Stop();
                timer1.Interval = 2000;//开始查询结果
            }
            // This sleeps the calling thread for one second; when called from a click or tick,
            // that is the UI thread. After the sleep, the QR code is shown and polling starts
            // through Invoke.
            Thread.Sleep(1000);
            this.Invoke(new MethodInvoker(() =>
            {
                this.pbQRCode.Visible = true;
                this.timer1.Start();
            }));
            return true;
        }

        private Image Get全国互认扫码二维码()
        {
            //请求服务返回图片
            if (this.scanServer.Do服务扫码登陆(ConstSetting2.Enum二维码主体类型.登录.ToString()))
            {
                // The image is decoded from the base64 text that scanServer stored in ScanImagenfo
                // during the request just made.
                return this.scanServer.Get二维码bybase64(this.scanServer.ScanImagenfo.QRImageBsae64);
            }
            else
                return null;
        }

        /// <summary>
        /// This passes the 登录 subject type and 机构证书. isAnalysisSuccess is filled in by scanServer
        /// whether or not the poll succeeds.
        /// </summary>
        private bool Get全国互认扫码轮询结果(out bool isAnalysisSuccess)
        {
            //请求服务返回结果
            if (this.scanServer.Do服务扫码登陆结果(ConstSetting2.Enum二维码主体类型.登录.ToString(), Enum证书类型.机构证书, out isAnalysisSuccess))
            {
                return true;
            }
            else
                return false;
        }
    }
}
