/*
 * Shows a login QR code and polls for the scan result on a WinForms timer until a login can go
 * ahead. Show二维码 builds the code in one of two ways. The CA service object path goes through
 * Get电子证照二维码 and polls every 2000 ms. The HTTP path goes through Get手机证书二维码, which makes two
 * requests that yield a guid and an image, and polls every 1000 ms. Each timer1_Tick stops the
 * timer and asks for the result by the matching route. It then starts the LoginEvent handlers on a
 * background thread with the form as sender, replaces the code, or restarts the timer. strGuid,
 * Str处理后的值, dateTime二维码生成时间 and is停止轮询 carry state from generation to polling, and a code older
 * than five minutes is replaced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using MideVan.CA.HttpServer.CommonTypes;
using System.Xml;
using MideVan.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    public class Form证书登陆Base : BaseFormShadow
    {

        /// <summary>
        /// Polling timer; Show二维码 sets its interval, and each Tick stops it first and restarts it
        /// only when polling should go on.
        /// </summary>
        protected internal System.Windows.Forms.Timer timer1;
        public delegate void LoginHandler(object sender);
        /// <summary>
        /// Backing delegate for LoginEvent; it is invoked on a new background thread with this form
        /// as sender, never on the UI thread.
        /// </summary>
        private LoginHandler Login;
        /// <summary>
        /// Set only when the result request reports a transport error, and reset at the start of
        /// every poll; while true, timer1_Tick does not restart the timer.
        /// </summary>
        private bool is停止轮询 = false;
        #region 显示电子证书阳光口身份认证登陆二维码
        // 用户的证书类型
        protected internal Enum证书类型 m_enum证书类型;

        // 二维码生成时间
        protected internal DateTime dateTime二维码生成时间;


        // 鼠标是否点击属性框移动属性框
        protected internal bool isMouseDown = false;

        // 窗体的Location
        protected internal Point pointFormLocation;

        //  表示鼠标相对于属性窗体左上角的位置（用屏幕左上角作参照系）
        protected internal Point pointMouseOffset;

        /// <summary>
        ///  CA证书服务扫码
        /// </summary>
        protected internal CACertCommon m_ca证书服务扫码 = null;

        #endregion

        //增加了手机证书的事件
        #region 定义扫码形式的登录事件
        /// <summary>
        /// 是否使用扫码登录
        /// </summary>
        private bool m_is是否扫码登陆;
        public bool Is是否扫码登陆
        {
            get
            {
                return m_is是否扫码登陆;
            }
            set
            {
                m_is是否扫码登陆 = value;
            }
        }

        /// <summary>
        /// 不实例化CACertCommon对象
        /// </summary>
        private bool m_is是否签名服务登陆;
        public bool Is是否签名服务登陆
        {
            get
            {
                return m_is是否签名服务登陆;
            }
            set
            {
                m_is是否签名服务登陆 = value;
            }
        }

        private string m_str处理后的值;
        public string Str处理后的值
        {
            get
            {
                return m_str处理后的值;
            }
            set
            {
                m_str处理后的值 = value;
            }
        }

        private string m_strBase64证书2主题;
        public string StrBase64证书2主题
        {
            get
            {
                return m_strBase64证书2主题;
            }
            set
            {
                m_strBase64证书2主题 = value;
            }
        }

        private string m_strBase64证书公钥;
        public string StrBase64证书公钥
        {
            get
            {
                return m_strBase64证书公钥;
            }
            set
            {
                m_strBase64证书公钥 = value;
            }
        }

        private Enum证书厂商 m_enum手机证书厂商;
        /// <summary>
        /// 手机证书厂商
        /// </summary>
        public Enum证书厂商 Enum手机证书厂商
        {
            get
            {
                return m_enum手机证书厂商;
            }
            set
            {
                m_enum手机证书厂商 = value;
            }
        }

        /// <summary>
        /// 签名服务扫码的二维码主体类型
        /// </summary>
        private string m_str二维码主体类型;
        public string Str二维码主体类型
        {
            get
            {
                return m_str二维码主体类型;
            }
            set
            {
                m_str二维码主体类型 = value;
            }
        }

        private bool m_is登录成功;
        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool Is登录成功
        {
            get
            {
                return m_is登录成功;
            }
            set
            {
                m_is登录成功 = value;
            }
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        public event LoginHandler LoginEvent
        {
            // Lock-free add: read the current delegate, build the combined one, then
            // CompareExchange; if another thread changed Login in between, the loop retries, so no
            // subscription is lost.
            add
            {
                LoginHandler LoginEvent;
                LoginHandler loginInstance;
                do
                {
                    LoginEvent = this.Login;
                    loginInstance = (LoginHandler)Delegate.Combine(LoginEvent, value);
                }
                while (LoginEvent != System.Threading.Interlocked.CompareExchange<LoginHandler>(ref this.Login, loginInstance, LoginEvent));
            }
            // Same lock-free loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged.
            remove
            {
                LoginHandler LoginEvent;
                LoginHandler loginInstance;
                do
                {
                    LoginEvent = this.Login;
                    loginInstance = (LoginHandler)Delegate.Remove(LoginEvent, value);
                }
                while (LoginEvent != System.Threading.Interlocked.CompareExchange<LoginHandler>(ref this.Login, loginInstance, LoginEvent));
            }
        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts null and InitializeComponent does not create it, yet Show二维码 and both generators
        /// read and write it, so it must be assigned before they run.
        /// </summary>
        protected System.Windows.Forms.PictureBox pic二维码 = null;

        /// <summary>
        /// 登录方式， 4  USBKey和IC卡、5证书验证、6CA证书扫码验证、7银行CA扫码验证、9动态口令验证、其它走原来逻辑
        /// </summary>
        protected internal string str登录类别 = "";
        /// <summary>
        /// Guid returned by initMessage; showErWeiMa and getCaMessageResult both send it, and while
        /// it is empty polling returns without a request.
        /// </summary>
        protected internal string strGuid = "";
        /// <summary>
        /// When false, closing via pbClose_Click ends the whole process instead of just this form.
        /// </summary>
        protected internal bool m_is重新验证身份 = false;
        protected internal Form二维码 form二维码 = null;
        /// <summary>
        /// A fresh Guid with hyphens removed (32 hex digits) on every HTTP-path QR request, sent as
        /// the "message" field.
        /// </summary>
        public string str随机码 = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form证书登陆Base));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form证书登陆Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 369);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form证书登陆Base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "证书登陆";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Leaves m_ca证书服务扫码 null and str登录类别 empty; the scan-service paths call into m_ca证书服务扫码,
        /// so they need the other constructor.
        /// </summary>
        public Form证书登陆Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form证书登陆Base(CACertCommon ca证书服务扫码, string str登录类别, string str二维码主体类型, bool is重新验证身份,bool is是否签名服务登陆,Enum证书类型 enum证书类型)
        {
            InitializeComponent();
            m_ca证书服务扫码 = ca证书服务扫码;
            this.str登录类别 = str登录类别;
            m_enum证书类型 = enum证书类型;
            this.Is是否签名服务登陆 = is是否签名服务登陆;
            this.Str二维码主体类型 = str二维码主体类型;
            // Login type "4" is sent as "0" in the certType field of initMessage; other values
            // pass through unchanged.
            if (str登录类别=="4")
            {
                this.str登录类别 = "0";
            }
            m_is重新验证身份 = is重新验证身份;
        }



        #region UI操作

        private void btn_Click(object sender, EventArgs e)
        {
        }

        private void btn登录_Click(object sender, EventArgs e)
        {

        }

        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stops polling before disposing, so no Tick runs against a disposed form; DialogResult.No
        /// is set first so a modal caller sees it.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            this.DialogResult = DialogResult.No;
            this.Dispose();

            if (!m_is重新验证身份)
                Environment.Exit(0);
        }

        /// <summary>
        /// 显示二维码
        /// </summary>
        /// <param name="bool强制刷新"></param>
        /// <returns></returns>
        public bool Show二维码(bool bool强制刷新 = false)
        {
            // Lets pending UI messages run before the blocking HTTP or service calls below.
            Application.DoEvents();
            // Regenerates when forced, when there is no image yet, or when the code has expired;
            // e.g. generated at t and called at t+6 min: t+5 < t+6, so a new code is fetched.
            if (bool强制刷新 || pic二维码.Image == null || dateTime二维码生成时间.AddMinutes(5) < DateTime.Now)
            {
                System.Drawing.Image img二维码=null;

               // 调用不实例化对象方式
                if (Is是否扫码登陆 && Is是否签名服务登陆)
                {
                    img二维码 = Get电子证照二维码();

                    pic二维码.Image = img二维码;
                    pic二维码.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

                    dateTime二维码生成时间 = DateTime.Now;
                    // The timer is held stopped while the new code is installed and is started
                    // again only in the Invoke below, after the image is visible.
                    timer1.Stop();
                    timer1.Interval = 2000;
                }
                else
                {
                    // If this returns null after showing its message, pic二维码.Image becomes null,
                    // so the next Show二维码 call regenerates even without force.
                    img二维码 = Get手机证书二维码();

                    pic二维码.Image = img二维码;
                    dateTime二维码生成时间 = DateTime.Now;
                    timer1.Stop();
                    timer1.Interval = 1000;
                }
            }
            // After a one-second pause, Invoke runs the show-and-start step on the UI thread; when
            // already on that thread, it runs synchronously.
            Thread.Sleep(1000);
            this.Invoke(new System.Windows.Forms.MethodInvoker(
                   () =>
                   {
                       pic二维码.Visible = true;
                       timer1.Start();
                   }));
            return true;
        }


        /// <summary>
        /// Shows a refresh placeholder, then makes two HTTP calls: initMessage returns JSON
        /// (converted to XML) holding a guid, and showErWeiMa returns the image stream for that
        /// guid; any failure shows a message and returns null.
        /// </summary>
        private System.Drawing.Image Get手机证书二维码()
        {

            pic二维码.Image = global::MideVan.服务CA签名工具.Properties.Resources.刷新;
            string ewmError = string.Empty;


            str随机码 = System.Guid.NewGuid().ToString().Replace("-", "");


            System.Collections.Generic.Dictionary<string, string> p = new System.Collections.Generic.Dictionary<string, string>();
            p.Add("type", "4");
            p.Add("message", str随机码);
            p.Add("title", "登录编制系统");
            p.Add("certType", str登录类别);

            // The endpoint is the regional scan-interface base address with the method name
            // appended.
            string strResult = HttpHelper.EWMDoPostResult(ConstSetting2.SettingClass.Entity地区系统设置.Str扫码通信接口地址 + "initMessage", p, out ewmError);

            if (!string.IsNullOrEmpty(ewmError))
            {
                MideVanMessageBoxEx.ShowMessage(ewmError);
                return null;
            }

            XmlDocument doc = CACertCommon.Json2XmlDocument(strResult);
            if (doc == null)
            {
                MideVanMessageBoxEx.ShowMessage("解析Json失败！");
                return null;
            }
            // Overwrites the shared guid, so after a refresh polling asks only about the newest
            // code.
            strGuid = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "guid");
            if (string.IsNullOrEmpty(strGuid))
            {
                MideVanMessageBoxEx.ShowMessage("获取guid失败！");
                return null;
            }
            ewmError = string.Empty;
            p.Clear();
            p.Add("guid", strGuid);
            System.IO.Stream imgStream = HttpHelper.EWMDoPostStream(ConstSetting2.SettingClass.Entity地区系统设置.Str扫码通信接口地址 + "showErWeiMa", p, out ewmError);
            if (!string.IsNullOrEmpty(ewmError))
            {
                MideVanMessageBoxEx.ShowMessage("获取二维码失败！" + Environment.NewLine + ewmError);
                return null;
            }
            if (imgStream == null)
            {
                MideVanMessageBoxEx.ShowMessage("获取二维码失败！");
                return null;
            }
            return System.Drawing.Image.FromStream(imgStream);
        }

        /// <summary>
        /// Asks the service object to start a scan login for the subject type and decodes its
        /// base64 QR image; null when the start fails.
        /// </summary>
        private System.Drawing.Image Get电子证照二维码()
        {

            pic二维码.Image = global::MideVan.服务CA签名工具.Properties.Resources.刷新;

            if (m_ca证书服务扫码.Do服务扫码登陆(this.Str二维码主体类型))
            {
                return m_ca证书服务扫码.Get二维码bybase64(m_ca证书服务扫码.ScanImagenfo.QRImageBsae64);
            }
            return null;
        }

        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a slow poll from overlapping the next Tick; every branch below
            // decides whether to start again.
            timer1.Stop();

            bool is解析成功 = false;
            bool is解析证书成功 = false;

            //调用Is是否签名服务登陆
            if (this.Is是否签名服务登陆==false)
            {
                Get手机证书轮询结果();
            }
            else
            {
                // Polls the service only once a QR start has produced ScanImagenfo; otherwise both
                // flags stay false.
                if (m_ca证书服务扫码.ScanImagenfo != null)
                {
                    is解析成功 = Get电子证照轮询结果(ref is解析证书成功);
                }
            }
            
            // Success: handlers run on a background thread and the timer stays stopped, so polling
            // ends.
            if (is解析成功 && is解析证书成功)
            {
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

                this.Is是否扫码登陆 = true;
                this.timer1.Stop();
                Thread thread = new Thread(this.Login.Invoke);
                thread.IsBackground = true;
                thread.Start(this);

            }
            else if (is解析成功 && !is解析证书成功)
            {
                // The service answered but the certificate was not parsed: a forced new code is
                // shown, and Show二维码 restarts the timer itself.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                timer1.Stop();
                Show二维码(true);
            }
            else
            {
                // Status "2" was received: the handlers run, and this loop pumps messages every 10
                // ms until that thread stops; if a handler set Is登录成功, return with polling off,
                // otherwise fall through to restart polling.
                if (!string.IsNullOrEmpty(this.Str处理后的值))
                {
                    System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                    this.Is是否扫码登陆 = true;
                    this.timer1.Enabled = false;
                    Thread thread = new Thread(this.Login.Invoke);
                    thread.IsBackground = true;
                    thread.Start(this);

                    // ThreadState is a flag set, so Stopped is tested with a bitwise AND.
                    while ((thread.ThreadState & ThreadState.Stopped) == 0)
                    {
                        System.Threading.Thread.Sleep(10);
                        Application.DoEvents();
                    }
                    if (this.Is登录成功)
                    {
                        return;
                    }
                }
                else
                {
                    // No result yet and the code is over five minutes old (e.g. 5.2 > 5), so it is
                    // replaced.
                    if ((DateTime.Now - dateTime二维码生成时间).TotalMinutes > 5)
                    {
                        timer1.Stop();
                        Show二维码(true);
                    }
                }
                // Restarts after a plain miss or a failed login; a transport error in Get手机证书轮询结果
                // suppresses this.
                if (!is停止轮询)
                {
                    timer1.Start();
                }
            }
        }

        /// <summary>
        /// Returns whether the service call succeeded; b解析证书成功 reports separately whether the
        /// certificate was parsed.
        /// </summary>
        private bool Get电子证照轮询结果(ref bool b解析证书成功)
        {
            if (m_ca证书服务扫码.Do服务扫码登陆结果(this.Str二维码主体类型,m_enum证书类型,out b解析证书成功))
            {
                return true;
            }
            return false;
        }

        private void Get手机证书轮询结果()
        {
            string ewmError = string.Empty;
            // Results from an earlier poll are cleared first, so a stale value cannot trigger a
            // second login.
            Str处理后的值 = string.Empty;
            StrBase64证书2主题 = string.Empty;
            StrBase64证书公钥 = string.Empty;
            is停止轮询 = false;


            System.Collections.Generic.Dictionary<string, string> p = new System.Collections.Generic.Dictionary<string, string>();
            p.Add("guid", strGuid);

            // Returns before any request when no guid exists yet, leaving every result empty.
            if (string.IsNullOrEmpty(strGuid))
                return;

            string strResult = HttpHelper.EWMDoPostResult(ConstSetting2.SettingClass.Entity地区系统设置.Str扫码通信接口地址 + "getCaMessageResult", p, out ewmError);

            if (!string.IsNullOrEmpty(ewmError))
            {
                // A transport error ends polling: is停止轮询 blocks the restart in timer1_Tick.
                is停止轮询 = true;
                timer1.Stop();

                MideVan.Common.MideVanMessageBox.ShowMessage("获取扫码结果异常：" + ewmError);
                return;
            }

            if (!string.IsNullOrEmpty(strResult))
            {
                XmlDocument doc = CACertCommon.Json2XmlDocument(strResult);
                // An unparseable reply is ignored and polling continues.
                if (doc == null)
                {
                    return;
                }
                string str状态 = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "status");

                //1 已扫但未提交、2 校验成功、3 异常（例：提交时guid不存在）、4 校验失败（扫到自己的手机证书包)
                if (str状态 == "2")
                {
                    //2 校验成功，解析value和extMessage获得想要的信息
                    Str处理后的值 = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "value");
                    string str请求参数Body = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "extMessage");

                    // extMessage holds a nested JSON string, converted separately to read dn,
                    // caCert and factory_type.
                    doc = CACertCommon.Json2XmlDocument(str请求参数Body);
                    StrBase64证书2主题 = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "dn");
                    StrBase64证书公钥 = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "caCert");


                    string str手机证书厂商 = MideVan.Common.XmlFile.Get子节点InnerText(doc.DocumentElement, "factory_type");
                    this.Enum手机证书厂商 = Utility.Get手机证书厂商(str手机证书厂商);
                }
                else if (str状态 == "3")
                {
                    //3 异常（例：提交时guid不存在）
                    timer1.Stop();
                }
            }
        }


        /// <summary>
        /// 同上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void btnBase登录_Click(object sender, EventArgs e)
        {
            // Manual login runs the LoginEvent handlers on a background thread with this form as
            // sender, the same way a successful scan does.
            Thread thread = new Thread(this.Login.Invoke);
            thread.IsBackground = true;
            thread.Start(this);
        }
    }
}
