/*
 * Progress window that prints a batch of PDFs from PrintFiles as soon as it is shown, so
 * PrintFiles must be filled before Show. Entries whose key contains "http" are first downloaded
 * into a temp folder, named by the entry's value. The printer dialog appears only for the first
 * file, and its settings are reused for the rest. Cancel and closing set isCancelPrint while
 * printing; the BeforePrintPage handler checks it to cancel the page and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GARSALIX.Components.PDFRender4NET.Printing;
using GARSALIX.Components.PDFRender4NET;

namespace iWebNet.Forms
{
    public partial class frmPrintProgress : Form
    {
        /// <summary>
        /// Taken from the dialog shown for the first file and reused for every later file.
        /// </summary>
        private  PrinterSettings printerSettings;

        private Boolean isCancelPrint = false;
        /// <summary>
        /// While true, closing or cancelling asks for confirmation instead of closing at once.
        /// </summary>
        private Boolean isPrinting = false;
        //从前台获取的文件名集合
        public Dictionary<string, string> PrintFiles;
        /// <summary>
        /// Incremented per file before use, so it is 1-based. The value 1 triggers the printer
        /// dialog.
        /// </summary>
        private int index_PDF = 0;
        public frmPrintProgress()
        {
            InitializeComponent();
            lblPrinterName.Text = "";
        }
        private void initPrintAction(String fileName)
        {
            // For example, "a.pdf (2/3)" for the second of three files.
            lblCurrentFileName.Text = string.Format("{0} ({1}/{2})", fileName, index_PDF, PrintFiles.Count);
            lblActionMsg.Text = "打印文件初始化中...";
            progrssBar.Value = 0;
        }
        private void initPrintActionAfterDownload(int PageCount)
        {
            // The maximum is set to the page count, so per-page Value updates stay within range.
            progrssBar.Maximum = PageCount;
        }
        private void validatePrintProcess(System.Drawing.Printing.PrintPageEventArgs args)
        {
            if (isCancelPrint)
            {
                args.Cancel = true;
                isPrinting = false;
                this.Close();
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        private string DownRealPDF(String url, String filename)
        {
            try
            {
                string basepath = Application.StartupPath;
                string temppath = basepath + "\\temp";

                String rfilename = Path.GetFullPath(temppath + "\\" + filename);
                String fullTempPath = Path.GetFullPath(temppath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // A trailing separator is added so that a sibling such as "temp2" does not pass as
                // a prefix of "temp". A name like "..\x.pdf" resolves outside the temp folder and
                // throws.
                if (!rfilename.StartsWith(fullTempPath, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException(String.Format("{0}不在临时目录下", filename));
                }
                // An empty URL skips the download but still returns the resolved temp path.
                if (url != "")
                {
                    if (!Directory.Exists(temppath)) Directory.CreateDirectory(temppath);

                    WebClient client = new WebClient();
                    client.DownloadFile(url, rfilename);
                }
                return rfilename;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void frmPrintProgress_Shown(object sender, EventArgs e)
        {
            #region 开始打印
            int idx_PrintPage = 0;
            foreach (KeyValuePair<string, string> item in PrintFiles)
            {
                index_PDF++;
                idx_PrintPage = 0;
                initPrintAction(item.Key);

                string filePath = item.Key;

                #region 如果是URL类型的则从远程下载pdf文件到本地
                // The key counts as a URL if "http" appears anywhere in it. The value becomes the
                // local file name in the temp folder.
                if (item.Key.Contains("http"))
                {
                    filePath = DownRealPDF(item.Key, item.Value);
                }
                #endregion

                lblActionMsg.Text = "文件打印中...";
                if (index_PDF == 1)
                {
                    lblActionMsg.Text = "正在初始化打印机...";
                    PrintDialog dialog = new PrintDialog();
                    dialog.AllowSomePages = true;
                    dialog.ShowHelp = false;
                    dialog.AllowSelection = false;
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //读取参数打印参数
                        printerSettings = dialog.PrinterSettings;
                        lblPrinterName.Text = dialog.PrinterSettings.PrinterName;
                    }
                    else
                    {
                        // isPrinting is still false here, so closing does not prompt.
                        this.Close();
                        return;
                    }

                }
                isPrinting = true;
                using (var pdfFile = PDFFile.Open(filePath))
                {
                    try
                    {
                        int i_TotalPageCount = pdfFile.PageCount;
                        
                        initPrintActionAfterDownload(i_TotalPageCount);
                        PDFPrintSettings settings = new PDFPrintSettings(printerSettings);
                        settings.PageScaling =GARSALIX.Components.PDFRender4NET.Printing.PageScaling.AutoRotate;

                        // Handlers attach to each newly opened PDFFile, and the using block
                        // disposes them with it.
                        pdfFile.BeforePrintPage += (object o, PrintPageEventArgs args) =>
                        {
                            validatePrintProcess(args);
                        };
                        pdfFile.AfterPrintPage += (object o, PrintPageEventArgs args) =>
                        {
                            // DoEvents lets Cancel clicks be processed while the synchronous Print
                            // call runs.
                            Application.DoEvents();
                            idx_PrintPage++;
                            progrssBar.Value = idx_PrintPage;
                            lblActionMsg.Text = string.Format("正在打印第{0}页，总共{1}页...", idx_PrintPage, i_TotalPageCount);
                            Application.DoEvents();
                        };

                        pdfFile.Print(settings);
                        
                    }
                    catch (Exception ex)
                    {
                        // isPrinting is cleared first so that FormClosing does not ask for
                        // confirmation.
                        isPrinting = false;
                        MessageBox.Show(ex.Message, "错误");
                        this.Close();
                        return;
                    }
                }
                // A cancellation during this file stops the remaining files in the batch.
                if (isCancelPrint)
                {
                    isPrinting = false;
                    this.Close();
                    return;
                }
            }
            #endregion

            isPrinting = false;
            lblActionMsg.Text = "完成打印";
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isPrinting)
            {
                if (MessageBox.Show("文档正在打印中，确认要取消吗？", "确认", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    isCancelPrint = true;
            }
            else
            {
                this.Close();
            }

        }

        private void frmPrintProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isPrinting)
            {
                // Answering Yes sets the cancel flag and lets the close go ahead. Answering No
                // keeps the form open.
                if (MessageBox.Show("文档正在打印中，确认要取消吗？", "确认", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    isCancelPrint = true;
                else e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
    }
}
