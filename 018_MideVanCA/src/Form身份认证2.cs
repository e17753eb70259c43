/*
 * Shows a dialog that fills in a bidder's unit name and credit code on a 标书信息 entity, either typed
 * in or read from a certificate. Two routes are offered: a Ukey read through CACertCommon on a
 * background thread (Do认证), or a mobile scan where Show二维码 requests a QR image and timer1_Tick
 * polls for the result and then runs Do认证 on the scanned value. The current mode is held both in
 * lkl切换模式.Tag ("1" Ukey, "2" scan) and in is是否扫码认证, and the two must change together. Confirming
 * writes the fields back and marks the entity authenticated; when is黔云租户 is true, the certificate
 * serial can also be checked by a signed HTTP request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using MideVan.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Common;
using MideVan.招投标Common;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Utilities.Encoders;
using MideVan.服务CA签名工具.Properties;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 填写在验标环节对证书信息进行验证,所有的完成标志请在逻辑中自行添加
    /// 并且所有的完成表示位应当为:(Is是否已完成身份认证==true)
    /// </summary>
    public class Form身份认证2 : BaseFormStyle2
    {
        #region 属性
        /// <summary>
        /// Backing field for Is登录成功, which is set to true only after a certificate has been read
        /// successfully, by either the Ukey or the scan route.
        /// </summary>
        private bool ae;
        public bool Is登录成功 { get => ae; set => ae = value; }
        #endregion
        /// <summary>
        /// 用于判断公司名称与统一社会信用代码活动框是否已经填写
        /// </summary>
        private bool isAlreadyFilled = false;

        /// <summary>
        /// 标书信息对象
        /// </summary>
        private 标书信息 entity标书信息 = null;

        /// <summary>
        /// Session id returned by the initMessage call in Show二维码; timer1_Tick sends it to
        /// getCaMessageResult to ask for this QR code's scan result.
        /// </summary>
        private string strGuid = string.Empty;//获取Guid
        /// <summary>
        /// The "value" field of a scan result with status "2". A non-empty value is what makes
        /// timer1_Tick start Do认证, so it is cleared at the start of every tick.
        /// </summary>
        private string str处理后的值 = string.Empty;
        private string strBase64证书公钥 = string.Empty;
        private string addressQrcode = string.Empty;
        /// <summary>
        /// Set each time a new QR image is shown. timer1_Tick forces a refresh once 5 minutes have
        /// passed, and Show二维码 regenerates on its own after 10 minutes.
        /// </summary>
        private DateTime dateTime二维码生成时间;
        private Enum证书厂商 enum手机证书厂商;
        private bool is是否扫码认证 = false;
        /// <summary>
        /// Created in InitControl with AppID set to the tenant id. All certificate reading, QR
        /// login and result parsing go through this one instance, so its Str机构名称, Str机构代码 and
        /// Str证书序列号 reflect the most recent successful read.
        /// </summary>
        private CACertCommon caCert = null;

        private string str二维码主体类型 = string.Empty;
        private string str标段编号 = string.Empty;
        /// <summary>
        /// Compared with the entity's Str租户Id in the constructor through string.Contains, which
        /// sets is黔云租户 and is水发租户.
        /// </summary>
        private string str租户ID_黔云 = "888364456116994049";
        private string str租户ID_水发 = "1030197491183435777";
        /// <summary>
        /// Used both as the appKey request field and as the prefix of the text hashed by
        /// GetSignature in btn数字证书验证_Click.
        /// </summary>
        private string strAppKey_黔云 = "YOUR_APP_KEY";
        /// <summary>
        /// Empty until Do认证 succeeds. btn数字证书验证_Click refuses to run while it is empty.
        /// </summary>
        private string str证书序列号 = string.Empty;
        /// <summary>
        /// Chosen in Show二维码: true when str二维码主体类型 is non-empty. It routes QR creation and polling
        /// through caCert's signature-service methods instead of the addressQrcode HTTP endpoints.
        /// </summary>
        private bool is是否签名服务扫码 = false;
        private bool is长期有效证书 = false;
        private bool is黔云租户 = false;
        private bool is水发租户 = false;
        /// <summary>
        /// Created with the form but not used by any of the methods shown here.
        /// </summary>
        ScanCommon scam签名服务扫码 = new ScanCommon();

        //绿证登录
        string str随机码 = "";
        //绿证登录

        /// <summary>
        /// 默认构造函数，第二个参数是标书信息，根据标书信息自动填写单位名称与统一信用代码。
        /// </summary>
        /// <param name="entity标书信息"></param>
        public Form身份认证2(标书信息 entity标书信息, string addressQrcode, bool isHaveMobileCert, bool is长期有效证书, string str二维码主体类型, string str标段编号)
        {
            // Controls must exist before the tenant checks below change btn数字证书验证 and before
            // InitControl reads and sets the text boxes.
            InitializeComponent();

            this.entity标书信息 = entity标书信息;

            // The certificate-check button is shown only for this tenant, and Show二维码 adds the
            // extra message parts only for it.
            is黔云租户 = str租户ID_黔云.Contains(entity标书信息.Str租户Id);
            is水发租户 = str租户ID_水发.Contains(entity标书信息.Str租户Id);
            btn数字证书验证.Visible = is黔云租户;

            this.addressQrcode = addressQrcode;

            this.is是否扫码认证 = isHaveMobileCert;

            this.str二维码主体类型 = str二维码主体类型;
            this.str标段编号 = str标段编号;//黔云需要标段编号

            this.is长期有效证书 = is长期有效证书;

            // Runs last because it relies on is是否扫码认证 and entity标书信息, which are set above.
            InitControl();
        }

        /// <summary>
        /// 手机信息模式切换
        /// </summary>
        private void Do烟草模式切换()
        {
            // Performs the same switch as case "1" of lkl切换模式_LinkClicked, but without any choice:
            // it always ends in scan mode. The first read of tag is overwritten before it is used.
            string tag = lkl切换模式.Tag.ToString();
            //切换为ekey证书
            lkl切换模式.Text = "切换为Ukey证书";
            lkl切换模式.Tag = "2";

            if (picbox二维码.Image == null)
            {
                // Requests a QR image only if none exists yet. An existing image just resumes
                // polling, and timer1_Tick refreshes it later if it has gone stale.
                Show二维码(false);
            }
            else
            {
                timer1.Start();
            }
            is是否扫码认证 = true;

            tag = lkl切换模式.Tag.ToString();
            // Exactly one of the two panels is visible, chosen by the tag value that was just
            // written.
            pnlUkey.Visible = tag == "1";
            pnl二维码.Visible = tag == "2";
        }
        /// <summary>
        /// 界面显示方式切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkl切换模式_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag "1" means the Ukey panel is showing and the link offers scan mode. Tag "2" is
            // the reverse. Each click flips to the other state.
            string tag = lkl切换模式.Tag.ToString();
            switch (tag)
            {
                case "1":
                    //切换为ekey证书
                    lkl切换模式.Text = "切换为Ukey证书";
                    lkl切换模式.Tag = "2";

                    if (picbox二维码.Image == null)
                    {
                        Show二维码(false);
                    }
                    else
                    {
                        timer1.Start();
                    }
                    is是否扫码认证 = true;
                    break;

                case "2"://切换为手机证书
                    lkl切换模式.Text = "切换为手机证书";
                    lkl切换模式.Tag = "1";
                    //是否使用手机扫码认证,如果为false,将认为是Ukey认证.
                    is是否扫码认证 = false;
                    // Leaving scan mode stops polling so that a late scan result cannot start Do认证
                    // while the Ukey panel is showing.
                    timer1.Stop();
                    break;
            }

            tag = lkl切换模式.Tag.ToString();
            pnlUkey.Visible = tag == "1";
            pnl二维码.Visible = tag == "2";
        }

        /// <summary>
        /// 暂时不填写
        /// 2014/11/21修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn暂不填写_Click(object sender, EventArgs e)
        {
            // When isAlreadyFilled is true, this button turns the fields editable again
            // (SetControlState then relabels it "暂不填写"). Otherwise it closes the dialog with
            // Cancel.
            if (isAlreadyFilled) //如果填写则将isAlreadyFilled重置为false,使单位名称和统一信用代码框为可编辑状态
            {
                isAlreadyFilled = false;
                SetControlState();
            }
            else
            {
                DialogResult = DialogResult.Cancel;//如果未填写则 关闭窗口
                Close();
            }

        }
        /// <summary>
        /// 自动识别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn自动识别_Click(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            // Forces the Ukey branch of Do认证 and stops any QR polling. The read then runs on a
            // background thread so that certificate selection and password prompts do not run on
            // the UI thread.
            this.is是否扫码认证 = false;
            this.timer1.Enabled = false;
            Thread thread = new Thread(Do认证);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn确定_Click(object sender, EventArgs e)
        {
            isAlreadyFilled = false;
            if (isAlreadyFilled)
            {
                DialogResult = DialogResult.Cancel;//如果未填写则 关闭窗口
            }
            else
            {
                // Both fields are trimmed and must be non-empty. A failed check returns before
                // Close, so the dialog stays open for correction.
                string str公司名称 = (txt单位名称.Text).Trim();
                if (string.IsNullOrEmpty(str公司名称))
                {
                    MideVanMessageBoxEx.ShowMessage("单位名称不能为空！");
                    return;
                }
                string str公司的统一信用代码 = (txt统一社会信用代码.Text).Trim();
                if (string.IsNullOrEmpty(str公司的统一信用代码))
                {
                    MideVanMessageBoxEx.ShowMessage("统一社会信用代码不能为空！");
                    return;
                }

                //回填数据
                entity标书信息.Str组织机构代码 = str公司的统一信用代码;
                entity标书信息.Str组织机构名称 = str公司名称;
                // This flag is the completion marker named in the class summary. It is set only
                // here, after both fields have been written back.
                entity标书信息.Is是否已完成身份认证 = true;
                MideVanMessageBoxEx.ShowMessage("认证完成！");
                this.DialogResult = DialogResult.OK;
            }
            Close();
        }

        /// <summary>
        /// 数字证书验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn数字证书验证_Click(object sender, EventArgs e)
        {
            // The serial number comes from a successful Do认证, so one of the recognition routes
            // must complete before this check can run.
            if (string.IsNullOrEmpty(str证书序列号))
            {
                MideVanMessageBoxEx.ShowMessage("请先点击【自动识别】按钮获取证书信息！");
                return;
            }

            // The signature is the SM3 digest of the app key concatenated with the serial number,
            // Base64-encoded. The service receives the app key and serial in the same request.
            string signature = GetSignature(strAppKey_黔云 + str证书序列号);
            if (string.IsNullOrEmpty(signature))
            {
                MideVanMessageBoxEx.ShowMessage("计算签名值signature失败！");
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("serialNumber", str证书序列号);
            dict.Add("appKey", strAppKey_黔云);
            dict.Add("signature", signature);

            string str返回信息 = string.Empty;
            string strSendData = JsonConvert.SerializeObject(dict);

            //CA证书序列号验证
            string str返回结果 = CommonFunction.GetHttpServiceResult(SettingClass.Entity地区系统设置.StrCA验证序列号Url, strSendData, out str返回信息);
            // A non-empty out message means the HTTP call itself failed; the response body is not
            // parsed in that case.
            if (!string.IsNullOrEmpty(str返回信息))
            {
                MideVanMessageBoxEx.ShowMessage("验证CA信息失败！" + Environment.NewLine + str返回信息);
                return;//报错时提示信息后退出，避免没必要的代码执行
            }

            // The JSON reply is converted to XML and read by node name. A "code" other than "200"
            // shows the reply's "message" and stops.
            XmlDocument xmlDoc = XmlFile.Json2XmlDocument(str返回结果);
            string code = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement, "code");
            if (code != "200")
            {
                str返回信息 = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement, "message");
                MideVanMessageBoxEx.ShowMessage("验证CA信息失败！" + Environment.NewLine + str返回信息);
                return;//报错时提示信息后退出，避免没必要的代码执行
            }

            string str提示 = "该证书{0}黔云招采平台！";
            // certAppStatus is compared case-insensitively with "true". Any other value, including
            // an empty one, reports that the certificate does not belong.
            bool isCertApp = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement["data"], "certAppStatus").ToLower().Equals("true");
            str提示 = string.Format(str提示, isCertApp ? "属于" : "不属于");
            MideVanMessageBoxEx.ShowMessage(str提示);
        }

        /// <summary>
        /// 获取签名值signature
        /// </summary>
        /// <param name="plaintext"></param>
        /// <returns></returns>
        private string GetSignature(string plaintext)
        {
            // Returns the Base64 text of an SM3 hash of the UTF-8 bytes of plaintext, or "" after
            // logging if hashing throws. Callers treat "" as failure.
            string base64Hash = string.Empty;

            try
            {
                byte[] dataByte = Encoding.UTF8.GetBytes(plaintext);
                //文件摘要长度 32位
                //计算签名时采用国密算法
                Org.BouncyCastle.Crypto.IDigest digest = new SM3Digest();
                // SM3 yields 32 bytes, so the Base64 result is always 44 characters: 4 × ceil(32 /
                // 3) = 44, with one '=' of padding.
                byte[] hash = new byte[digest.GetDigestSize()];
                digest.BlockUpdate(dataByte, 0, dataByte.Length);
                digest.DoFinal(hash, 0);
                string hex = Hex.ToHexString(hash);

                //生成base64编码加密串
                base64Hash = Convert.ToBase64String(hash);
            }
            catch (Exception e)
            {
                OutputLog.WriteInfoMessage("Form身份认证2","GetSignature",e.Message);
                return "";
            }

            return base64Hash;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the whole tick, so a slow HTTP call or a running Do认证
            // cannot overlap the next tick. Only paths that reach the end restart it.
            timer1.Stop();

            string resultString = string.Empty;
            str处理后的值 = string.Empty;
            strBase64证书公钥 = string.Empty;
            Dictionary<string, string> dictionary = null;
            string str获取结果 = string.Empty;
            if (is是否签名服务扫码)
            {
                bool is解析证书成功 = false;
                // The first flag reports whether the poll call succeeded, and the out flag whether
                // a certificate was parsed from it. Success without a certificate is treated as a
                // cancelled scan and gets a fresh QR code.
                bool isSucceed = Get签名服务轮询结果(ref is解析证书成功);
                if (isSucceed && is解析证书成功)
                {
                    CheckForIllegalCrossThreadCalls = false;
                    txt单位名称.Text = caCert.Str机构名称;
                    txt统一社会信用代码.Text = caCert.Str机构代码;
                    Enabled = true;
                    Is登录成功 = true;
                    MideVanMessageBoxEx.ShowMessage("识别成功！");
                    timer1.Stop();
                    return;
                }
                else if (isSucceed && !is解析证书成功)
                {
                    CheckForIllegalCrossThreadCalls = false;
                    timer1.Stop();
                    //此处当用户取消操作时 会重新拿新的二维码
                    //2014/11/21修改
                    Show二维码(true);
                    return;
                }
            }
            else
            {
                dictionary = new Dictionary<string, string>();
                dictionary.Add("guid", strGuid);
                // Polls with the guid from the last initMessage. A transport error stops polling
                // for good, because this path returns without restarting the timer.
                resultString = HttpHelper.EWMDoPostResult(addressQrcode + "getCaMessageResult", dictionary, out str获取结果);

                if (!string.IsNullOrEmpty(str获取结果))
                {
                    timer1.Stop();
                    MideVanMessageBox.ShowMessage("获取扫码结果异常：" + str获取结果);
                    return;
                }

                if (!string.IsNullOrEmpty(resultString))
                {
                    XmlDocument xmlDocument = CACertCommon.Json2XmlDocument(resultString);
                    string strStatus = xmlDocument == null ? string.Empty : XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "status");
                    // Status "2" means the phone returned a result. Its extMessage is URL-decoded
                    // JSON that holds the certificate public key (caCert) and a factory_type,
                    // which is mapped to enum手机证书厂商. Do认证 needs all of these.
                    if (strStatus == "2")
                    {
                        str处理后的值 = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "value");
                        string strRowData = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "extMessage");
                        xmlDocument = CACertCommon.Json2XmlDocument(HttpUtility.UrlDecode(strRowData, System.Text.Encoding.UTF8));
                        strBase64证书公钥 = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "caCert");
                        string strFactory_type = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "factory_type");
                        enum手机证书厂商 = Utility.Get手机证书厂商(strFactory_type);
                    }
                    else if (strStatus == "3")
                    {
                        //用户已经下载客户端但是未进行身份认证。继续读取扫码结果。(防止用户点击取消等。)
                        timer1.Stop();
                    }
                }
            }
            // A non-empty value starts Do认证 in scan mode. The loop below waits for that thread
            // while pumping messages. This is needed because Do认证 marshals its UI updates through
            // Invoke, which could not run while the UI thread was blocked.
            if (!string.IsNullOrEmpty(str处理后的值))
            {
                CheckForIllegalCrossThreadCalls = false;
                this.is是否扫码认证 = true;
                this.timer1.Enabled = false;
                Thread thread = new Thread(Do认证);
                thread.IsBackground = true;
                thread.Start();
                while ((thread.ThreadState & System.Threading.ThreadState.Stopped) == 0)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                }
                if (Is登录成功)
                {
                    timer1.Stop();
                    return;
                }
            }
            else
            {
                // No result yet: once the image is more than 5 minutes old it is replaced. For
                // example, 301 seconds gives 5.02 minutes, which forces Show二维码(true).
                if ((DateTime.Now - dateTime二维码生成时间).TotalMinutes > 5)
                {
                    timer1.Stop();
                    Show二维码(true);
                }
            }
            // Reached when there is no result, when a status other than "2" is returned, or when a
            // recognition attempt did not log in. Polling continues on the interval that Show二维码
            // set.
            timer1.Start();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitControl()
        {
            // Pre-fills the fields from the entity. A non-empty stored name sets isAlreadyFilled,
            // which btn暂不填写_Click later uses to decide between unlocking the fields and
            // cancelling.
            this.txt单位名称.Text = entity标书信息.Str组织机构名称;
            this.txt统一社会信用代码.Text = entity标书信息.Str组织机构代码;
            this.pnlUkey.Refresh();
            isAlreadyFilled = false;
            if (!string.IsNullOrEmpty(entity标书信息.Str组织机构名称))
            {
                isAlreadyFilled = true;
            }

            caCert = new CACertCommon();
            caCert.AppID = entity标书信息.Str租户Id;

            // When the bid file is not signed, no certificate is needed: both panels and the mode
            // link are hidden, and the buttons, divider and form are moved up to a compact 640×244
            // layout.
            if (!entity标书信息.Is投标文件是否签名)
            {
                pnlUkey.Visible = false;
                pnl二维码.Visible = false;
                lkl切换模式.Visible = false;
                pnlLine.Location = new System.Drawing.Point(0, 177);
                btn暂不填写.Location = new System.Drawing.Point(461, 197);
                btn确定.Location = new System.Drawing.Point(550, 197);
                this.Size = new Size(640, 244);
            }
            else
            {
                // Without a mobile certificate only the Ukey panel is offered, and the switch link
                // is hidden so that scan mode cannot be reached.
                if (!is是否扫码认证)
                {
                    pnl二维码.Visible = false;
                    lkl切换模式.Visible = false;
                }
            }
        }
        /// <summary>
        /// 检查窗体是否填写,如果已填写则只能读取数据，不能编辑，如果未填写则可直接编辑单位名称栏与统一社会信用代码栏。
        /// </summary>
        private void SetControlState()
        {
            // Filled data is shown read-only, and the two buttons are relabelled so that one
            // unlocks editing ("修改") and the other closes.
            this.txt单位名称.ReadOnly = isAlreadyFilled;
            this.txt统一社会信用代码.ReadOnly = isAlreadyFilled;
            btn暂不填写.Text = isAlreadyFilled ? "修改" : "暂不填写";
            btn确定.Text = isAlreadyFilled ? "关闭" : "确定";
        }

        /// <summary>
        /// Returns false and leaves the placeholder image in place when any request fails. On
        /// success it records the creation time, sets the polling interval and restarts timer1. A
        /// new image is fetched only when forced, when none exists, or when it is older than 10
        /// minutes.
        /// </summary>
        private bool Show二维码(bool bool强制刷新 = false)
        {
            Application.DoEvents();

            is是否签名服务扫码 = !string.IsNullOrEmpty(str二维码主体类型);

            // Shows the refresh resource as a placeholder while the new code is being fetched.
            if (bool强制刷新 || picbox二维码.Image == null || dateTime二维码生成时间.AddMinutes(10) < DateTime.Now)
            {
                picbox二维码.Image = Properties.Resources.刷新;
                string str请求结果 = string.Empty;
                if (is是否签名服务扫码)
                {
                    Image img = Get签名服务二维码();
                    picbox二维码.Image = img;
                    picbox二维码.SizeMode = PictureBoxSizeMode.Zoom;
                    dateTime二维码生成时间 = DateTime.Now;
                    timer1.Stop();
                    //将间隔拉长到2秒。
                    timer1.Interval = 2000;
                }
                else
                {
                    //判断如果是黔云平台，需要在message字段接收标段编号、本次生成是否为永久有效证书。
                    //根据"&"分割
                    str随机码 = Guid.NewGuid().ToString().Replace("-", "");
                    // The message starts as a 32-character hex random code, and for this tenant it
                    // becomes "<code>&<true|false>&<str标段编号>". The full string is stored in
                    // str随机码, and Do认证 later passes it on with the scan result, so a refresh
                    // replaces the value that result is paired with.
                    if (is黔云租户)
                    {
                        //黔云平台
                        //是否为永久有效证书【false/true】
                        str随机码 = str随机码 + "&" + is长期有效证书.ToString().ToLower() + "&" + str标段编号;
                    }
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    dictionary.Add("type", "4");
                    dictionary.Add("message", str随机码);
                    dictionary.Add("title", "登录编制系统");
                    dictionary.Add("certType", "1");
                    // Lets caCert add its own extra fields to the request before the message is
                    // sent.
                    caCert.AddExtMessage(dictionary);
                    string result = HttpHelper.EWMDoPostResult(this.addressQrcode + "initMessage", dictionary, out str请求结果);

                    if (!string.IsNullOrEmpty(str请求结果))
                    {
                        MideVanMessageBoxEx.ShowMessage(str请求结果);
                        return false;
                    }
                    XmlDocument xmlDocument = CACertCommon.Json2XmlDocument(result);
                    if (xmlDocument == null)
                    {
                        MideVanMessageBoxEx.ShowMessage("解析Json失败！");
                        return false;
                    }
                    // The guid links the QR image and the later getCaMessageResult polls to this
                    // message. Without it, neither request can be made.
                    strGuid = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "guid");
                    if (string.IsNullOrEmpty(strGuid))
                    {
                        MideVanMessageBoxEx.ShowMessage("获取guid失败！");
                        return false;
                    }
                    str请求结果 = string.Empty;
                    dictionary.Clear();
                    dictionary.Add("guid", strGuid);
                    Stream stream = HttpHelper.EWMDoPostStream(this.addressQrcode + "showErWeiMa", dictionary, out str请求结果);

                    if (!string.IsNullOrEmpty(str请求结果))
                    {
                        MideVanMessageBoxEx.ShowMessage("获取二维码失败！" + Environment.NewLine + str请求结果);
                        return false;
                    }
                    if (stream == null)
                    {
                        MideVanMessageBoxEx.ShowMessage("获取二维码失败！");
                        return false;
                    }
                    picbox二维码.Image = Image.FromStream(stream);
                    dateTime二维码生成时间 = DateTime.Now;
                    timer1.Stop();
                    timer1.Interval = 1000;
                }
            }

            //在二维码刷新后再启动定时器，避定时器过早启动会连续弹出认证不成功的提醒，前面的请求时间要比研判定时器触发速度快
            Thread.Sleep(1000);
            // Invoke also works when this method runs on the UI thread (called from the Do认证 error
            // handler or from the timer), so the timer is always restarted on the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                picbox二维码.Visible = true;
                timer1.Start();
            }));
            return true;
        }

        /// <summary>
        /// Returns null when caCert cannot start the service login. The caller then shows a blank
        /// image, but still stamps the time and starts polling.
        /// </summary>
        private Image Get签名服务二维码()
        {
            bool isSucceed = false;
            Image img = null;
            picbox二维码.Image = Properties.Resources.刷新;
            isSucceed = caCert.Do服务扫码登陆(str二维码主体类型);

            if (isSucceed)
            {
                img = caCert.Get二维码bybase64(caCert.ScanImagenfo.QRImageBsae64);
            }

            return img;

        }

        /// <summary>
        /// Asks caCert for the result of the service QR login started by Get签名服务二维码, with no limit
        /// on certificate type. The out flag reports whether a certificate was parsed.
        /// </summary>
        private bool Get签名服务轮询结果(ref bool b解析证书成功)
        {
            bool isSucceed = false;
            isSucceed = caCert.Do服务扫码登陆结果(str二维码主体类型, Enum证书类型.无限制, out b解析证书成功);
            return isSucceed;
        }

        private void Get轮询结果()
        {
        }

        /// <summary>
        /// Runs on a background thread, and every UI change goes through Invoke. The form is
        /// disabled for the duration, and each failure path re-enables it before returning. In scan
        /// mode an exception shows its message and issues a fresh QR code.
        /// </summary>
        private void Do认证()
        {
            this.Invoke(new MethodInvoker(() => Enabled = false));
            if (is是否扫码认证)
            {
                try
                {
                    // Parses the phone's signed value, using the vendor, random code and public
                    // key gathered in Show二维码 and timer1_Tick. Any mismatch surfaces as the
                    // exception handled below.
                    caCert.Do解析签名结果(str处理后的值, Enum证书类型.无限制, enum手机证书厂商, str随机码, strBase64证书公钥);
                }
                catch (Exception e)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Enabled = true;
                        MideVanMessageBoxEx.ShowMessage(e.Message);
                        Show二维码(true);
                    }));
                    return;
                }
            }

            else
            {
                // With a vendor on the entity, certificate selection is limited to that vendor.
                // Otherwise any signing certificate may be chosen. Either way the PIN check must
                // pass before the result is accepted.
                if (!string.IsNullOrEmpty(entity标书信息.Str证书厂商))
                {
                    if (!caCert.Choose证书(Enum证书类型.无限制, Enum证书用途.签名, Enum角色.无限制, true, entity标书信息.Str证书厂商)) //选择证书直接以证书厂商为依据.
                    {
                        this.Invoke(new MethodInvoker(() => Enabled = true)); return;
                    }
                    if (!caCert.Validated密码(Enum证书类型.个人证书)) { this.Invoke(new MethodInvoker(() => Enabled = true)); return; }
                }
                else
                {
                    if (!caCert.Choose证书(Enum证书类型.无限制, Enum证书用途.签名, true)) { this.Invoke(new MethodInvoker(() => Enabled = true)); return; }
                    if (!caCert.Validated密码(Enum证书类型.个人证书)) { this.Invoke(new MethodInvoker(() => Enabled = true)); return; }
                }
            }
            this.Invoke(new MethodInvoker(() =>
            {
                txt单位名称.Text = caCert.Str机构名称;
                txt统一社会信用代码.Text = caCert.Str机构代码;
                // Kept so that btn数字证书验证_Click can verify this same certificate afterwards.
                str证书序列号 = caCert.Str证书序列号;
                Enabled = true;
                Is登录成功 = true;

                //若是水发
                if (is水发租户)
                {
                    // For the is水发租户 tenant, the recognised values are locked against manual
                    // editing.
                    txt单位名称.Enabled = false;
                    txt统一社会信用代码.Enabled = false;
                }

                MideVanMessageBoxEx.ShowMessage("识别成功！");
            }));
        }


        private void Form身份认证2_Shown(object sender, EventArgs e)
        {
            //若为烟草证，直接跳到扫码登录
            if (!string.IsNullOrEmpty(entity标书信息.Str证书厂商) && entity标书信息.Str证书厂商.Equals("天津滨海CA"))
            {
                Do烟草模式切换();
            }
        }

        /// <summary>
        /// components owns timer1, so disposing it here also stops and releases the polling timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The initial state set here, with lkl切换模式.Tag "1" and pnl二维码 hidden, is the Ukey mode
        /// that the tag-switching code expects at start-up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txt单位名称 = new MideVan.Windows.Forms.TextBoxEx2();
            this.txt统一社会信用代码 = new MideVan.Windows.Forms.TextBoxEx2();
            this.btn暂不填写 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn确定 = new MideVan.Windows.Forms.ButtonEx2();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlUkey = new System.Windows.Forms.Panel();
            this.btn自动识别 = new MideVan.Windows.Forms.ButtonEx2();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.picbox数字证书 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lkl切换模式 = new System.Windows.Forms.LinkLabel();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.pnl二维码 = new System.Windows.Forms.Panel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.picbox二维码 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn数字证书验证 = new MideVan.Windows.Forms.ButtonEx2();
            this.pnlUkey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox数字证书)).BeginInit();
            this.pnl二维码.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(51, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "投标单位名称：";
            // 
            // txt单位名称
            // 
            this.txt单位名称.BackColor = System.Drawing.Color.Transparent;
            this.txt单位名称.BorderColor = System.Drawing.Color.Silver;
            this.txt单位名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt单位名称.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt单位名称.ForeColor = System.Drawing.Color.Black;
            this.txt单位名称.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(166)))), ((int)(((byte)(188)))));
            this.txt单位名称.IsMaskedMode = true;
            this.txt单位名称.IsNumberOnly = false;
            this.txt单位名称.Location = new System.Drawing.Point(162, 73);
            this.txt单位名称.MaskedString = "请输入投标单位名称";
            this.txt单位名称.MaxLength = 100;
            this.txt单位名称.Name = "txt单位名称";
            this.txt单位名称.Size = new System.Drawing.Size(446, 26);
            this.txt单位名称.TabIndex = 51;
            // 
            // txt统一社会信用代码
            // 
            this.txt统一社会信用代码.BackColor = System.Drawing.Color.Transparent;
            this.txt统一社会信用代码.BorderColor = System.Drawing.Color.Silver;
            this.txt统一社会信用代码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt统一社会信用代码.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt统一社会信用代码.ForeColor = System.Drawing.Color.Black;
            this.txt统一社会信用代码.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(166)))), ((int)(((byte)(188)))));
            this.txt统一社会信用代码.IsMaskedMode = true;
            this.txt统一社会信用代码.IsNumberOnly = false;
            this.txt统一社会信用代码.Location = new System.Drawing.Point(161, 119);
            this.txt统一社会信用代码.MaskedString = "请输入机构代码";
            this.txt统一社会信用代码.Name = "txt统一社会信用代码";
            this.txt统一社会信用代码.Size = new System.Drawing.Size(447, 26);
            this.txt统一社会信用代码.TabIndex = 51;
            // 
            // btn暂不填写
            // 
            this.btn暂不填写.ActiveBackColor = System.Drawing.Color.White;
            this.btn暂不填写.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btn暂不填写.ActiveForeColor = System.Drawing.Color.DimGray;
            this.btn暂不填写.BackColor = System.Drawing.Color.Transparent;
            this.btn暂不填写.ClickBackColor = System.Drawing.Color.White;
            this.btn暂不填写.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btn暂不填写.ClickForeColor = System.Drawing.Color.DimGray;
            this.btn暂不填写.DefaultBackColor = System.Drawing.Color.White;
            this.btn暂不填写.DefaultBorder = System.Drawing.Color.Transparent;
            this.btn暂不填写.DefaultForeColor = System.Drawing.Color.Gray;
            this.btn暂不填写.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn暂不填写.Location = new System.Drawing.Point(461, 435);
            this.btn暂不填写.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.btn暂不填写.Name = "btn暂不填写";
            this.btn暂不填写.Radius = 5;
            this.btn暂不填写.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn暂不填写.Size = new System.Drawing.Size(69, 27);
            this.btn暂不填写.TabIndex = 64;
            this.btn暂不填写.Text = "暂不填写";
            this.btn暂不填写.UnderLineWhenMouseEnter = false;
            this.btn暂不填写.UseVisualStyleBackColor = false;
            this.btn暂不填写.Click += new System.EventHandler(this.btn暂不填写_Click);
            // 
            // btn确定
            // 
            this.btn确定.ActiveBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ActiveBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定.BackColor = System.Drawing.Color.Transparent;
            this.btn确定.ClickBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ClickBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ClickForeColor = System.Drawing.Color.White;
            this.btn确定.DefaultBackColor = System.Drawing.Color.DodgerBlue;
            this.btn确定.DefaultBorder = System.Drawing.Color.DodgerBlue;
            this.btn确定.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn确定.Location = new System.Drawing.Point(550, 435);
            this.btn确定.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.btn确定.Name = "btn确定";
            this.btn确定.Radius = 5;
            this.btn确定.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确定.Size = new System.Drawing.Size(59, 27);
            this.btn确定.TabIndex = 64;
            this.btn确定.Text = "确定";
            this.btn确定.UnderLineWhenMouseEnter = false;
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(80, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "机构代码：";
            // 
            // pnlUkey
            // 
            this.pnlUkey.Controls.Add(this.btn自动识别);
            this.pnlUkey.Controls.Add(this.linkLabel1);
            this.pnlUkey.Controls.Add(this.picbox数字证书);
            this.pnlUkey.Controls.Add(this.label3);
            this.pnlUkey.Location = new System.Drawing.Point(161, 177);
            this.pnlUkey.Name = "pnlUkey";
            this.pnlUkey.Size = new System.Drawing.Size(311, 229);
            this.pnlUkey.TabIndex = 65;
            // 
            // btn自动识别
            // 
            this.btn自动识别.ActiveBackColor = System.Drawing.Color.White;
            this.btn自动识别.ActiveBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn自动识别.ActiveForeColor = System.Drawing.Color.DeepSkyBlue;
            this.btn自动识别.BackColor = System.Drawing.Color.Transparent;
            this.btn自动识别.ClickBackColor = System.Drawing.Color.White;
            this.btn自动识别.ClickBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn自动识别.ClickForeColor = System.Drawing.Color.DeepSkyBlue;
            this.btn自动识别.DefaultBackColor = System.Drawing.Color.White;
            this.btn自动识别.DefaultBorder = System.Drawing.Color.DodgerBlue;
            this.btn自动识别.DefaultForeColor = System.Drawing.Color.DodgerBlue;
            this.btn自动识别.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn自动识别.Location = new System.Drawing.Point(109, 178);
            this.btn自动识别.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.btn自动识别.Name = "btn自动识别";
            this.btn自动识别.Radius = 5;
            this.btn自动识别.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn自动识别.Size = new System.Drawing.Size(95, 35);
            this.btn自动识别.TabIndex = 65;
            this.btn自动识别.Text = "自动识别";
            this.btn自动识别.UnderLineWhenMouseEnter = false;
            this.btn自动识别.UseVisualStyleBackColor = false;
            this.btn自动识别.Click += new System.EventHandler(this.btn自动识别_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.linkLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(6, 4);
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Location = new System.Drawing.Point(53, 127);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(207, 24);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "您可使用证书自动填写身份信息";
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.DimGray;

            // 
            // picbox数字证书
            // 
            this.picbox数字证书.Image = global::MideVan.服务CA签名工具.Properties.Resources.shuzizhengshu;
            this.picbox数字证书.Location = new System.Drawing.Point(117, 10);
            this.picbox数字证书.Name = "picbox数字证书";
            this.picbox数字证书.Size = new System.Drawing.Size(76, 110);
            this.picbox数字证书.TabIndex = 0;
            this.picbox数字证书.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(59, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "（插入证书后点击下方按钮）";
            // 
            // lkl切换模式
            // 
            this.lkl切换模式.AutoSize = true;
            this.lkl切换模式.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lkl切换模式.LinkColor = System.Drawing.Color.DodgerBlue;
            this.lkl切换模式.Location = new System.Drawing.Point(474, 157);
            this.lkl切换模式.Name = "lkl切换模式";
            this.lkl切换模式.Size = new System.Drawing.Size(114, 20);
            this.lkl切换模式.TabIndex = 1;
            this.lkl切换模式.TabStop = true;
            this.lkl切换模式.Tag = "1";
            this.lkl切换模式.Text = "切换为手机证书";
            this.lkl切换模式.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkl切换模式_LinkClicked);
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLine.Location = new System.Drawing.Point(0, 416);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(640, 1);
            this.pnlLine.TabIndex = 66;
            // 
            // pnl二维码
            // 
            this.pnl二维码.Controls.Add(this.linkLabel2);
            this.pnl二维码.Controls.Add(this.label4);
            this.pnl二维码.Controls.Add(this.picbox二维码);
            this.pnl二维码.Location = new System.Drawing.Point(161, 177);
            this.pnl二维码.Name = "pnl二维码";
            this.pnl二维码.Size = new System.Drawing.Size(311, 229);
            this.pnl二维码.TabIndex = 66;
            this.pnl二维码.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.linkLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.linkLabel2.LinkArea = new System.Windows.Forms.LinkArea(3, 4);
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel2.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel2.Location = new System.Drawing.Point(65, 204);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(192, 24);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "请使用手机证书APP扫码识别";
            this.linkLabel2.UseCompatibleTextRendering = true;
            this.linkLabel2.VisitedLinkColor = System.Drawing.Color.DimGray;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(77, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "二维码有效时间为10分钟";
            // 
            // picbox二维码
            // 
            this.picbox二维码.Location = new System.Drawing.Point(56, 2);
            this.picbox二维码.Name = "picbox二维码";
            this.picbox二维码.Size = new System.Drawing.Size(201, 174);
            this.picbox二维码.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox二维码.TabIndex = 1;
            this.picbox二维码.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn数字证书验证
            // 
            this.btn数字证书验证.ActiveBackColor = System.Drawing.Color.White;
            this.btn数字证书验证.ActiveBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn数字证书验证.ActiveForeColor = System.Drawing.Color.DeepSkyBlue;
            this.btn数字证书验证.BackColor = System.Drawing.Color.Transparent;
            this.btn数字证书验证.ClickBackColor = System.Drawing.Color.White;
            this.btn数字证书验证.ClickBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn数字证书验证.ClickForeColor = System.Drawing.Color.DeepSkyBlue;
            this.btn数字证书验证.DefaultBackColor = System.Drawing.Color.White;
            this.btn数字证书验证.DefaultBorder = System.Drawing.Color.DodgerBlue;
            this.btn数字证书验证.DefaultForeColor = System.Drawing.Color.DodgerBlue;
            this.btn数字证书验证.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btn数字证书验证.Location = new System.Drawing.Point(270, 416);
            this.btn数字证书验证.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.btn数字证书验证.Name = "btn数字证书验证";
            this.btn数字证书验证.Radius = 5;
            this.btn数字证书验证.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn数字证书验证.Size = new System.Drawing.Size(95, 35);
            this.btn数字证书验证.TabIndex = 66;
            this.btn数字证书验证.Text = "数字证书验证";
            this.btn数字证书验证.UnderLineWhenMouseEnter = false;
            this.btn数字证书验证.UseVisualStyleBackColor = false;
            this.btn数字证书验证.Click += new System.EventHandler(this.btn数字证书验证_Click);
            // 
            // Form身份认证2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 483);
            this.Controls.Add(this.btn数字证书验证);
            this.Controls.Add(this.pnlLine);
            this.Controls.Add(this.lkl切换模式);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn暂不填写);
            this.Controls.Add(this.txt统一社会信用代码);
            this.Controls.Add(this.txt单位名称);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlUkey);
            this.Controls.Add(this.pnl二维码);
            this.FormTitle = "身份认证";
            this.Form模式 = MideVan.Windows.Forms.BaseFormStyle2.FormMode.Dialog;
            this.Name = "Form身份认证2";
            this.Text = "Form身份认证2";
            this.Shown += new System.EventHandler(this.Form身份认证2_Shown);
            this.Controls.SetChildIndex(this.pnl二维码, 0);
            this.Controls.SetChildIndex(this.pnlUkey, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt单位名称, 0);
            this.Controls.SetChildIndex(this.txt统一社会信用代码, 0);
            this.Controls.SetChildIndex(this.btn暂不填写, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            this.Controls.SetChildIndex(this.lkl切换模式, 0);
            this.Controls.SetChildIndex(this.pnlLine, 0);
            this.Controls.SetChildIndex(this.btn数字证书验证, 0);
            this.pnlUkey.ResumeLayout(false);
            this.pnlUkey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox数字证书)).EndInit();
            this.pnl二维码.ResumeLayout(false);
            this.pnl二维码.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the components created with it in InitializeComponent, currently timer1, so that
        /// Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private MideVan.Windows.Forms.TextBoxEx2 txt单位名称;
        private MideVan.Windows.Forms.TextBoxEx2 txt统一社会信用代码;
        private MideVan.Windows.Forms.ButtonEx2 btn暂不填写;
        private MideVan.Windows.Forms.ButtonEx2 btn确定;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlUkey;
        private System.Windows.Forms.PictureBox picbox数字证书;
        private System.Windows.Forms.LinkLabel lkl切换模式;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label3;
        private MideVan.Windows.Forms.ButtonEx2 btn自动识别;
        private System.Windows.Forms.Panel pnlLine;
        private System.Windows.Forms.Panel pnl二维码;
        private System.Windows.Forms.PictureBox picbox二维码;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private MideVan.Windows.Forms.ButtonEx2 btn数字证书验证;
    }
}
