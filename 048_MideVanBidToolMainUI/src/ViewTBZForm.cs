/*
 * Shows a single qualification PDF taken from a signed, possibly encrypted archive. The
 * constructor uses the same sequence as the bid viewer: verify, detect encryption, CA-decrypt,
 * verify again, unpack, then check the area in SysConfig.xml. It also requires the qualification
 * PDF to exist. It stores that PDF's path in pdfFileName, which Load opens in the one viewer. Any
 * failure shows a message, disposes the form and returns.
 */
using System;
using System.IO;
using MideVan.Common;
using MideVan.ZTB.Common;
using System.Windows.Forms;
using MideVan.TechBidTool.Sign.RenvaVio;
using MideVan.ConstSetting;
using MideVan.PDF;

namespace MideVan.BidTool.MainUI
{
    public partial class ViewTBZForm : Form
    {
        /// <summary>
        /// PDF文件名称
        /// </summary>
        string pdfFileName = string.Empty;

        /// <summary>
        /// Each early return skips every later step, so pdfFileName stays empty on a disposed form.
        /// </summary>
        public ViewTBZForm(string fileName, string rarPath)
        {
            // Used only as the extra folder argument to the first SignFileVerify call.
            string userTempPathFullName = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string signMsg = string.Empty;
            string signResult = string.Empty;
            if (SettingClass.IsSign)
            {
                // 防止被伪造签名。
                signResult = CACertCommon_MY.SignFileVerify(fileName, userTempPathFullName, true);
                // An empty result while signing is on aborts the form before InitializeComponent;
                // a non-empty one becomes the message, with "|" turned into line breaks.
                if (!string.IsNullOrEmpty(signResult))
                {
                    signMsg = string.Format(signResult, SettingClass.TBSignContent).Replace("|", "\r\n");
                }
                else
                {
                    this.Dispose();
                    return;
                }
            }
       
            string unRarFilePath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString();
            if (!Directory.Exists(unRarFilePath))
            {
                Directory.CreateDirectory(unRarFilePath);
            }
            string decryptZBFileName = unRarFilePath + "\\(已解密)" + Path.GetFileName(fileName);

            bool isEncrypted = false;
            try
            {
                // A throw from the encryption check aborts with its message.
                isEncrypted = CommonFunction.IsFileEncrypted(fileName, rarPath);
            }
            catch (Exception e)
            {
                MideVanMessageBox.ShowError(e.Message);
                this.Dispose();
                return;
            }

            // Must precede DoCADecrypt, which needs axSZCAPKIA1.
            InitializeComponent();

            // 解密
            if (isEncrypted)
            {
                CACertCommon_MY caCert = new CACertCommon_MY();
                if (!caCert.DoCADecrypt(axSZCAPKIA1, rarPath, fileName, decryptZBFileName))
                {
                    this.Dispose();
                    return;
                }

                //如果文件解密，再验证加密后文件的完整性
                signResult = CACertCommon_MY.SignFileVerify(decryptZBFileName);
                // The decrypted copy is checked again; failure aborts only when signing is on.
                if (!string.IsNullOrEmpty(signResult))
                {
                    signMsg = string.Format(signResult, SettingClass.TBSignContent).Replace("|", "\r\n");
                    MideVanMessageBox.ShowMessage(signMsg);
                }
                else if (SettingClass.IsSign)
                {
                    this.Dispose();
                    return;
                }

                fileName = decryptZBFileName;
            }
            else
            {
                // Reached only when the file is unencrypted; the message appears only if the first
                // check ran.
                if (!string.IsNullOrEmpty(signResult))
                {
                    MideVanMessageBox.ShowMessage(signMsg);
                }
            }


            FileInfo fi = new FileInfo(fileName);
            
            // This folder has no trailing backslash, so the paths below add "\\" themselves.
            string userTempPathFullName2 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString();
            string msg = CommonFunction.unCompressRAR(rarPath, fi.DirectoryName, userTempPathFullName2, fi.Name);
            if (!string.IsNullOrEmpty(msg))
            {
                MideVanMessageBox.ShowError(msg);
                this.Dispose();
                return;
            }

            SysConfigInfo sysConfigInfo = new SysConfigInfo();
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(userTempPathFullName2 + "\\SysConfig.xml", sysConfigInfo);
            // A different AreaSerialNumber in the unpacked config blocks viewing.
            if (sysConfigInfo.AreaSerialNumber != SettingClass.AreaSerialNumber)
            {
                MideVanMessageBox.ShowWarning("无法查看其他地区的资审文件");
                this.Dispose();
                return;
            }

            // The PDF name comes from SettingClass.Qualification rather than from the archive's
            // own file name.
            pdfFileName = userTempPathFullName2 + "\\" + SettingClass.Qualification + ".pdf";

            if (!File.Exists(pdfFileName))
            {
                MideVanMessageBox.ShowWarning("资格审查文件不存在！");
                this.Dispose();
                return;
            }

            this.Text += string.Format("【企业名称：{0}】", sysConfigInfo.AgenciesName);
        }

        private void ViewTBZForm_Load(object sender, EventArgs e)
        {
            PDFXCviewer pdfCviewer = new PDFXCviewer();
            // A viewer helper is created per load; 2 is passed through as the mode argument.
            pdfCviewer.OpenPDF(this.axCoPDFXCview1, pdfFileName, 2);
        }
    }
}
