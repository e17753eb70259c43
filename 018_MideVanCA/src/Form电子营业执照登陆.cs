/*
 * Runs a login window offering three modes: account and password, UKey certificate, or scanning a
 * business-licence QR code. The mode buttons set Enum登录方式 and swap the visible panel. In QR mode,
 * timer1 polls scanServer every 2 seconds until the scan succeeds, fails, or the code expires. A
 * successful login, by button or by scan, minimizes the form and raises LoginEvent on a background
 * thread with the form as sender, so the handler can read Str用户名, Str密码 and Is是否记住密码. Saved
 * credentials are read from, and can be written to, an encrypted XML file userInfo.dat in the
 * application folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using MideVan.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Common;

namespace MideVan.服务CA签名工具
{
    public partial class Form电子营业执照登陆 : BaseFormShadow
    {
        /// <summary>
        /// Time the current QR image was fetched; Show二维码 fetches a new one once this is more than
        /// 5 minutes old.
        /// </summary>
        DateTime genQRCodeTime;

        /// <summary>
        /// Supplied by the caller; it issues the QR code, holds the last scan image info, and
        /// answers the polling calls.
        /// </summary>
        CACertCommon scanServer;

        /// <summary>
        /// Only "TB" changes the title and icon; any other value keeps the designer title.
        /// </summary>
        private string str工具类型 = string.Empty;
        public Form电子营业执照登陆(string str工具类型, CACertCommon scanServer)
        {
            InitializeComponent();
            this.str工具类型 = str工具类型;
            // With "TB", SettingClass.专业 picks between the two title and icon pairs, and each icon
            // file is loaded from the application folder.
            switch (str工具类型)
            {
                case "TB":
                    if (SettingClass.专业 == Enum专业.申请)
                    {
                        this.lbl标题.Text = "申请文件编制工具";
                        this.Icon = new System.Drawing.Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"));
                    }
                    else
                    {
                        this.lbl标题.Text = "投标文件编制工具";
                        this.Icon = new System.Drawing.Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico"));
                    }
                    break;
                default:
                    break;
            }
            this.scanServer = scanServer;
            // Raising the enter and click handlers directly makes account login the starting mode,
            // with its panel shown and its button bold and red.
            btn_MouseEnter(this.btn用户名登录,null);
            btn_Click(this.btn用户名登录, null);
            // Fills the account fields from userInfo.dat when that file exists.
            Bind账号和密码();
            this.Hide();
           
        }

      
        #region 控件事件

        /// <summary>
        /// 控件的MouseEnter事件
        /// 触发时，将光标变为手型，设置控件文本为粗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Buttons are matched by Name, so this handler must only be wired to the three mode
            // buttons; any other sender would give a null btn.
            ButtonEx2 btn = sender as ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Bold);
                this.btn用户名登录.Cursor = Cursors.Hand;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Bold);
                this.btnCA登录.Cursor = Cursors.Hand;
            }
            else if (btn.Name == this.btn电子营业执照登录.Name)
            {
                this.btn电子营业执照登录.Font = new Font(this.btn电子营业执照登录.Font, FontStyle.Bold);
                this.btn电子营业执照登录.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// 控件的MouseLeave事件
        /// 触发时，将光标变为“箭头”，撤销控件的粗体格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the bold font and hand cursor set by btn_MouseEnter, using the same Name
            // matching.
            ButtonEx2 btn = sender as ButtonEx2;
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
            else if (btn.Name == this.btn电子营业执照登录.Name)
            {
                this.btn电子营业执照登录.Font = new Font(this.btn电子营业执照登录.Font, FontStyle.Regular);
                this.btn电子营业执照登录.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 按钮的Click事件
        /// 实现功能：
        /// 1.设置“帐户登录”面板的Visible属性
        /// 2.设置“证书登录”面板的Visible属性
        /// 3.设置“电子营业执照登录”面板的Visible属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // A sender that matches none of the three names leaves the previous mode in place, and
            // the panels are redrawn for that mode.
            ButtonEx2 btn = sender as ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
                this.Enum登录方式 = Enum登录方式.账号登录;
            else if (btn.Name == this.btnCA登录.Name)
                this.Enum登录方式 = Enum登录方式.UKey登录;
            else if (btn.Name == this.btn电子营业执照登录.Name)
                this.Enum登录方式 = Enum登录方式.电子营业执照;

            this.pnl帐户登录.Visible = this.Enum登录方式 == Enum登录方式.账号登录;
            this.pnl证书登录.Visible = this.Enum登录方式 == Enum登录方式.UKey登录;
            this.pnl电子营业执照.Visible = this.Enum登录方式 == Enum登录方式.电子营业执照;
            // The QR panel spans y 41 to 252, so it overlaps the 登录 button at y 211; it is raised
            // only in QR mode and sent behind other controls otherwise.
            if(this.Enum登录方式 == Enum登录方式.电子营业执照)
            {
                pnl电子营业执照.BringToFront();
            }
            else
            {
                pnl电子营业执照.SendToBack();
            }
            //设置相关控件的文本色及文本格式
            this.btn用户名登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.账号登录 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, this.Enum登录方式 == Enum登录方式.账号登录 ? FontStyle.Bold : FontStyle.Regular);

            this.btnCA登录.DefaultForeColor = (int)this.Enum登录方式 == 0 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btnCA登录.Font = new Font(this.btnCA登录.Font, this.Enum登录方式 == 0 ? FontStyle.Bold : FontStyle.Regular);

            this.btn电子营业执照登录.DefaultForeColor = this.Enum登录方式 == Enum登录方式.电子营业执照 ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn电子营业执照登录.Font = new Font(this.btnCA登录.Font, this.Enum登录方式 == Enum登录方式.电子营业执照 ? FontStyle.Bold : FontStyle.Regular);

            //显示电子营业执照二维码
            if(this.Enum登录方式 == Enum登录方式.电子营业执照)
            {
                // The first visit fetches a code; later visits only resume polling on the code
                // already shown.
                if (this.pbQRCode.Image == null)
                {
                    Show二维码(false);
                }
                else
                {
                    this.timer1.Start();
                }
            }
            else
            {
                // Leaving QR mode stops polling, so no scan result can trigger a login while
                // another mode is active.
                this.timer1.Stop();
            }
        }

        /// <summary>
        /// 显示电子营业执照登录的扫描二维码
        /// </summary>
        /// <param name="isRefresh">是否刷新</param>
        /// <returns>bool</returns>
        private bool Show二维码(bool isRefresh = false)
        {
            // Lets the form repaint before the blocking network call and sleep that follow.
            Application.DoEvents();
            // Example: if fetched at 10:00 and checked at 10:06, 10:05 is earlier than now, so a
            // new code is fetched. A null image, such as a failed earlier fetch, also forces a
            // fetch.
            if (isRefresh || pbQRCode.Image == null || genQRCodeTime.AddMinutes(5) < DateTime.Now)
            {
                // Shows the refresh picture while the request runs; if the fetch fails, the box is
                // left with a null image.
                pbQRCode.Image = Properties.Resources.刷新;
                Image image = Get电子证照二维码();
                this.pbQRCode.Image = image;
                this.genQRCodeTime = DateTime.Now;
                this.timer1.Interval = 2000;
                this.timer1.Stop();
                this.timer1.Interval = 2000;
            }
            // Adds a one-second pause before the picture box is shown and polling starts.
            Thread.Sleep(1000);
            Invoke(new MethodInvoker(delegate ()
            {
                this.pbQRCode.Visible = true;
                this.timer1.Start();
            }));
            return true;
        }

        /// <summary>
        /// 电子证照获取二维码
        /// </summary>
        /// <returns>二维码图片</returns>
        private Image Get电子证照二维码()
        {
            // Requests a QR code for an organisation subject; only a successful request yields an
            // image, decoded from the base64 data stored in scanServer.ScanImagenfo.
            string qrCodeType = Enum二维码主体类型.机构.ToString();
            if(this.scanServer.Do服务扫码登陆(qrCodeType))
            {
                return this.scanServer.Get二维码bybase64(this.scanServer.ScanImagenfo.QRImageBsae64);
            }
            return null;
        }

        //电子证照二维码扫描情况轮询
        private bool Get电子证照轮询结果(ref bool isAnalysisSuccess)
        {
            string qrCodeType = Enum二维码主体类型.机构.ToString();
            // The return value tells whether the poll produced a result; isAnalysisSuccess then
            // tells whether the scan itself succeeded. timer1_Tick treats the two results
            // differently.
            if(this.scanServer.Do服务扫码登陆结果(qrCodeType, Enum证书类型.机构证书, out isAnalysisSuccess))
            {
                return true;
            }
            return false;
        }

        //执行登录操作
        public delegate void LoginHandler(object sender);

        /// <summary>
        /// Raised on a new background thread, never on the UI thread; the form is passed as the
        /// argument.
        /// </summary>
        public event LoginHandler LoginEvent;

        private Enum登录方式 _enum登录方式;
        public Enum登录方式 Enum登录方式
        {
            get { return _enum登录方式; }
            set { _enum登录方式 = value; }
        }

        private string _str用户名;
        public string Str用户名
        {
            get { return _str用户名; }
            set { this._str用户名 = value; }
        }

        private string _str密码;
        public string Str密码
        {
            get { return _str密码; }
            set { this._str密码 = value; }
        }

        private bool _is是否记住密码;
        public bool Is是否记住密码
        {
            get { return _is是否记住密码; }
            set { this._is是否记住密码 = value; }
        }

        /// <summary>
        /// “登陆”按钮的Click事件处理程序
        /// 实现功能：
        /// 1.如果光标当前为“帐户登陆”，但“账号”和“密码”未输入完整，弹出警告对话框
        /// 2.否则，触发用户登陆事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登录_Click(object sender, EventArgs e)
        {
            // Only account mode checks and copies the inputs; UKey and QR modes go straight to the
            // login event.
            if (this.Enum登录方式 == Enum登录方式.账号登录)
            {
                string user = this.txt用户名.Text.Trim();
                string pwd = this.txt密码.Text.Trim();
                if (string.IsNullOrEmpty(user))
                {
                    MideVanMessageBoxEx.ShowMessage("请输入用户名！");
                    this.txt用户名.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(pwd))
                {
                    MideVanMessageBoxEx.ShowMessage("请输入密码！");
                    this.txt密码.Focus();
                    return;
                }
                this.Str用户名 = user;
                this.Str密码 = pwd;
                this.Is是否记住密码 = this.chk记住密码.Checked;
            }
            // LoginEvent must have a subscriber before this runs, since its Invoke method is bound
            // when the thread is created.
            this.WindowState = FormWindowState.Minimized;
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread th = new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke));
            th.IsBackground = true;
            th.Start(this);
        }

        /// <summary>
        /// “退出”按钮的Click事件处理程序
        /// 实现功能：关闭当前程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn退出_Click(object sender, EventArgs e)
        {
            // Ends the whole process at once, not just this form.
            Environment.Exit(0);
        }
        private void txt密码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box logs in only in account mode; the null sender and args are
            // not read by btn登录_Click.
            if (e.KeyChar == (char)Keys.Enter && this.Enum登录方式 == Enum登录方式.账号登录)
            {
                this.btn登录_Click(null, null);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a slow poll from overlapping the next tick; each branch below
            // decides whether polling resumes.
            this.timer1.Stop();
            bool state = false;
            bool isSuccess = false;
            // With no QR info yet, nothing is polled, state stays false, and the timer simply
            // restarts.
            if(scanServer.ScanImagenfo != null)
            {
                state = Get电子证照轮询结果(ref isSuccess);
            }
            if (state && isSuccess)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                timer1.Stop();
                Thread th = new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke));
                th.IsBackground = true;
                th.Start(this);
            }
            else if (state && !isSuccess)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                this.timer1.Stop();
                this.Show二维码(true);
            }
            else
                this.timer1.Start();
        }
        #endregion
        #region 记住、保存密码操作

        /// <summary>
        /// 用来绑定账号和密码
        /// </summary>
        private void Bind账号和密码()
        {
            // Returns quietly when the file is missing or empty; otherwise the text is decrypted
            // and parsed as XML.
            string fileFullPath = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (!System.IO.File.Exists(fileFullPath))
            {
                return;
            }

            System.IO.StreamReader reader = new System.IO.StreamReader(fileFullPath, System.Text.Encoding.UTF8);
            string encrypStr = reader.ReadToEnd().ToString();
            reader.Close();
            reader.Dispose();
            if (string.IsNullOrEmpty(encrypStr))
            {
                return;
            }
            string userInfoStr = CommonFunction.Decrypt(encrypStr);
            System.Xml.XmlDocument d = new System.Xml.XmlDocument();
            d.LoadXml(userInfoStr);
            // Compares with lower-case "true", which is the form Save账号和密码 writes.
            this.chk记住密码.Checked = XmlFile.Get子节点InnerText(d.DocumentElement, "是否记住密码") == "true";
            this.txt用户名.Text = XmlFile.Get子节点InnerText(d.DocumentElement, "账号");
            string pwd = XmlFile.Get子节点InnerText(d.DocumentElement, "密码");
            // An empty saved password leaves the password box unchanged.
            if (!string.IsNullOrEmpty(pwd))
            {
                this.txt密码.Text = pwd;
            }
        }
        /// <summary>
        /// 用来保存账号和密码
        /// </summary>
        private void Save账号和密码()
        {
            // The old file is deleted first, so a failed write leaves no saved credentials.
            string fileFullPath = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (System.IO.File.Exists(fileFullPath))
            {
                System.IO.File.Delete(fileFullPath);
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><UserInfo>");
            sb.Append(string.Format("<是否记住密码>{0}</是否记住密码>", this.chk记住密码.Checked.ToString().ToLower()));
            // Escape keeps characters such as < and & from breaking the XML that Bind账号和密码 parses.
            sb.Append(string.Format("<账号>{0}</账号>", System.Security.SecurityElement.Escape(this.Str用户名)));
            // The password is written only when the remember box is ticked; otherwise an empty
            // element is stored.
            sb.Append(string.Format("<密码>{0}</密码>", this.chk记住密码.Checked ? System.Security.SecurityElement.Escape(this.Str密码) : ""));
            sb.Append("</UserInfo>");

            System.IO.StreamWriter sw = new System.IO.StreamWriter(fileFullPath, false);
            // The whole XML text is encrypted with CommonFunction.Encrypt, the counterpart of the
            // Decrypt call used when loading.
            sw.Write(CommonFunction.Encrypt(sb.ToString()));
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }



        #endregion
    }
}
