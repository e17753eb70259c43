/*
 * Opens a packaged performance file for viewing. The constructor can verify the file's electronic
 * signature, then extracts the archive into a new temp folder, reads SysConfig.xml into sysConfig
 * and rejects files from another region or trade. Load uses sysConfig.BidType to choose the window
 * title, then opens YJXX.pdf from the extraction folder in the PDF control and shows the file type
 * in the owner's status bar. FormClosed clears that status bar and disposes the viewer. Any failed
 * step in the constructor shows a message and disposes the form.
 */
using System;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.PDF;
using MideVan.ConstSetting2;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using System.IO;
using MideVan.CA.深圳;

namespace MideVan.TBTool.View.深圳.建设工程
{
    /// <summary>
    /// 查看业绩文件窗体
    /// </summary>
    public partial class Form查看业绩文件 : BaseForm
    {
        /// <summary>
        /// The constructor appends a second GUID segment to this path before extracting, so its
        /// final value is the folder that holds SysConfig.xml and YJXX.pdf.
        /// </summary>
        private string str文件解压路径 = string.Empty;
        /// <summary>
        /// Filled by the XML bind in the constructor; if construction stops earlier its string
        /// properties stay null, and Load then matches no BidType case.
        /// </summary>
        private SysConfigInfo sysConfig = new SysConfigInfo();
        PDFXCviewer pdfCviewer = new PDFXCviewer();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form查看业绩文件(string str业绩文件名称, string str解压软件)
            : base()
        {
            InitializeComponent();
            this.str文件解压路径 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string strResult = string.Empty;
            try
            {
                string strMsg = string.Empty;
                //验签
                if (SettingClass.Entity地区系统设置.Is电子签名 == true)
                {
                    // Verification gets its own subfolder under the base path. For example, base
                    // <temp>\A\ gives <temp>\A\B\ here, while extraction later uses <temp>\A\C\.
                    string strTemp = this.str文件解压路径 + Guid.NewGuid().ToString() + "\\";
                    strMsg = CACertCommon.验签(str业绩文件名称, strTemp, true);
                    // The code treats a non-empty result as success: the result is a format string
                    // filled with the configured signing content, with each '|' turned into a line
                    // break, and it is shown both in a message box and in the header label. An
                    // empty result disposes the form and ends construction.
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        strMsg = string.Format(strMsg, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n");
                        MideVanMessageBox.ShowMessage(strMsg);
                        this.lbl签名信息.Text = strMsg;
                    }
                    else
                    {
                        this.Dispose();
                        return;
                    }
                }

                this.str文件解压路径 = this.str文件解压路径 + Guid.NewGuid().ToString() + "\\";
                //创建解压目录
                if (!Directory.Exists(this.str文件解压路径))
                {
                    Directory.CreateDirectory(this.str文件解压路径);
                }
                //解压资信标投标文件
                strResult = CommonFunction.unCompressRAR(str解压软件,Path.GetDirectoryName(str业绩文件名称), str文件解压路径, Path.GetFileName(str业绩文件名称));
                if (!string.IsNullOrEmpty(strResult))
                {
                    MideVanMessageBox.ShowMessage(strResult);
                    this.Dispose();
                    return;
                }

                XmlFile xmlFile = new XmlFile();
                xmlFile.BindXml2Object(str文件解压路径 + "SysConfig.xml", this.sysConfig);
                // 校验是否本地区投标文件
                if (SettingClass.Entity地区系统设置.Int地区序号.ToString() != sysConfig.AreaSerialNumber)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他地区的投标文件");
                    this.Dispose();
                    return;
                }

                //判断查看的投标文件是否是本行业
                if (sysConfig.BidTrade != SettingClass.Entity地区系统设置.Str行业代码)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他行业的投标文件！");
                    this.Dispose();
                    return;
                }

                MideVanMessageBox.ShowMessage("技术标投标书编制系统版本号：" + sysConfig.TBFileVersion);
            }
            catch (Exception E)
            {
                MideVanMessageBox.ShowMessage(E.Message);
                this.Dispose();
            }

        }

        #region 事 件

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Form查看业绩文件_Load(object sender, EventArgs e)
        {
            string strTitle = string.Empty;
            // Only SG and JL change the title. Any other BidType keeps the designer title and
            // leaves strTitle empty, so the warning below names no file type.
            switch (this.sysConfig.BidType)
            {
                case "SG"://施工标
                    this.Text = "查看资信标文件";
                    strTitle = "资信标文件";
                    break;
                case "JL"://监理标
                    this.Text = "查看商务标文件";
                    strTitle = "商务标文件";
                    break;
            }
            string strPdfFileName = this.str文件解压路径 + "YJXX.pdf";

            

            //判断是否存在资信标文件
            if (File.Exists(strPdfFileName))
            {
                //设置状态栏投标文件类型
                if (this.Owner != null)
                {
                    // The cast assumes the owner implements IMainForm; any other owner type throws
                    // InvalidCastException here.
                    IMainForm oIMainForm = (IMainForm)this.Owner;
                    oIMainForm.Interface设置状态栏标书类型(strTitle);
                }
                //打开文件
                this.pdfCviewer.OpenPDF(this.pv业绩文件, strPdfFileName, 2);
            }
            else
            {
                MideVanMessageBox.ShowWarning("找不到" + strTitle + "文件");
                this.Close();
            }

        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Form查看业绩文件_FormClosed(object sender, FormClosedEventArgs e)
        {
            //清空状态栏数据
            if (this.Owner != null)
            {
                IMainForm oIMainForm = (IMainForm)this.Owner;
                oIMainForm.Interface设置状态栏标书类型(string.Empty);
                // Project info is cleared as well, although this form never sets it.
                oIMainForm.Interface设置状态栏工程信息(string.Empty);
            }
            //释放pdf控件
            if (!this.pv业绩文件.IsDisposed)
            {
                this.pv业绩文件.Dispose();
            }
        }

        #endregion
    }
}
