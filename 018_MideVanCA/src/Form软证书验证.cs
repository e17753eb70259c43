/*
 * Runs a small top-most dialog whose verify button downloads a license XML string from a license
 * web service and writes it as UTF-8 to the file path given to the constructor. The request is
 * keyed by the company code and the USB key serial, and the company code is replaced by the
 * ID-card number when ZhengShu_FenLei_Id is "2". If the reply starts with "无此用户" and
 * ChangShang_Type_Id is "8" or "10", Add证书信息 first registers the certificate record with a second
 * web service and the license is requested again. Failure paths show a message and end the whole
 * process with Environment.Exit(0), as does the close button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;
using System.Xml;
using System.Web.Services;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;

namespace MideVan.服务CA签名工具
{
    public class Form软证书验证 : BaseFormStyle2
    {
        private System.Windows.Forms.Label lblConfirimInfo;
        private MideVan.Windows.Forms.ButtonEx2 btn验证;
        private MideVan.Windows.Forms.ButtonEx2 btn关闭;

        /// <summary>
        /// Target path of the license file, set once by the constructor; btn验证_Click deletes any
        /// existing file there and writes a new one.
        /// </summary>
        private string strLic文件名称;
        /// <summary>
        /// Certificate fields read by fixed keys such as "QiYe_DaiMa" and "Usbkey_Sequence"; the
        /// caller must supply every key used, because the indexer throws KeyNotFoundException for a
        /// missing one.
        /// </summary>
        private Dictionary<string ,string > dict证书信息;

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
            this.lblConfirimInfo = new System.Windows.Forms.Label();
            this.btn验证 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn关闭 = new MideVan.Windows.Forms.ButtonEx2();
            this.SuspendLayout();
            // 
            // lblConfirimInfo
            // 
            this.lblConfirimInfo.AutoSize = true;
            this.lblConfirimInfo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirimInfo.ForeColor = System.Drawing.Color.Red;
            this.lblConfirimInfo.Location = new System.Drawing.Point(26, 41);
            this.lblConfirimInfo.Name = "lblConfirimInfo";
            this.lblConfirimInfo.Size = new System.Drawing.Size(335, 26);
            this.lblConfirimInfo.TabIndex = 0;
            this.lblConfirimInfo.Text = "请确认本机已经连接到Internet网络！\r\n";
            // 
            // btn验证
            // 
            this.btn验证.ActiveBackColor = System.Drawing.Color.White;
            this.btn验证.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn验证.ActiveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn验证.BackColor = System.Drawing.Color.Silver;
            this.btn验证.ClickBackColor = System.Drawing.Color.White;
            this.btn验证.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn验证.ClickForeColor = System.Drawing.Color.Black;
            this.btn验证.DefaultBackColor = System.Drawing.Color.White;
            this.btn验证.DefaultBorder = System.Drawing.Color.Gray;
            this.btn验证.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn验证.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn验证.Location = new System.Drawing.Point(103, 83);
            this.btn验证.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn验证.Name = "btn验证";
            this.btn验证.Padding = new System.Windows.Forms.Padding(1);
            this.btn验证.Radius = 5;
            this.btn验证.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn验证.Size = new System.Drawing.Size(70, 30);
            this.btn验证.TabIndex = 4;
            this.btn验证.Text = "验证";
            this.btn验证.UnderLineWhenMouseEnter = false;
            this.btn验证.UseVisualStyleBackColor = false;
            this.btn验证.Click += new System.EventHandler(this.btn验证_Click);
            // 
            // btn关闭
            // 
            this.btn关闭.ActiveBackColor = System.Drawing.Color.White;
            this.btn关闭.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn关闭.ActiveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn关闭.BackColor = System.Drawing.Color.Silver;
            this.btn关闭.ClickBackColor = System.Drawing.Color.White;
            this.btn关闭.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn关闭.ClickForeColor = System.Drawing.Color.Black;
            this.btn关闭.DefaultBackColor = System.Drawing.Color.White;
            this.btn关闭.DefaultBorder = System.Drawing.Color.Gray;
            this.btn关闭.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn关闭.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn关闭.Location = new System.Drawing.Point(214, 83);
            this.btn关闭.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Padding = new System.Windows.Forms.Padding(1);
            this.btn关闭.Radius = 5;
            this.btn关闭.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn关闭.Size = new System.Drawing.Size(70, 30);
            this.btn关闭.TabIndex = 4;
            this.btn关闭.Text = "关闭";
            this.btn关闭.UnderLineWhenMouseEnter = false;
            this.btn关闭.UseVisualStyleBackColor = false;
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // Form软证书验证
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 126);
            this.Controls.Add(this.btn关闭);
            this.Controls.Add(this.btn验证);
            this.Controls.Add(this.lblConfirimInfo);
            this.FormTitle = "网络身份认证";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form软证书验证";
            this.Text = "网络身份认证";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.lblConfirimInfo, 0);
            this.Controls.SetChildIndex(this.btn验证, 0);
            this.Controls.SetChildIndex(this.btn关闭, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        public Form软证书验证(string strLic文件名称,Dictionary<string,string> dict证书信息)
        {
            this.InitializeComponent();    
            this.strLic文件名称 = strLic文件名称;
            this.dict证书信息 = dict证书信息;
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            // Environment.Exit stops the whole application, not just this dialog, so declining
            // verification ends the program.
            Environment.Exit(0);
        }

        private void btn验证_Click(object sender, EventArgs e)
        {
            // First license request; a reply beginning with "无此用户" is the only case that leads to
            // registering the record and retrying.
            string strVlidate = 下载Lic文件字符串();
            if (strVlidate.StartsWith("无此用户"))
            {
                //添加证书
                if (dict证书信息["ChangShang_Type_Id"].ToString () == "8" || dict证书信息["ChangShang_Type_Id"].ToString() == "10")
                {
                    // A false result means the server refused the record and has already shown its
                    // message, so the process ends here too.
                    if (!Add证书信息())
                    {
                        Environment.Exit(0);
                    }
                    // The retry's reply goes through the same XML check below, so a second non-XML
                    // reply also ends the process.
                    strVlidate = 下载Lic文件字符串();
                }
                else
                {
                    MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strVlidate);
                    Environment.Exit(0);
                }
            }
            // Any reply that does not begin with "<?xml" is treated as error text from the server
            // and shown to the user before exit.
            if (!strVlidate.StartsWith("<?xml"))
            {
                MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strVlidate);
                Environment.Exit(0);
            }

            // 生成软证书文件            
            if (File.Exists(this.strLic文件名称))
            {
                FileInfo file = new FileInfo(this.strLic文件名称);
                // Resetting the attributes to Normal lets a read-only copy of the file be deleted.
                file.Attributes = FileAttributes.Normal;
                File.Delete(this.strLic文件名称);
            }
            else
            {
                // The parent directory is only checked when the file is absent, since an existing
                // file implies its directory exists.
                string strDirectoryName = Path.GetDirectoryName(this.strLic文件名称);
                if (!Directory.Exists(strDirectoryName))
                {
                    Directory.CreateDirectory(strDirectoryName);
                }
            }
            StreamWriter writer = null;
            try
            {
                // The false argument overwrites rather than appends; WriteLine adds a line break
                // after the XML text.
                writer = new StreamWriter(this.strLic文件名称, false, Encoding.UTF8);
                writer.WriteLine(strVlidate);
                writer.Close();
            }
            catch (Exception exception)
            {
                // Closes the writer when the exception came after it was opened, so the file
                // handle is released before exit.
                if (writer != null)
                {
                    writer.Close();
                }
                MideVanMessageBoxEx.ShowError("软证书文件生成失败！" + Environment.NewLine + exception.Message, exception);
                Environment.Exit(0);
            }
            // Confirms the file is on disk before reporting success.
            if (!File.Exists(this.strLic文件名称))
            {
                MideVanMessageBoxEx.ShowMessage("软证书文件生成失败！");
                Environment.Exit(0);
            }
            MideVanMessageBoxEx.ShowMessage("验证完毕");
            // The only path that returns control to the caller without exiting the process.
            this.Close();
        }

        private string 下载Lic文件字符串()
        {
            string strValidate = string.Empty;
            BidLicenseWebservice.BidLicenseWebService service = null;

            // Both values are trimmed before being sent; for ZhengShu_FenLei_Id "2" the trimmed
            // ID-card number is sent in place of the company code.
            string strQiYe_DaiMa = dict证书信息["QiYe_DaiMa"].Trim().ToString();
            string strUsbkeySn = dict证书信息["Usbkey_Sequence"].Trim().ToString();
            if (dict证书信息["ZhengShu_FenLei_Id"] == "2")
            {
                strQiYe_DaiMa = dict证书信息["RenYuan_ShenFenZheng_BH"].Trim();
            }
            try
            {
                // Any exception from building or calling the service is fatal, so the caller only
                // ever receives text returned by the server.
                service = GetWebService(SettingClass.Entity地区系统设置.StrLicWebService验证地址);
                // Sends the region index and the 行业 setting converted to int from the settings,
                // plus the identifier and key serial chosen above.
                strValidate = service.GenerateLicenseBySn(SettingClass.Entity地区系统设置.Int地区序号, Convert.ToInt32(SettingClass.行业), strQiYe_DaiMa, strUsbkeySn);
            }
            catch (Exception exception)
            {
                MideVanMessageBoxEx.ShowError("下载软证书文件失败！" + Environment.NewLine + exception.Message, exception);
                Environment.Exit(0);
            }
            return strValidate;
        }


        private bool Add证书信息()
        {
            string strUrl = SettingClass.Entity地区系统设置.StrLicWebService添加证书信息;
            SZZSWebService.SZZSWebService service = null;
            try
            {
                // Placeholder {0} fills both request_Id and PT_Id, and {19} (Validate_String) sits
                // near the top of the inner packet although it is the last argument. The inner
                // request is wrapped in CDATA so the outer envelope does not parse it. Empty
                // QiYe_DaiMa or QiYe_Name become fixed placeholder strings, and free-text name and
                // theme fields pass through 去掉字符串中特殊字符 while the rest are inserted as given.
                string strXML = string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><Request_Packet><Header><request_Id>{0}</request_Id><from>galrotor</from><instruct>MideVan.SZZSWebService.SZZSWebService.AddZhengShuXinXis</instruct></Header><Content><![CDATA[<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\" ?><Request_Update><PT_Id>{0}</PT_Id><ChangShang_Type_Id>{1}</ChangShang_Type_Id><Validate_String>{19}</Validate_String><SZZS_Records><SZZS_Record><ZhengShu_FenLei_Id>{2}</ZhengShu_FenLei_Id><QiYe_DaiMa>{3}</QiYe_DaiMa><QiYe_Name>{4}</QiYe_Name><RenYuan_Name>{5}</RenYuan_Name><RenYuan_ShenFenZheng_BH>{6}</RenYuan_ShenFenZheng_BH><ZhengShu_LeiXing_Id>{7}</ZhengShu_LeiXing_Id><SZZS_BanLi_LeiXing_Id>{8}</SZZS_BanLi_LeiXing_Id><Is_Valid>{9}</Is_Valid><TongYong_ShiTi_WeiYi_BiaoShi>{10}</TongYong_ShiTi_WeiYi_BiaoShi><Hardware_Sequence>{11}</Hardware_Sequence><Usbkey_Sequence>{12}</Usbkey_Sequence><ZhengShu_Theme>{13}</ZhengShu_Theme><ZhengShu_Valid_Begin_Date>{14}</ZhengShu_Valid_Begin_Date><ZhengShu_Valid_End_Date>{15}</ZhengShu_Valid_End_Date><BanFa_Ren_Name>{16}</BanFa_Ren_Name><Create_Time>{17}</Create_Time><Is_Order_ZhengShu>{18}</Is_Order_ZhengShu></SZZS_Record></SZZS_Records></Request_Update>]]></Content></Request_Packet>",
                    SettingClass.Entity地区系统设置.Int证书平台Id.ToString(),
                    dict证书信息["ChangShang_Type_Id"],     //ChangShang_Type_Id
                    dict证书信息["ZhengShu_FenLei_Id"],      //ZhengShu_FenLei_Id
                    string.IsNullOrEmpty(dict证书信息["QiYe_DaiMa"]) ? "ZS_QiYe_DaiMa" : dict证书信息["QiYe_DaiMa"],     //QiYe_DaiMa
                    MideVan.Common.XmlFile.去掉字符串中特殊字符(string.IsNullOrEmpty(dict证书信息["QiYe_Name"]) ?"ZS_QiYe_Name" :dict证书信息["QiYe_Name"]),     //QiYe_Name
                    MideVan.Common.XmlFile.去掉字符串中特殊字符(dict证书信息["RenYuan_Name"]),     //RenYuan_Name 
                    dict证书信息["RenYuan_ShenFenZheng_BH"],     //RenYuan_ShenFenZheng_BH
                    dict证书信息["ZhengShu_LeiXing_Id"],     //ZhengShu_LeiXing_Id
                    dict证书信息["SZZS_BanLi_LeiXing_Id"],      //SZZS_BanLi_LeiXing_Id
                    dict证书信息["Is_Valid"],     //Is_Valid
                    dict证书信息["TongYong_ShiTi_WeiYi_BiaoShi"],     //TongYong_ShiTi_WeiYi_BiaoShi
                    dict证书信息["Hardware_Sequence"],      //Hardware_Sequence
                    dict证书信息["Usbkey_Sequence"],      //Usbkey_Sequence
                    MideVan.Common.XmlFile.去掉字符串中特殊字符(dict证书信息["ZhengShu_Theme"]),      //ZhengShu_Theme
                    dict证书信息["ZhengShu_Valid_Begin_Date"],     //ZhengShu_Valid_Begin_Date
                    dict证书信息["ZhengShu_Valid_End_Date"],     //ZhengShu_Valid_End_Date
                    MideVan.Common.XmlFile.去掉字符串中特殊字符(dict证书信息["BanFa_Ren_Name"]),     //BanFa_Ren_Name
                    dict证书信息["Create_Time"],     //Create_Time
                    dict证书信息["Is_Order_ZhengShu"],      //Is_Order_ZhengShu
                    dict证书信息["Validate_String"]);         //签名字符串

                service = GetSZZSWebService(strUrl);
                string strResult = service.ProcessData(strXML);
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(strResult);
                // The reply root must contain Is_Success and Message elements; the lowercase
                // comparison accepts "True" as well as "true", and a missing element throws
                // NullReferenceException, which the catch below turns into an exit.
                if (doc.DocumentElement["Is_Success"].InnerText.ToLower() != "true")
                {
                    MideVanMessageBoxEx.ShowMessage("添加证书信息失败！" + Environment.NewLine + doc.DocumentElement["Message"].InnerText);
                    return false;
                }
            }
            catch (Exception exception)
            {
                // Unlike a refused record, which returns false, a transport or parsing error ends
                // the process directly.
                MideVanMessageBoxEx.ShowError("添加证书信息失败！" + Environment.NewLine + exception.Message, exception);
                Environment.Exit(0);
            }
            return true;
        }

        #region WebService
        /// <summary>
        /// 获取软证书下载服务的实例
        /// </summary>
        /// <param name="str验证地址">服务地址</param>
        /// <returns></returns>
        private static BidLicenseWebservice.BidLicenseWebService GetWebService(string str验证地址)
        {
            BidLicenseWebservice.BidLicenseWebService service = new BidLicenseWebservice.BidLicenseWebService();
            service.Url = str验证地址;
            BidLicenseWebservice.MideVanSoapHeader header = new BidLicenseWebservice.MideVanSoapHeader();
            // Each service instance gets a fresh encrypted GUID as UserName and the encryption of
            // that value as UserPwd, so the header pair differs on every call.
            header.UserName = MideVan.Common.EncryptDecrypt.EncryptString(Guid.NewGuid().ToString());
            header.UserPwd = MideVan.Common.EncryptDecrypt.EncryptString(header.UserName);
            service.MideVanSoapHeaderValue = header; 
            return service;
        }

        /// <summary>
        /// 获取证书的实例
        /// </summary>
        /// <param name="str验证地址"></param>
        /// <returns></returns>
        private static SZZSWebService.SZZSWebService GetSZZSWebService(string str验证地址)
        {
            // ServerCertificateValidationCallback is process-wide, so this assignment also governs
            // every later HTTPS request in the application; it is reassigned on each call.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            return new SZZSWebService.SZZSWebService() {Url = str验证地址 };
        }

        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // Accepts the server certificate only when no SSL policy error was reported.
            return errors == SslPolicyErrors.None;
        }

        #endregion




    }
}
