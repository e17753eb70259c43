/*
 * Runs a modal identity check that signs the user in either by scanning a QR code with a phone
 * certificate app or by choosing an inserted CA certificate, then checks a local license file
 * against the certificate's organisation. In scan mode, Show二维码 registers a random code with the
 * scan service to get a guid and a QR image. timer1 then polls the service once a second through
 * Get轮询结果 until a signed value arrives or the code is more than five minutes old. Both modes end
 * in Do认证, which runs on a background thread, copies the organisation code and name into the
 * shared 标书信息 entity and calls 验证Lic文件. A passing check sets Is登录成功 and closes the form with
 * DialogResult.OK, while the close button ends it with DialogResult.No.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;
using MideVan.招投标Common;

namespace MideVan.服务CA签名工具
{
    public partial class Form身份认证 : BaseFormShadow
    {
        /// <summary>
        /// Set to true only by Do认证 after the license check passes; timer1_Tick reads it once the
        /// worker thread has stopped to decide whether to keep polling.
        /// </summary>
        public bool Is登录成功
        {
            get { return br; }
            set { br = value; }
        }

        #region 定义委托

        public delegate void LoginHandler(object sender);
        public event LoginHandler LoginEvent;

        #endregion

        /// <summary>
        /// 开始socket链接生成随机数返回的Guid
        /// </summary>
        private string strGuid = string.Empty;

        /// <summary>
        /// 二维码生成时间
        /// </summary>
        private DateTime dateTime二维码生成时间 = DateTime.Now;

        /// <summary>
        /// 二维码相关信息
        /// </summary>
        private Form二维码 form二维码 = null;

        /// <summary>
        /// Popup used instead of form二维码 when the region setting Is是否统一二维码 is on; created on first
        /// hover and recreated once disposed.
        /// </summary>
        private Form统一二维码 form统一二维码 = null;

        private bool is是否扫码登陆 = false;   //是否是扫码登录

        private bool isMouseDown;   //鼠标是否按下
        private Point pointFormLocation;    //窗体位置
        private Point pointMouseOffset; //鼠标位置

        /// <summary>
        /// 标书信息
        /// </summary>
        private 标书信息 entity标书信息 = null;

        /// <summary>
        /// Vendor of the phone certificate, filled from factory_type when a poll returns status 2
        /// and passed on to Do解析签名结果.
        /// </summary>
        private Enum证书厂商 enum手机证书厂商;

        /// <summary>
        /// 扫二维码返回的加密字符串
        /// </summary>
        private string str处理后的值 = string.Empty;

        /// <summary>
        /// Certificate text taken from caCert in the decoded extMessage of a status 2 poll result;
        /// cleared at the start of every poll.
        /// </summary>
        private string strBase64证书公钥 = string.Empty;

        /// <summary>
        /// 32-character hex code from a hyphen-free Guid, sent as the message of initMessage and
        /// later handed to Do解析签名结果 together with the signed value.
        /// </summary>
        private string str随机码 = "";

        private bool br;

        /// <summary>
        /// Set by Get轮询结果 when the poll request fails; while true, timer1_Tick does not restart the
        /// timer, so polling stays off until Show二维码 starts it again.
        /// </summary>
        private bool is停止轮询 = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="entity标书信息"></param>
        public Form身份认证(标书信息 entity标书信息)
        {
            InitializeComponent();

            #region 初始赋值

            this.entity标书信息 = entity标书信息;
            // Entering and clicking the CA button through the handlers opens the form in
            // certificate mode: the CA panel shows, that button is styled as selected and timer1
            // stays stopped.
            btn_MouseEnter(btnCA登录, null);
            btn_Click(btnCA登录, null);
            #endregion
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            MideVan.Windows.Forms.ButtonEx2 btn = sender as MideVan.Windows.Forms.ButtonEx2;
            // Both mode buttons share these handlers, so the sender's Name decides which one gets
            // the hand cursor.
            if (btn.Name == btn扫码登录.Name)
            {
                btn扫码登录.Cursor = Cursors.Hand;
            }
            else if (btn.Name == btnCA登录.Name)
            {
                btnCA登录.Cursor = Cursors.Hand;
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            MideVan.Windows.Forms.ButtonEx2 btn = sender as MideVan.Windows.Forms.ButtonEx2;
            // The hand cursor is left on whichever button matches the current mode, so only the
            // unselected button goes back to the default cursor.
            if (btn.Name == btn扫码登录.Name)
            {
                if (is是否扫码登陆)
                {
                    return;
                }
                btn扫码登录.Cursor = Cursors.Default;
            }
            else if (btn.Name == btnCA登录.Name)
            {
                if (!is是否扫码登陆)
                {
                    return;
                }
                btnCA登录.Cursor = Cursors.Default;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            MideVan.Windows.Forms.ButtonEx2 btn = sender as MideVan.Windows.Forms.ButtonEx2;
            // Any sender other than the scan button selects certificate mode.
            is是否扫码登陆 = btn.Name == btn扫码登录.Name;
            //切换登陆方式
            pnl二维码.Visible = is是否扫码登陆;
            btn登录.Visible = !is是否扫码登陆;
            panel证书登录.Visible = !is是否扫码登陆;

            //扫码登录方式
            btn扫码登录.DefaultForeColor = (btn.Name == btn扫码登录.Name ? Color.FromArgb(72, 173, 255) : Color.Black);
            // A new Font is built from the current one so only the style changes; the selected
            // button becomes bold and blue, the other regular and black.
            btn扫码登录.Font = new Font(btn扫码登录.Font, btn.Name == btn扫码登录.Name ? FontStyle.Bold : FontStyle.Regular);
            //CA登录方式
            btnCA登录.DefaultForeColor = (btn.Name == btnCA登录.Name ? Color.FromArgb(72, 173, 255) : Color.Black);
            btnCA登录.Font = new Font(btnCA登录.Font, btn.Name == btnCA登录.Name ? FontStyle.Bold : FontStyle.Regular);



            //二维码扫描
            if (is是否扫码登陆)
            {
                //如果已有二维码则直接显示
                if (pictureBox2.Image == null)
                {
                    //下载二维码
                    Show二维码();
                }
                else
                {
                    // An existing image is kept and polling resumes; if that code is already older
                    // than five minutes, the first tick without a result replaces it.
                    timer1.Start();
                }
            }
            else
            {
                // Leaving scan mode stops polling, but the current guid and image stay for a later
                // switch back.
                timer1.Stop();
            }
        }

        /// <summary>
        /// 认证按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登录_Click(object sender, EventArgs e)
        {
            // Do认证 runs on a worker thread and there sets DialogResult and closes the form, so
            // cross-thread checks are turned off before it starts.
            CheckForIllegalCrossThreadCalls = false;
            // Clearing the flag makes Do认证 take the inserted-certificate path, and disabling the
            // timer stops polling during the check.
            is是否扫码登陆 = false;

            timer1.Enabled = false;

            // As a background thread it does not keep the process alive if the application exits
            // while the check is running.
            new Thread(Do认证) { IsBackground = true }.Start();
        }

        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {
            this.pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_hover;
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            this.pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // The caller sees DialogResult.No, and Dispose tears the form down along with timer1,
            // which was registered in components.
            this.DialogResult = DialogResult.No;
            //取消登陆
            Dispose();
        }

        /// <summary>
        /// 轮循
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps ticks from queueing while a slow poll request or the
            // message-pumping wait below is running.
            timer1.Stop();

            Get轮询结果();
            if (!string.IsNullOrEmpty(str处理后的值))
            {
                CheckForIllegalCrossThreadCalls = false;

                is是否扫码登陆 = true;
                timer1.Enabled = false;

                Thread thread = new Thread(Do认证);
                thread.IsBackground = true;
                thread.Start();

                // The loop waits for the worker while Application.DoEvents keeps the form painting
                // and responsive; timer1 is off, so no nested tick can run here.
                while ((thread.ThreadState & System.Threading.ThreadState.Stopped) == 0)
                {
                    Thread.Sleep(10);

                    Application.DoEvents();
                }
                // On success Do认证 has already closed the form; otherwise the code falls through
                // and, unless polling was stopped, starts the timer again for another scan.
                if (Is登录成功)
                {
                    timer1.Stop();
                    return;
                }
            }
            else
            {
                // Example: a code created 301 seconds ago gives 5.02 minutes, which is over the
                // limit, so a fresh code is requested with the refresh forced.
                double double有效时间 = (DateTime.Now - dateTime二维码生成时间).TotalMinutes;
                if (double有效时间 > 5)
                {
                    timer1.Stop();

                    Show二维码(true);
                }
            }

            if (!is停止轮询)
            {
                timer1.Start();
            }
        }

        private void lkbl易证通_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string downloadUrl = "";
       
            if (string.IsNullOrEmpty(downloadUrl))
            {
                MideVanMessageBoxEx.ShowMessage("没有链接地址！");
            }
            else
            {
                Process.Start("iexplore.exe", downloadUrl);
            }
        }


        /// <summary>
        /// 手机证书显示提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl易证通_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // The same region setting decides which popup is shown here and which one MouseLeave
            // hides.
            if (SettingClass.Entity地区系统设置.Is是否统一二维码)
            {
                // A cached popup is reused across hovers and only rebuilt after it has been
                // disposed.
                if (form统一二维码 == null || form统一二维码.IsDisposed)
                {
                    form统一二维码 = new Form统一二维码();
                }
                if (form统一二维码 == null) return;
                form统一二维码.StartPosition = FormStartPosition.Manual;
                // The popup's top-left sits 35 pixels right of the dialog's left edge and 30
                // pixels above its bottom edge, overlapping the lower part of the form near the
                // label.
                form统一二维码.Location = new Point(Location.X + 35, Location.Y + Height - 30);
                form统一二维码.Owner = this;
                form统一二维码.Show();
            }
            else
            {
                if (form二维码 == null || form二维码.IsDisposed)
                {
                    form二维码 = new Form二维码();
                }
                if (form二维码 == null) return;
                form二维码.StartPosition = FormStartPosition.Manual;
                form二维码.Location = new Point(Location.X + 35, Location.Y + Height - 30);
                form二维码.Owner = this;
                form二维码.Show();
            }
        }

        private void lbl易证通_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (SettingClass.Entity地区系统设置.Is是否统一二维码)
            {
                form统一二维码.Hide();
            }
            else
            {
                form二维码.Hide();
            }
        }

        #region 控件拖动管理

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Form location and cursor screen position are recorded on a left press; the
                // title-bar panel panel1 is wired to these handlers.
                isMouseDown = true;
                pointFormLocation = Location;
                pointMouseOffset = MousePosition;
            }
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            //是否用鼠标拖动,如果是移动窗体，如果不是则返回
            if (isMouseDown)
            {
                //如果是最大化，则不移动
                if (WindowState == FormWindowState.Maximized)
                {
                    return;
                }

                //获取鼠标位置
                Point point = MousePosition;
                //计算偏移距离
                int offsetX = pointMouseOffset.X - point.X;
                // Example: pressed at screen (500,300) with the form at (100,100); moving to
                // (520,310) gives offsets (-20,-10), so the form moves to (120,110).
                int offsetY = pointMouseOffset.Y - point.Y;
                //移动
                Location = new Point(pointFormLocation.X - offsetX, pointFormLocation.Y - offsetY);
            }
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }
        #endregion


        /// <summary>
        /// Returns false after showing a message when any request fails; returns true once the
        /// image is in place or no refresh was needed, in that case after starting timer1.
        /// </summary>
        private bool Show二维码(bool bool强制刷新 = false)
        {
            Application.DoEvents();

            // The refresh runs when forced, when no image is loaded, or when the current code is
            // older than five minutes.
            if (bool强制刷新 || pictureBox2.Image == null || dateTime二维码生成时间.AddMinutes(5) < DateTime.Now)
            {
                // The refresh picture shows while the two requests run and stays in place if
                // either of them fails.
                pictureBox2.Image = Properties.Resources.刷新;

                string str错误信息 = string.Empty;

                str随机码 = Guid.NewGuid().ToString().Replace("-", "");
                Dictionary<string, string> dict = new Dictionary<string, string>();

                // The service registers the random code under a new guid; from here on the guid is
                // the only key sent to showErWeiMa and getCaMessageResult.
                dict.Add("type", "4");
                dict.Add("message", str随机码);
                dict.Add("title", "登录编制系统");
                dict.Add("certType", "1");

                string str二维码 = HttpHelper.EWMDoPostResult(SettingClass.Entity地区系统设置.Str扫码通信接口地址 + "initMessage", dict, out str错误信息);

                if (!string.IsNullOrEmpty(str错误信息))
                {
                    MideVanMessageBoxEx.ShowMessage(str错误信息);
                    return false;
                }

                // The JSON reply is turned into XML so the guid can be read as a child of the root
                // element.
                XmlDocument xmldoc = CACertCommon.Json2XmlDocument(str二维码);

                if (xmldoc == null)
                {
                    MideVanMessageBoxEx.ShowMessage("解析Json失败！");
                    return false;
                }
                strGuid = XmlFile.Get子节点InnerText(xmldoc.DocumentElement, "guid");
                if (string.IsNullOrEmpty(strGuid))
                {
                    MideVanMessageBoxEx.ShowMessage("获取guid失败！");
                    return false;
                }

                str错误信息 = string.Empty;

                dict.Clear();
                dict.Add("guid", strGuid);

                // The second request returns the QR picture itself as a stream, which is read
                // directly into pictureBox2.
                Stream sr = HttpHelper.EWMDoPostStream(SettingClass.Entity地区系统设置.Str扫码通信接口地址 + "showErWeiMa", dict, out str错误信息);
                if (!string.IsNullOrEmpty(str错误信息))
                {
                    MideVanMessageBoxEx.ShowMessage("获取二维码失败！" + Environment.NewLine + str错误信息);
                    return false;
                }

                if (sr == null)
                {
                    MideVanMessageBoxEx.ShowMessage("获取二维码失败！");
                    return false;
                }
                pictureBox2.Image = Image.FromStream(sr);

                // The timestamp is reset only after a successful download, which restarts the
                // five-minute window checked here and in timer1_Tick.
                dateTime二维码生成时间 = DateTime.Now;
                timer1.Stop();
                // Polling then runs once a second.
                timer1.Interval = 1000;
            }

            Thread.Sleep(1000);

            // Invoke keeps the block below on the UI thread.
            Invoke(new MethodInvoker(() =>
            {
                //显示二维码
                pictureBox2.Visible = true;

                timer1.Start();
            }));

            return true;
        }

        /// <summary>
        /// 查询轮询结果
        /// </summary>
        private void Get轮询结果()
        {
            string str错误信息 = string.Empty;

            // Results of a previous poll are cleared first, so timer1_Tick sees a non-empty value
            // only when this request returned status 2.
            str处理后的值 = string.Empty;
            strBase64证书公钥 = string.Empty;
            is停止轮询 = false;

            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("guid", strGuid);

            string str请求结果 = HttpHelper.EWMDoPostResult(SettingClass.Entity地区系统设置.Str扫码通信接口地址 + "getCaMessageResult", dict, out str错误信息);

            // A transport error ends polling: the flag blocks the restart in timer1_Tick and the
            // timer is stopped here.
            if (!string.IsNullOrEmpty(str错误信息))
            {
                is停止轮询 = true;
                timer1.Stop();
                MideVanMessageBox.ShowMessage("获取扫码结果异常：" + str错误信息);
                return;
            }

            if (!string.IsNullOrEmpty(str请求结果))
            {
                XmlDocument xmldoc = CACertCommon.Json2XmlDocument(str请求结果);
                if (xmldoc == null)
                {
                    // An unparseable reply is treated like no result yet, and the next tick polls
                    // again.
                    return;
                }
                string sta = XmlFile.Get子节点InnerText(xmldoc.DocumentElement, "status");
                // Only status "2" fills in the signed value, certificate and vendor; after status
                // "3", as after any other status, timer1_Tick starts the timer again.
                if (sta == "2")
                {
                    //返回签名结果串（BASE64）  return.value
                    str处理后的值 = XmlFile.Get子节点InnerText(xmldoc.DocumentElement, "value");

                    string str证书信息 = XmlFile.Get子节点InnerText(xmldoc.DocumentElement, "extMessage");

                    // extMessage holds URL-encoded JSON, which is decoded as UTF-8 and parsed
                    // again to reach the certificate and vendor fields.
                    xmldoc = CACertCommon.Json2XmlDocument(HttpUtility.UrlDecode(str证书信息, Encoding.UTF8));

                    strBase64证书公钥 = XmlFile.Get子节点InnerText(xmldoc.DocumentElement, "caCert");
                    string str厂商 = XmlFile.Get子节点InnerText(xmldoc.DocumentElement, "factory_type");

                    enum手机证书厂商 = Utility.Get手机证书厂商(str厂商);

                }
                else if (sta == "3")
                {
                    timer1.Stop();
                }
            }



        }

        /// <summary>
        /// 认证
        /// </summary>
        private void Do认证()
        {
            // Each run builds a fresh CACertCommon; its Str机构代码, Str机构名称 and Dict证书信息 carry the
            // chosen certificate's data into the license check.
            CACertCommon ca = new CACertCommon();
            if (is是否扫码登陆)
            {
                try
                {
                    //机构证书签名
                    ca.Do解析签名结果(str处理后的值, Enum证书类型.机构证书, enum手机证书厂商, str随机码, strBase64证书公钥, false);
                }
                catch (Exception ex)
                {
                    // Any failure while parsing the scanned signature shows the message and
                    // requests a new QR code on the UI thread, so the user can scan again.
                    MideVanMessageBoxEx.ShowMessage(ex.Message);
                    Invoke(new MethodInvoker(() => Show二维码(true)));
                    return;
                }
            }
            else
            {
                // Returning here leaves the form open and Is登录成功 false, so the user may try again.
                if (!ca.Choose证书(Enum证书类型.机构证书, Enum证书用途.签名, true))
                {
                    return;
                }

                if (!ca.Validated密码(Enum证书类型.机构证书))
                {
                    return;
                }
            }


            // The organisation code written here is what 验证Lic文件 compares the decrypted license
            // code against.
            entity标书信息.Str组织机构代码 = ca.Str机构代码;
            entity标书信息.Str组织机构名称 = ca.Str机构名称;

            bool bool是否下载 = false;


            // The license file sits under the user's roaming application-data folder, in a
            // subfolder named after the bid system from the region settings.
            string str投标Lic文件 =  Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\筑龙软件\\" + SettingClass.Entity地区系统设置.Str投标编制系统名称 + "\\TL_BidFile.lic";

          
            if (!File.Exists(str投标Lic文件))
            {
                // A missing file makes 验证Lic文件 run Do软证书验证 before reading the file.
                bool是否下载 = true;
            }

            //校验
            if (!验证Lic文件(bool是否下载, str投标Lic文件, ca.Dict证书信息))
            {
                return;
            }

            entity标书信息.Is是否已完成身份认证 = true;
            // Is登录成功 is set before Close so timer1_Tick can read it once this thread has stopped.
            Is登录成功 = true;
            MideVanMessageBoxEx.ShowMessage("认证完成！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 验证Lic证书
        /// </summary>
        /// <param name="is是否下载"></param>
        /// <param name="str投标Lic文件"></param>
        /// <param name="dict证书信息"></param>
        /// <returns></returns>
        private bool 验证Lic文件(bool is是否下载, string str投标Lic文件, Dictionary<string, string> dict证书信息)
        {
            // When is是否下载 is true, Do软证书验证 is called with the file path and certificate data
            // before ValidOtherInfo, which receives the same flag.
            验证Common cCommon = new 验证Common();

            if (is是否下载)
            {
                cCommon.Do软证书验证(str投标Lic文件,dict证书信息);
            }

            if (!cCommon.ValidOtherInfo(is是否下载))
            {
                return false;
            }

            XmlDocument xmldocLic = new XmlDocument();
            try
            {
                xmldocLic.Load(str投标Lic文件);
                //验证Lic文件中用户信息是否为变更事宜
                XmlNode node用户类型 = xmldocLic.SelectSingleNode("BidLicense/UserType");

                XmlNode node机构信息 = xmldocLic.SelectSingleNode("BidLicense/OrgaInfo");
                XmlNode node软件许可证书 = xmldocLic.SelectSingleNode("BidLicense/OLicense");
                // The decryption key joins the region index with the trimmed ZYLX and UserCode
                // attributes, e.g. region 12, ZYLX "A" and UserCode "U1" give "12AU1"; a missing
                // node or attribute throws and lands in the catch below.
                string strSecurControlKey = SettingClass.Entity地区系统设置.Int地区序号.ToString()+node用户类型.Attributes["ZYLX"].Value.Trim() + node机构信息.Attributes["UserCode"].Value.Trim();

                string str机构代码 = XmlFile.Get属性值(node软件许可证书, "Key1");
                if (string.IsNullOrEmpty(str机构代码))
                {
                    MideVanMessageBoxEx.ShowMessage("获取用户的机构代码为空");
                    return false;
                }

                // For this fixed Key1 value the file's attributes are reset so a read-only flag
                // cannot block the delete, the file is removed and the check restarts with is是否下载
                // true.
                if (str机构代码 == "0000000000000000")
                {
                    File.SetAttributes(str投标Lic文件, FileAttributes.Normal);
                    File.Delete(str投标Lic文件);

                    //再次验证
                    if (!验证Lic文件(true, str投标Lic文件, dict证书信息))
                    {
                        return false;
                    }

                    return true;
                }
                str机构代码 = CommonHelper.Decrypt软证书(str机构代码, strSecurControlKey);
                if (string.IsNullOrEmpty(str机构代码))
                {
                    return false;
                }

                // A mismatch right after Do软证书验证 fails outright; a mismatch on an existing file
                // asks the user and, if accepted, repeats the check with is是否下载 true.
                if (!str机构代码.Equals(entity标书信息.Str组织机构代码))
                {
                    if (is是否下载)
                    {
                        MideVanMessageBoxEx.ShowMessage("机构证书与标书编制系统所验证的身份不一致，请重新认证证书！");
                        return false;
                    }

                    if (!MideVanMessageBoxEx.ShowBooleanConfirm("认证证书与标书编制系统所验证的身份不一致，需要上网验证身份吗？"))
                    {
                        return false;
                    }

                    //再次验证
                    if (!验证Lic文件(true, str投标Lic文件, dict证书信息))
                    {
                        return false;
                    }
                }
                else
                {
                    // On a match, Key1 is decrypted again and an empty result rejects the license;
                    // Key8 is decrypted without such a check.
                    string str开始 = node软件许可证书.Attributes["Key1"].Value;
                    if (!string.IsNullOrEmpty(str开始))
                    {
                        str开始 = CommonHelper.Decrypt软证书(str开始, strSecurControlKey);
                        if (string.IsNullOrEmpty(str开始))
                        {
                            return false;
                        }
                    }

                    string str终止 = node软件许可证书.Attributes["Key8"].Value;
                    if (!string.IsNullOrEmpty(str终止))
                    {
                        str终止 = CommonHelper.Decrypt软证书(str终止, strSecurControlKey);
                    }
                }

            }
            catch
            {
                // Any exception while loading or reading the file, including missing nodes or
                // attributes, offers a new license and repeats the check with is是否下载 true.
                if (!MideVanMessageBoxEx.ShowBooleanConfirm("软件许可证书可能已被损坏,是否要重新下载?"))
                {
                    return false;
                }

                //再次验证
                if (!验证Lic文件(true, str投标Lic文件, dict证书信息))
                {
                    return false;
                }
            }

            return true;
        }

    }
}
