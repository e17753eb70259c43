/*
 * Opens a bid file and its archive for viewing as PDF tabs. The constructor checks the signature
 * (when signing is on), decrypts the file with the CA control if it is encrypted, checks the
 * signature again, unpacks the archive into a fresh temp folder, and loads SysConfig.xml to reject
 * bids from another area. Load then reads the folder and the config filled in by the constructor.
 * On any failure the constructor disposes the form and returns early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.TechBidTool.Sign.RenvaVio;
using MideVan.ZTB.Common;
using System.Windows.Forms;
using MideVan.PDF;



namespace MideVan.BidTool.MainUI
{
    public partial class ViewTBJForm : Form
    {
        /// <summary>
        /// 解压到的临时目录
        /// </summary>
        string userTempPathFullName = string.Empty;
        /// <summary>
        /// PDFCViewer 对象，打开招标文件和投标文件
        /// </summary>
        PDFXCviewer pdfCviewer = new PDFXCviewer();
        /// <summary>
        /// Filled from SysConfig.xml in the constructor; Load reads AgenciesName from it for the
        /// window title.
        /// </summary>
        SysConfigInfo sysConfigInfo = new SysConfigInfo();

        public ViewTBJForm(string fileName, string rarPath)
        {
            // Each form gets its own GUID folder ending in a backslash, so Load can append each
            // tab's Tag file name directly.
            userTempPathFullName = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string signMsg = string.Empty;

            string signResult = string.Empty;
            // With signing on, an empty verify result counts as failure and the form is disposed
            // before InitializeComponent. A non-empty result is a format string: {0} gets
            // TBSignContent and each "|" becomes a line break.
            if (SettingClass.IsSign)
            {
                string tempPath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";

                // 防止被伪造签名。
                signResult = CACertCommon_MY.SignFileVerify(fileName);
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

            // A second fresh GUID folder holds the decrypted copy, named with a prefix plus the
            // original file name.
            string unRarFilePath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString();
            if (!Directory.Exists(unRarFilePath))
            {
                Directory.CreateDirectory(unRarFilePath);
            }
            string decryptZBFileName = unRarFilePath + "\\(已解密)" + Path.GetFileName(fileName);

            bool isEncrypted = false;
            try
            {
                // If the encryption check throws, its message is shown and the form is abandoned.
                isEncrypted = CommonFunction.IsFileEncrypted(fileName, rarPath);
            }
            catch (Exception e)
            {
                MideVanMessageBox.ShowError(e.Message);
                this.Dispose();
                return;
            }

            // Must run before decryption, because DoCADecrypt is handed axSZCAPKIA1, which is
            // created here.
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
                // The decrypted copy is verified again. If that fails, the form is aborted only
                // when signing is on; otherwise it continues silently.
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

                // From here on the decrypted copy's folder and name are what unCompressRAR
                // receives.
                fileName = decryptZBFileName;
            }
            else
            {
                // signResult is still empty when signing is off, so this message shows only after
                // a passing first check.
                if (!string.IsNullOrEmpty(signResult))
                {
                    MideVanMessageBox.ShowMessage(signMsg);
                }
            }



            string pdfFileName = Path.GetFileName(fileName);
            string fileSavePath = Path.GetDirectoryName(fileName);
            // A non-empty return is error text; on success the contents land in
            // userTempPathFullName.
            string errMsg = CommonFunction.unCompressRAR(rarPath, fileSavePath, userTempPathFullName, pdfFileName);
            if (!string.IsNullOrEmpty(errMsg))
            {
                MideVanMessageBox.ShowError(errMsg);
                this.Dispose();
                return;
            }

            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(userTempPathFullName + "SysConfig.xml", sysConfigInfo);
            // This is the last step, so disposing here without a return ends construction.
            if (sysConfigInfo.AreaSerialNumber != SettingClass.AreaSerialNumber)
            {
                MideVanMessageBox.ShowWarning("无法查看其他地区的投标文件");
                this.Dispose();
            }
        }

        private void ViewTBJForm_Load(object sender, EventArgs e)
        {
            try
            {
                string fileName = string.Empty;
                foreach (TabPage tp in tabTBJ.TabPages)
                {
                    // Tags come from the designer, one PDF name per tab.
                    fileName = userTempPathFullName + tp.Tag.ToString();
                    if (!File.Exists(fileName))
                    {
                        // A tab whose PDF was not unpacked is removed instead of showing an empty
                        // viewer.
                        tabTBJ.TabPages.Remove(tp);
                        continue;
                    }
                    // Controls[0] is the PDF viewer that each tab page holds; 2 is passed through
                    // as the viewer's mode argument.
                    pdfCviewer.OpenPDF((AxPDFXCviewAxLib.AxCoPDFXCview)tp.Controls[0], fileName, 2);
                }
                this.Text += string.Format("【企业名称：{0}】", sysConfigInfo.AgenciesName);
            }
            catch(Exception err)
            {
                MideVanMessageBox.ShowError(err.Message);
            }
        }
    }
}
