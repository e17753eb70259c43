/*
 * Runs a scan-to-sign exchange through a scan service. Show二维码 gets a guid from initMessage,
 * downloads its QR image from showErWeiMa and starts a one-second timer. Each tick calls Get轮询结果,
 * which posts the guid to getCaMessageResult and fills the result, certificate and vendor on
 * status 2, or cancels on status 3. For type "1", timer1_Tick then sends a vendor-specific command
 * through CACertCommon.PostOrGet and checks the certificate against the requested personal or
 * organisation kind. It copies subject and organisation code to ca签名 and closes with OK, while a
 * mismatch refreshes the code and resumes polling.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using System.Drawing;
using MideVan.Windows.Forms;
using MideVan.Common;
using System.IO;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 签名二维码
    /// </summary>
    public class Form扫码二维码Base : BaseFormShadow
    {
        /// <summary>
        /// 轮询结果的计时器
        /// </summary>
        protected internal System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 二维码生成的时间
        /// </summary>
        protected internal DateTime dateTime二维码生成时间;
        /// <summary>
        /// 手机证书二维码
        /// </summary>
        protected internal PictureBox picbox二维码手机证书 = null;
        /// <summary>
        /// 标识扫码流程（生成二维码的时候返回）
        /// </summary>
        protected internal string strGuid = string.Empty;
        /// <summary>
        /// 扫码类型（签名（SIGN），加密（ENCRYPT_FILE）、解密（DECRYPT_FILE））
        /// </summary>
        protected internal string str扫码类型 = string.Empty;
        /// <summary>
        /// 服务CA所属地区用于更新登录状态
        /// </summary>
        protected internal string str服务CA所属地区 = string.Empty;
        /// <summary>
        /// 使用签名工具通信的CA
        /// </summary>
        protected internal CA.HttpServer.CommonTypes.HT_Command cmd = new CA.HttpServer.CommonTypes.HT_Command();
        /// <summary>
        /// 扫码证书签名工具的对象
        /// </summary>
        protected internal CACertCommon ca签名;
        /// <summary>
        /// 扫码通讯口地址
        /// </summary>
        protected internal string str扫码通信接口地址;
        /// <summary>
        /// 扫码操作类型（签名？加密？解密？）
        /// </summary>
        protected internal Enum扫码操作类型 enum扫码操作类型 = Enum扫码操作类型.签名;
        /// <summary>
        /// These are the request parameters posted to initMessage. Its "type" entry selects the
        /// operation: the parameterised constructor parses it as an integer, and timer1_Tick
        /// compares it with the string "1". Its "message" entry is the source text sent with the
        /// unsign and certinfo2 commands.
        /// </summary>
        protected internal Dictionary<string, string> m_dict操作类型参数;
        /// <summary>
        /// This is the requested certificate kind. It is sent as CertType, and timer1_Tick rejects
        /// a scanned certificate whose fields don't fit it.
        /// </summary>
        protected internal Enum证书类型 m_enum证书类型;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form扫码二维码
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(309, 272);
            this.Name = "Form扫码二维码Base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form签名二维码";
            this.Load += new System.EventHandler(this.Form扫码二维码_Load);
            this.ResumeLayout(false);

        }

        #endregion



        /// <summary>
        /// 处理后的结果，在轮询的时候记录
        /// </summary>
        private string ch;
        /// <summary>
        /// 处理后的结果
        /// </summary>
        public string Str处理后的值
        {
            // An empty value means no result yet. Get轮询结果 clears it at the start of every poll,
            // and timer1_Tick proceeds only when it is non-empty.
            get { return ch; }
            set { ch = value; }
        }

        /// <summary>
        /// 手机证书返回的BASE64证书
        /// </summary>
        private string ci;
        /// <summary>
        /// 手机证书返回的BASE64证书
        /// </summary>
        public string StrBase64证书
        {
            // Inside Get轮询结果 this briefly holds the raw extMessage JSON before its caCert value
            // replaces it.
            get { return ci; }
            set { ci = value; ; }
        }

        /// <summary>
        /// 手机证书厂商
        /// </summary>
        private Enum证书厂商 cj;
        /// <summary>
        /// 手机证书厂商
        /// </summary>
        public Enum证书厂商 Enum手机证书厂商
        {
            // This is set from factory_type in Get轮询结果 or from the first chosen certificate in
            // btnBase获取二维码_Click, and timer1_Tick branches on it.
            get { return cj; }
            set { cj = value; }
        }
        /// <summary>
        /// 扫码的二维码类型
        /// </summary>
        private string ck;
        /// <summary>
        /// 扫码的二维码类型
        /// </summary>
        public string Str扫码类型
        {
            get { return ck; }
            set { ck = value; }
        }

        /// <summary>
        /// 构造
        /// </summary>
		public Form扫码二维码Base()
		{
			// This only builds the timer and form settings. Form扫码二维码's constructor relies on this
			// overload and sets the request fields itself.
			InitializeComponent();
		}

        /// <summary>
        /// 构造
        /// </summary>
        public Form扫码二维码Base(string strGuid, string str二维码类型, Dictionary<string, string> dict操作类型参数, CACertCommon ca签名,
            Enum证书类型 enum证书类型, string str服务CA所属地区, string str扫码通信接口地址 = "")
        {
            this.strGuid = strGuid;
            this.m_dict操作类型参数 = dict操作类型参数;
            this.m_enum证书类型 = enum证书类型;
            this.ca签名 = ca签名;
            this.str扫码通信接口地址 = ConstSetting2.SettingClass.Entity地区系统设置.Str扫码通信接口地址;
            if (!string.IsNullOrEmpty(str扫码通信接口地址))
            {
                this.str扫码通信接口地址 = str扫码通信接口地址;
            }
            this.str服务CA所属地区 = str服务CA所属地区;
            // dict操作类型参数 must contain a numeric "type" entry; a missing key or non-numeric text
            // throws here, before InitializeComponent runs.
            this.enum扫码操作类型 = (Enum扫码操作类型)Convert.ToInt32(dict操作类型参数["type"]);
            InitializeComponent();
        }

        /// <summary>
        /// 显示二维码
        /// </summary>
        protected internal bool Show二维码(bool bool强制刷新 = false)
        {
            // A new code is fetched when forced, when no image is shown yet, or when the last one
            // is older than 8 minutes. Example: if the code was generated at minute 0, a call at
            // minute 9 sees minute 8 < minute 9 and refetches, while a call at minute 7 reuses the
            // image.
            if (bool强制刷新 || picbox二维码手机证书.Image == null || dateTime二维码生成时间.AddMinutes(8) < DateTime.Now)
            {
                string str = string.Empty;
                // The error text comes back through the out parameter, and any non-empty text
                // counts as failure before the body is examined.
                string strJson数据 = HttpHelper.EWMDoPostResult(str扫码通信接口地址 + "initMessage", m_dict操作类型参数, out str);
                if (!string.IsNullOrEmpty(str))
                {
                    MideVanMessageBoxEx.ShowMessage(str);
                    return false;
                }
                XmlDocument xmlDoc = CACertCommon.Json2XmlDocument(strJson数据);
                if (xmlDoc == null)
                {
                    MideVanMessageBoxEx.ShowMessage("解析Json失败！");
                    return false;
                }
                // The server's guid replaces the one passed to the constructor, so later polls
                // follow the newest code.
                strGuid = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement, "guid");
                if (string.IsNullOrEmpty(strGuid))
                {
                    MideVanMessageBoxEx.ShowMessage("获取guid失败！");
                    return false;
                }

                str = string.Empty;
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("guid", strGuid);
                // This second request needs only the new guid and returns the image bytes as a
                // stream.
                Stream stream = HttpHelper.EWMDoPostStream(str扫码通信接口地址 + "showErWeiMa", dict, out str);
                if (!string.IsNullOrEmpty(str))
                {
                    MideVanMessageBoxEx.ShowMessage("获取二维码失败！" + Environment.NewLine + str);
                    return false;
                }
                if (stream == null)
                {
                    MideVanMessageBoxEx.ShowMessage("获取二维码失败！");
                    return false;
                }
                picbox二维码手机证书.Image = Image.FromStream(stream);
                // Recording the time here is what the 8-minute check above compares against.
                dateTime二维码生成时间 = DateTime.Now;
                this.timer1.Interval = 1000;
            }
            // The pause and the timer start run whether or not a new code was fetched. Every
            // failure above returns before them, so a failed refresh leaves polling stopped. The
            // sleep blocks the calling thread, which is the UI thread when this is called from the
            // constructor or a tick.
            System.Threading.Thread.Sleep(2000);
            timer1.Start();
            return true;

        }
        private void Form扫码二维码_Load(object sender, EventArgs e)
        {

        }
        protected internal void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Get轮询结果();
                // Get轮询结果 may have stopped the timer and closed the form (status 3) or reported an
                // error; in both cases the value stays empty and nothing more happens on this
                // tick.
                if (!string.IsNullOrEmpty(this.Str处理后的值))
                {
                    // The timer stops before the vendor request, so later ticks do not poll while
                    // this one waits on the network and on message boxes.
                    timer1.Stop();
                    // Only type "1" verifies the certificate; any other type goes straight to OK
                    // with the polled value.
                    if (m_dict操作类型参数["type"] == "1")
                    {
                        cmd.ProjName = str服务CA所属地区;
                        cmd.CaName = Enum手机证书厂商.ToString();

                        // These five vendors return a signature, so the command is unsign,
                        // carrying the signed value together with the original message.
                        if (Enum手机证书厂商 == Enum证书厂商.山东CA || Enum手机证书厂商 == Enum证书厂商.山西省CA互认 || Enum手机证书厂商 == Enum证书厂商.北京CA || Enum手机证书厂商 == Enum证书厂商.贵州CA || Enum手机证书厂商 == Enum证书厂商.四川CA)
                        {
                            cmd.Command = "unsign";
                            CA.HttpServer.CommonTypes.HT_DataString data = new CA.HttpServer.CommonTypes.HT_DataString()
                            {
                                Usage = Enum证书用途.签名.ToString(),
                                CertType = m_enum证书类型.ToString(),
                                SignedString = this.Str处理后的值,
                                SourceString = m_dict操作类型参数["message"]
                            };
                            cmd.Data = data;
                        }
                        else if (Enum手机证书厂商 == Enum证书厂商.CFCA || Enum手机证书厂商 == Enum证书厂商.河南CA || Enum手机证书厂商 == Enum证书厂商.内蒙古CA)
                        {
                            // certinfo2 carries the same payload under a different command name;
                            // all remaining vendors send only the Base64 certificate with
                            // certinfo.
                            cmd.Command = "certinfo2";
                            CA.HttpServer.CommonTypes.HT_DataString data = new CA.HttpServer.CommonTypes.HT_DataString()
                            {
                                Usage = Enum证书用途.签名.ToString(),
                                CertType = m_enum证书类型.ToString(),
                                SignedString = this.Str处理后的值,
                                SourceString = m_dict操作类型参数["message"]
                            };
                            cmd.Data = data;
                        }
                        else
                        {
                            cmd.Command = "certinfo";
                            cmd.Data = StrBase64证书;
                        }

                        // cmd is a field reused on every tick, so Command and Data are overwritten
                        // each time.
                        string str = Newtonsoft.Json.JsonConvert.SerializeObject(cmd);
                        string Json = CACertCommon.PostOrGet(str);
                        string proVal = string.Empty;
                        if (!string.IsNullOrEmpty(Json))
                        {
                            CA.HttpServer.CommonTypes.HT_CommandResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<CA.HttpServer.CommonTypes.HT_CommandResult>(Json);
                            if (result.Data != null)
                                proVal = result.Data.ToString();
                        }
                        // An empty reply or null Data ends here with the timer already stopped, so
                        // the form stays open without polling.
                        if (string.IsNullOrEmpty(proVal))
                        {
                            MideVanMessageBoxEx.ShowMessage("获取证书失败！");
                            return;
                        }
                        XmlDocument xmldoc = CACertCommon.Json2XmlDocument(Json);
                        if (xmldoc == null)
                        {
                            // The catch below handles this exception by clearing the value and
                            // refreshing the code.
                            throw new Exception("解析加密证书信息出错！");
                        }
                        string str证书主题 = string.Empty;
                        string str机构代码 = string.Empty;
                        string str个人ID = string.Empty;
                        if (Enum手机证书厂商 == Enum证书厂商.CFCA || Enum手机证书厂商 == Enum证书厂商.河南CA || Enum手机证书厂商 == Enum证书厂商.山东CA || Enum手机证书厂商 == Enum证书厂商.山西省CA互认 || Enum手机证书厂商 == Enum证书厂商.北京CA || Enum手机证书厂商 == Enum证书厂商.贵州CA || Enum手机证书厂商 == Enum证书厂商.内蒙古CA || Enum手机证书厂商 == Enum证书厂商.四川CA)
                        {
                            // For these eight vendors the reply nests the fields under
                            // Data/CertInfo. A personal certificate must carry PersonIC, and an
                            // organisation certificate must carry EntprsCode.
                            XmlNode xmlNode = xmldoc.DocumentElement["Data"].SelectSingleNode("CertInfo");
                            str证书主题 = XmlFile.Get子节点InnerText(xmlNode, "Subject");
                            str机构代码 = XmlFile.Get子节点InnerText(xmlNode, "EntprsCode");
                            str个人ID = XmlFile.Get子节点InnerText(xmlNode, "PersonIC");
                            if (m_enum证书类型 == Enum证书类型.个人证书 && string.IsNullOrEmpty(str个人ID))
                            {
                                // Each rejection follows the same order: clear the value, force a
                                // new code (which restarts the timer after its pause), show the
                                // message, start the timer again, and return without closing.
                                Str处理后的值 = "";
                                this.Show二维码(true);
                                MideVanMessageBoxEx.ShowMessage("请使用个人证书签名！");
                                this.timer1.Start();
                                return;
                            }
                            if (m_enum证书类型 == Enum证书类型.机构证书 && string.IsNullOrEmpty(str机构代码))
                            {
                                Str处理后的值 = "";
                                this.Show二维码(true);
                                MideVanMessageBoxEx.ShowMessage("请使用机构证书签名！");
                                this.timer1.Start();
                                return;
                            }
                        }
                        else if (Enum手机证书厂商 == Enum证书厂商.云南CA)
                        {
                            // Here the fields sit directly under Data, and PersonIC alone decides:
                            // an organisation certificate must lack it and a personal one must
                            // have it. str机构代码 stays empty for this vendor.
                            XmlNode xmlNode = xmldoc.DocumentElement["Data"];
                            str证书主题 = XmlFile.Get子节点InnerText(xmlNode, "Subject");
                            string str证书机构代码 = XmlFile.Get子节点InnerText(xmlNode, "EntprsCode");
                            switch (m_enum证书类型)
                            {
                                case Enum证书类型.机构证书:
                                    string str签名人信息 = XmlFile.Get子节点InnerText(xmlNode, "PersonIC");
                                    if (!string.IsNullOrEmpty(str签名人信息))
                                    {
                                        Str处理后的值 = "";
                                        this.Show二维码(true);
                                        MideVanMessageBoxEx.ShowMessage("请使用机构证书签名！");

                                        this.timer1.Start();
                                        return;
                                    }
                                    break;
                                case Enum证书类型.个人证书:
                                    string str签名人信息2 = XmlFile.Get子节点InnerText(xmlNode, "PersonIC");
                                    if (string.IsNullOrEmpty(str签名人信息2))
                                    {
                                        Str处理后的值 = "";
                                        this.Show二维码(true);
                                        MideVanMessageBoxEx.ShowMessage("请使用个人证书签名！");
                                        this.timer1.Start();
                                        return;
                                    }
                                    break;
                            }


                        }
                        else
                        {
                            XmlNode xmlNode = xmldoc.DocumentElement["Data"];
                            str证书主题 = XmlFile.Get子节点InnerText(xmlNode, "Subject");
                            string str证书机构代码 = XmlFile.Get子节点InnerText(xmlNode, "EntprsCode");
                            // For all other vendors the organisation code is the OU value of the
                            // subject, and the kind is judged by comparing it with EntprsCode.
                            // Example: if OU and EntprsCode are both 123, a personal request is
                            // rejected; if they differ, an organisation request is rejected.
                            str机构代码 = CACertCommon.Get证书主题内容(str证书主题, "OU");
                            if (string.IsNullOrEmpty(str机构代码))
                            {
                                Str处理后的值 = "";
                                this.Show二维码(true);
                                MideVanMessageBoxEx.ShowMessage("获取机构代码失败！");
                                this.timer1.Start();
                                return;
                            }
                            if (m_enum证书类型 == Enum证书类型.个人证书 && str证书机构代码 == str机构代码)
                            {
                                Str处理后的值 = "";
                                this.Show二维码(true);
                                MideVanMessageBoxEx.ShowMessage("请使用个人证书签名！");
                                this.timer1.Start();
                                return;
                            }
                            if (m_enum证书类型 == Enum证书类型.机构证书 && str证书机构代码 != str机构代码)
                            {
                                Str处理后的值 = "";
                                this.Show二维码(true);
                                MideVanMessageBoxEx.ShowMessage("请使用机构证书签名！");
                                this.timer1.Start();
                                return;
                            }
                        }
                        // The subject and organisation code reach the shared ca签名 object only
                        // after every check above has passed.
                        ca签名.str证书主题 = str证书主题;
                        ca签名.Str机构代码 = str机构代码;
                    }
                    else
                    {
                    }
                    // OK is set before Close so that a caller using ShowDialog receives it.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.Str处理后的值 = "";
                // The forced refresh restarts the timer inside Show二维码, and the Stop that follows
                // turns it off again, so after an exception polling stays stopped.
                this.Show二维码(true);
                timer1.Stop();
                MideVanMessageBoxEx.ShowMessage("扫码异常，请重新生成标书。" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// 获取扫一扫的结果
        /// </summary>
        protected internal void Get轮询结果()
        {
            // Both outputs are cleared first, so a poll with no finished result leaves them empty
            // and timer1_Tick waits for the next tick.
            this.Str处理后的值 = string.Empty;
            this.StrBase64证书 = string.Empty;
            string err = string.Empty;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("guid", strGuid);

            string Json = HttpHelper.EWMDoPostResult(str扫码通信接口地址 + "getCaMessageResult", dict, out err);
            if (!string.IsNullOrEmpty(err))
            {
                // A transport error stops polling while the form stays open.
                timer1.Stop();
                MideVanMessageBoxEx.ShowMessage("获取二维码失败！" + Environment.NewLine + err);

                return;
            }
            if (!string.IsNullOrEmpty(Json))
            {
                XmlDocument xmlDoc = CACertCommon.Json2XmlDocument(Json);

                {
                    string status = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement, "status");
                    // Status 2 carries the result and status 3 cancels; any other status changes
                    // nothing, and polling continues.
                    if (status == "2")
                    {
                        this.Str处理后的值 = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement, "value");
                        // extMessage is itself JSON; when it is present, its caCert replaces it
                        // and its factory_type picks the vendor.
                        this.StrBase64证书 = XmlFile.Get子节点InnerText(xmlDoc.DocumentElement, "extMessage");
                        if (!string.IsNullOrEmpty(StrBase64证书))
                        {
                            XmlDocument certInfoList = CACertCommon.Json2XmlDocument(this.StrBase64证书);
                            this.StrBase64证书 = XmlFile.Get子节点InnerText(certInfoList.DocumentElement, "caCert");
                            string proVal = XmlFile.Get子节点InnerText(certInfoList.DocumentElement, "factory_type");
                            this.Enum手机证书厂商 = Utility.Get手机证书厂商(proVal);
                        }
                    }
                    else if (status == "3")
                    {
                        timer1.Stop();
                        // Status 3 ends the dialog with Cancel, distinct from the OK set after a
                        // verified result.
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();

                    }

                }
            }
        }
        /// <summary>
        /// 使用所选证书签名或加密
        /// </summary>
        protected internal void btnBase获取二维码_Click(object sender, EventArgs e)
        {
            // This picks a certificate from ca签名 locally instead of scanning, with signing usage
            // for signing and encryption usage for encrypt and decrypt. Any failed step returns
            // early and leaves the form open.
            if (!ca签名.Choose证书(m_enum证书类型, enum扫码操作类型 == Enum扫码操作类型.签名 ? Enum证书用途.签名 : Enum证书用途.加密, Enum角色.无限制, true))
            {
                return;
            }
            if (enum扫码操作类型 == Enum扫码操作类型.加密)
            {
                // Encryption stores the encrypted file header as the result. Decryption does
                // nothing, so Str处理后的值 keeps whatever it held.
                if (!ca签名.Do加密(""))
                {
                    return;
                }
                this.Str处理后的值 = ca签名.Str加密后文件头;
            }
            else if (enum扫码操作类型 == Enum扫码操作类型.解密)
            {
            }
            else
            {
                if (!ca签名.Do签名(m_enum证书类型))
                {
                    return;
                }
                this.Str处理后的值 = ca签名.Str签名结果;
            }

            // The vendor and Base64 certificate come from the first entry of ca签名.CertInfo.
            this.Enum手机证书厂商 = Utility.Get手机证书厂商(ca签名.CertInfo[0].CA厂商);
            this.StrBase64证书 = ca签名.CertInfo[0].CertBase64;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

    }
}
