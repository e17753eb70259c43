/*
 * Lists the drawing files inside a packaged archive. The constructor can verify the archive's
 * signature, then extracts it into a new temp folder and stores that folder in userTempFilePath
 * only after extraction succeeds. Load fills the grid with the extracted .jpg and .pdf files and
 * keeps each full path in its row's Tag. Clicking the 查看 button column opens that path with
 * Process.Start.
 */
using System;
using System.IO;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.CA.深圳;
using MideVan.ConstSetting2;

namespace MideVan.TBTool.View.深圳.建设工程
{
    /// <summary>
    /// 查看图纸文件
    /// </summary>
    public partial class Form查看图纸文件 : MideVan.TBTool.BaseUI.BaseForm
    {
        /// <summary>
        /// Assigned only when extraction returns no error, so it stays empty after any failure in
        /// the constructor.
        /// </summary>
        private string userTempFilePath = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="str图纸文件">图纸文件</param>
        /// <param name="str解压软件">解压软件</param>
        public Form查看图纸文件(string str图纸文件,string str解压软件)
        {
            InitializeComponent();
            string str文件路径 = Path.GetDirectoryName(str图纸文件);
            string strUserTempFilePath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string str文件名 = Path.GetFileName(str图纸文件);
            try
            {
                string strMsg = string.Empty;
                //验签
                if (SettingClass.Entity地区系统设置.Is电子签名 == true)
                {
                    // Unlike the performance-file viewer, verification uses a separate temp folder
                    // that is not nested in the extraction folder, and 验签 is called with false.
                    string strTemp = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
                    strMsg = CACertCommon.验签(str图纸文件, strTemp, false);
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        strMsg = string.Format(strMsg, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", System.Environment.NewLine);
                        MideVanMessageBox.ShowMessage(strMsg);
                        this.lbl签名信息.Text = strMsg;
                    }
                    else
                    {
                        this.Dispose();
                        return;
                    }
                }
                //解压图纸文件
                string strResult = CommonFunction.unCompressRAR(str解压软件,Path.GetDirectoryName(str图纸文件), strUserTempFilePath, Path.GetFileName(str图纸文件));
                if (!string.IsNullOrEmpty(strResult))
                {
                    MideVanMessageBox.ShowMessage(strResult);
                    this.Dispose();
                    return;
                }

                this.userTempFilePath = strUserTempFilePath;
              
            }
            catch (Exception E)
            {
                MideVanMessageBox.ShowMessage(E.Message);
                this.Dispose();
            }
          
           
        }

        private void dgv图纸文件_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv图纸文件.Columns[e.ColumnIndex].Name == "col_操作")
            {
                //查看图纸文件
                try
                {
                    // Tag holds the full extracted path, so the shell opens the file with its
                    // associated program. A header click gives RowIndex -1; that error, or any
                    // launch failure, is swallowed by the empty catch.
                    System.Diagnostics.Process.Start(this.dgv图纸文件.Rows[e.RowIndex].Tag.ToString());
                }
                catch { }
            }
        }

        private void Form查看图纸文件_Load(object sender, EventArgs e)
        {
            
            this.dgv图纸文件.Rows.Clear();
            string[] arrFile = Directory.GetFiles(this.userTempFilePath);
            foreach (string strFile in arrFile)
            {
                // Only top-level files are listed. The extension is lowercased, so .PDF and .JPG
                // also match, and all other file types stay hidden.
                if(Path.GetExtension(strFile).ToLower() == ".jpg" || Path.GetExtension(strFile).ToLower() == ".pdf")
                {
                    // The serial number is the row count before the add plus one; for example, the
                    // third listed file gets 3.
                    this.dgv图纸文件.Rows.Add(new object[3] { this.dgv图纸文件.Rows.Count + 1, Path.GetFileName(strFile), "查看" });
                    this.dgv图纸文件.Rows[this.dgv图纸文件.Rows.Count- 1].Tag = strFile;
                }
            }
        }

    }
}
