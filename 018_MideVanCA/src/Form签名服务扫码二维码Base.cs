/*
 * Shows a QR code for a remote signing, encryption or decryption request, then polls the CA
 * service until the phone-side scan finishes. The constructor stores the request data and reads
 * the operation type from the parameter dictionary. A caller or subclass must assign the
 * PictureBox and call Show二维码, which builds the image through Get电子证照二维码 and starts the timer.
 * Each tick polls through Get电子证照轮询结果. A result with a parsed certificate copies the returned data
 * and certificate fields into the public properties and closes the form with DialogResult.OK. A
 * result without one forces a new QR code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.ConstSetting2;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 签名服务扫码二维码
    /// </summary>
    public class Form签名服务扫码二维码Base : BaseFormShadow
    {
        /// <summary>
        /// Owns timer1, so disposing the form also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  PictureBox二维码电子执照
        /// </summary>
        protected internal PictureBox picbox二维码电子执照 = null;

        /// <summary>
        /// Timer
        /// </summary>
        protected System.Windows.Forms.Timer timer1;
        
        /// <summary>
        /// GuId
        /// </summary>
        protected internal string strGuid = string.Empty;

        /// <summary>
        /// 服务CA所属地区
        /// </summary>
        protected internal string str服务CA所属地区 = string.Empty;
       
        /// <summary>
        /// 时间二维码生成时间 
        /// </summary>
        protected internal DateTime dateTime二维码生成时间;

        /// <summary>
        ///  ca证书服务扫码
        /// </summary>
        protected internal CACertCommon m_ca证书服务扫码;

        /// <summary>
        /// 操作类型参数（带有 type title message 键值对的字典）
        /// </summary>
        protected internal Dictionary<string,string> m_dict操作类型参数;

        /// <summary>
        /// 枚举扫码操作类型
        /// </summary>
        protected internal Enum扫码操作类型 enum扫码操作类型 = Enum扫码操作类型.签名;
        
        /// <summary>
        /// 证书类型
        /// </summary>
        protected internal Enum证书类型 m_enum证书类型;

        /// <summary>
        /// 处理后的值
        /// </summary>
        public string Str处理后的值 { get; set; }

        /// <summary>
        /// base64证书字符串
        /// </summary>
        public string StrBase64证书 { get; set; }
        
        /// <summary>
        /// 扫码公钥64
        /// </summary>
        public string ScanPubKey64 { get; set; }

        /// <summary>
        /// 手机证书厂商
        /// </summary>
        public Enum证书厂商 Enum手机证书厂商 { get; set; }
        
        /// <summary>
        /// 字符串 扫码门类型
        /// </summary>
        public string Str二维码主体类型 { get; set; }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Form签名服务扫码二维码Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 电子执照生成签名二维码
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="str二维码类型"></param>
        /// <param name="dict操作类型参数"></param>
        /// <param name="ca签名"></param>
        /// <param name="enum证书类型"></param>
        /// <param name="str服务CA所属地区"></param>
        /// <param name="is是否电子执照"></param>
        /// <param name="str二维码主体类型"></param>
        public Form签名服务扫码二维码Base(string strGuid, string str二维码类型, Dictionary<string, string> dict操作类型参数, CACertCommon ca签名, 
           Enum证书类型 enum证书类型, string str服务CA所属地区,bool is是否电子执照 = false, string str二维码主体类型 = "")
        {
            // The 二维码主体类型 value from the regional system settings takes priority over the
            // argument. The argument is used only when the setting is null or empty.
            this.strGuid = strGuid;
            this.m_dict操作类型参数 = dict操作类型参数;
            this.m_enum证书类型 = enum证书类型;
            this.m_ca证书服务扫码 = ca签名;
            this.Str二维码主体类型 = SettingClass.Entity地区系统设置.Str二维码主体类型;
            if (string.IsNullOrEmpty(this.Str二维码主体类型))
                this.Str二维码主体类型 = str二维码主体类型;
            this.str服务CA所属地区 = str服务CA所属地区;
            // The dictionary must contain a numeric "type" entry. A missing key or a non-numeric
            // value throws here, before the form's controls are created.
            this.enum扫码操作类型 = (Enum扫码操作类型)Convert.ToInt32(dict操作类型参数["type"]);
            InitializeComponent();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only wires the Tick and Load handlers. Nothing starts the timer here, so polling begins
        /// only after Show二维码 runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // Form签名服务扫码二维码Base
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(309, 272);
            this.Name = "Form签名服务扫码二维码Base";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Form签名二维码";
            this.Load += new EventHandler(this.Form签名服务扫码二维码_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Show二维码
        /// </summary>
        /// <param name="bool强制刷新"></param>
        /// <returns></returns>
        protected internal bool Show二维码(bool bool强制刷新 = false)
        {
             //判断二维码是否需要重新生成
            if (bool强制刷新 || picbox二维码电子执照.Image == null || dateTime二维码生成时间.AddMinutes(5) < DateTime.Now)
            {
                //电子证照生成二维码
                System.Drawing.Image img = null;
                // May return null when the CA call fails. The PictureBox then has no image, so the
                // next call regenerates regardless of age.
                img = Get电子证照二维码();
              
                //二维码显示为图片
                #region 生成二维码图片,并在PictureBox显示
                picbox二维码电子执照.Image = img;
                // The QR code is reused for five minutes. For example, an image made at T is kept
                // on a call at T+4 min and rebuilt on a call at T+6 min. picbox二维码电子执照 must
                // already be set, or this block throws NullReferenceException.
                picbox二维码电子执照.SizeMode = PictureBoxSizeMode.Zoom;
                dateTime二维码生成时间 = DateTime.Now;
                // The 2-second polling interval is set only when a new image is made. The first
                // call always makes one, because the PictureBox starts empty.
                this.timer1.Interval = 2000;
                #endregion
            }
            // Blocks the calling thread for two seconds before polling starts. The method returns
            // true on every path.
            Thread.Sleep(2000);
            this.timer1.Start();
            return true;
        }

        /// <summary>
        /// 电子证照生成二维码
        /// </summary>
        /// <returns></returns>
        protected internal System.Drawing.Image Get电子证照二维码()
        {
            // The branch chosen depends on the operation type. Encryption passes the fixed title
            // "加密操作" and the message. Decryption passes only the message. Signing, and any other
            // type, passes the title, the message and the certificate type. Each branch decodes
            // the base64 image held in ScanImagenfo.
            if (enum扫码操作类型 == Enum扫码操作类型.加密)
            {
                if (m_ca证书服务扫码.Do服务扫码加密(Str二维码主体类型, "加密操作", m_dict操作类型参数["message"], "", ""))
                    return m_ca证书服务扫码.Get二维码bybase64(m_ca证书服务扫码.ScanImagenfo.QRImageBsae64);
            }
            else if (enum扫码操作类型 == Enum扫码操作类型.解密)
            {
                if (m_ca证书服务扫码.Do服务扫码解密(Str二维码主体类型, m_dict操作类型参数["message"]))
                    return m_ca证书服务扫码.Get二维码bybase64(m_ca证书服务扫码.ScanImagenfo.QRImageBsae64);
            }
            else
            {
                if (m_ca证书服务扫码.Do服务扫码签名(Str二维码主体类型, m_dict操作类型参数["title"], m_dict操作类型参数["message"], "", "", m_enum证书类型))
                    return m_ca证书服务扫码.Get二维码bybase64(m_ca证书服务扫码.ScanImagenfo.QRImageBsae64);
            }
            return null;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form签名服务扫码二维码_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 定时器tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void timer1_Tick(object sender, System.EventArgs e)
        {
            try
            {
                //屏幕停止计时器
                this.timer1.Stop();
                bool result = false; //定义变量接收返回值
                bool bool解析证书成功 = false; //是否解析证书成功
                bool bool取消二维码 = false; //是否取消二维码

                // Before a QR request has produced ScanImagenfo, no poll is made. Execution falls
                // through to restart the timer, so the check repeats every tick.
                if (this.m_ca证书服务扫码.ScanImagenfo != null)
                {
                    result = Get电子证照轮询结果(ref bool解析证书成功, ref bool取消二维码);
                }

                if (result && bool解析证书成功)
                {
                    // Success requires both a true poll result and a parsed certificate. The
                    // returned data, vendor, certificate and signing public key are copied out for
                    // the caller before the dialog closes.
                    this.Str处理后的值 = this.m_ca证书服务扫码.ScanQDCodeResultInfo.Data;
                    this.Enum手机证书厂商 = Utility.Get手机证书厂商(this.m_ca证书服务扫码.ScanQDCodeResultInfo.CertInfo.CA厂商);
                    this.StrBase64证书 = this.m_ca证书服务扫码.ScanQDCodeResultInfo.CertInfo.CertBase64;
                    this.ScanPubKey64 = m_ca证书服务扫码.ScanQDCodeResultInfo.CertInfo.SignPubKey;
                    this.timer1.Stop();
                    this.DialogResult = DialogResult.OK;
                    Close();

                    return;
                }

                // When the poll reports a result but no certificate could be parsed, a new QR code
                // is forced. Show二维码 restarts the timer itself.
                if (result && !bool解析证书成功)
                {
                    this.timer1.Stop();
                    Show二维码(true);
                }
            }
            catch (Exception)
            {
                this.Str处理后的值 = "";
                // Show二维码 starts the timer, so Stop must follow it. After an exception, polling
                // stays stopped until Show二维码 is called again.
                Show二维码(true);
                timer1.Stop();
                MideVanMessageBoxEx.ShowMessage("扫码异常，请重新生成标书。");
                return;
            }
            // Every path that is not a success or an exception resumes polling here.
            this.timer1.Start();
        }

        /// <summary>
        /// 获取电子证照轮询结果
        /// </summary>
        /// <param name="b解析证书成功"></param>
        /// <param name="b取消二维码"></param>
        /// <returns></returns>
        protected internal bool Get电子证照轮询结果(ref bool b解析证书成功, ref bool b取消二维码)
        {
            // The dispatch mirrors Get电子证照二维码. The encryption result poll always passes
            // Enum证书类型.无限制, while the signature poll passes the stored certificate type and the
            // "title" entry. The callee sets both out flags. This method returns true only when
            // that callee returns true.
            if (enum扫码操作类型 == Enum扫码操作类型.加密)
            {
                if (m_ca证书服务扫码.Do服务扫码加密结果(Str二维码主体类型, Enum证书类型.无限制, out b解析证书成功, out b取消二维码))
                {
                    return true;
                }
            }
            else if (enum扫码操作类型 == Enum扫码操作类型.解密)
            {
                if (m_ca证书服务扫码.Do服务扫码解密结果(Str二维码主体类型, out b解析证书成功, out b取消二维码))
                {
                    return true;
                }
            }
            else
            {
                if (m_ca证书服务扫码.Do服务扫码签名结果(Str二维码主体类型, m_enum证书类型, m_dict操作类型参数["title"], out b解析证书成功, out b取消二维码))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
