/*
 * Hosts a Word document in an embedded Office control so the user can edit one file. On close, it
 * saves the file and exports a PDF next to it. Load opens the file, or creates and saves a new
 * empty one at that path. FormClosing checks for content, saves, then converts through Doc2PDF
 * while driving the owner's progress bar. The owner must implement IMainForm. For non-2007 Word,
 * the conversion waits on a static AutoResetEvent that the OnFileSaved handler signals.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MideVan.TBTool.BaseUI;
using MideVan.Common;
using MideVan.TBTool.Interface;
using Microsoft.Office.Interop.Word;
using MideVan.PDF;
using System.Text.RegularExpressions;

namespace MideVan.TBTool.UI.SJ
{
    public partial class OfficeForm : BaseForm
    {
        public string Area { get; set; }
        string docFileFullName = string.Empty;
        public OfficeForm(string fileFullName)
        {
            InitializeComponent();
            this.docFileFullName = fileFullName;
        }

        private void OfficeForm_Load(object sender, EventArgs e)
        {
            this.Show();
            this.axFramerControl1.SetValue("1", "EventsEnabled");
            this.axFramerControl1.Select();
            if (File.Exists(docFileFullName))
            {
                axFramerControl1.Open(docFileFullName);
            }
            else
            {
                // Saving at once creates the file on disk at docFileFullName.
                axFramerControl1.CreateNew("Word.Document");
                axFramerControl1.Save(docFileFullName, true, null, null);
            }
        }

        /// <summary>
        /// Static, so it is shared by every OfficeForm instance.
        /// </summary>
        static AutoResetEvent autoEvent = new AutoResetEvent(false);

        private void OfficeForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            Microsoft.Office.Interop.Word.Document doc = axFramerControl1.ActiveDocument as Microsoft.Office.Interop.Word.Document;
            /*匹配规则：空白*/
            Regex reg = new Regex(@"\s");
            /*去掉空白符*/
            string content = reg.Replace(doc.Content.Text, "");
            // A document containing only spaces, tabs or line breaks counts as empty. Answering
            // yes keeps the editor open. Answering no closes with Cancel and neither saves nor
            // converts.
            if (string.IsNullOrEmpty(content))
            {
                if (MideVanMessageBox.ShowBooleanConfirm("该文档还没有输入任何内容，是否要继续编辑？"))
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            axFramerControl1.Save(docFileFullName, true, null, null);
            MideVanMessageBox.ShowInformation("节点内容已经编辑完成，将导入该节点内容！");
            this.Visible = false;
            this.Owner.Activate();
            if (CommonFunction.WordVersion.Equals("2007"))
            {
                // The PDF path drops the last four characters and appends .PDF. For example,
                // D:\a\x.doc becomes D:\a\x.PDF.
                if (!Convert2007ToPDF(axFramerControl1.ActiveDocument, docFileFullName.Substring(0, docFileFullName.Length - 4) + ".PDF"))
                {
                    axFramerControl1.Close();
                    axFramerControl1.Dispose();
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            else
            {
                if (!ConvertToPDF(doc, docFileFullName.Substring(0, docFileFullName.Length - 4) + ".PDF"))
                {
                    axFramerControl1.Close();
                    axFramerControl1.Dispose();
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            axFramerControl1.Close();
            axFramerControl1.Dispose();
            this.DialogResult = DialogResult.OK;
        }

        private bool ConvertToPDF(Microsoft.Office.Interop.Word.Document wordDocument, string destFileName)
        {
            IMainForm iMainForm = (IMainForm)this.Owner;
            iMainForm.Interface显示或隐藏进度条(true);

            Doc2PDF doc2PDF = null;

            try
            {
                iMainForm.Interface设置进度条的当前值(10);
                doc2PDF = new Doc2PDF();
                iMainForm.Interface设置进度条的当前值(50);
                doc2PDF.OnFileSaved += new Doc2PDF.FileSavedEventHandler(doc2PDF_OnFileSaved);
                // The call goes through PrintOutWord2007ToPdf, and this thread then blocks in
                // WaitOne until doc2PDF_OnFileSaved sets the event.
                doc2PDF.PrintOutWord2007ToPdf(docFileFullName, destFileName, wordDocument);
                iMainForm.Interface设置进度条的当前值(70);
                autoEvent.WaitOne();
                iMainForm.Interface设置进度条的当前值(100);
                iMainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                if (doc2PDF != null)
                {
                    doc2PDF.Dispose();
                }
                iMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowError(ex.Message);
                // Clears any signal left by a failed run, so the next conversion's WaitOne does
                // not return early.
                autoEvent.Reset();
                return false;
            }
            return true;
        }

        private bool Convert2007ToPDF(object word2007Document, string destFileName)
        {
            IMainForm iMainForm = (IMainForm)this.Owner;
            iMainForm.Interface显示或隐藏进度条(true);

            Doc2PDF doc2PDF = null;

            try
            {
                iMainForm.Interface设置进度条的当前值(10);
                doc2PDF = new Doc2PDF();
                iMainForm.Interface设置进度条的当前值(50);
                // Unlike ConvertToPDF, this subscribes no OnFileSaved handler and does not wait.
                // It reports success as soon as the call returns.
                doc2PDF.PrintOutWord2007ToPdf(docFileFullName, destFileName, word2007Document);
                iMainForm.Interface设置进度条的当前值(70);
                iMainForm.Interface设置进度条的当前值(100);
                iMainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                iMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowError(ex.Message);
                return false;
            }
            return true;
        }

        private void doc2PDF_OnFileSaved(object sender, EventArgs e)
        {
            ((Doc2PDF)sender).Dispose();
            // The cross-thread check is turned off only around this progress update, and restored
            // before the waiting thread is released.
            Control.CheckForIllegalCrossThreadCalls = false;
            var mf = (IMainForm)this.Owner;
            mf.Interface设置进度条的当前值(80);
            Control.CheckForIllegalCrossThreadCalls = true;
            autoEvent.Set();
        }

    }
}
