// Stand-in for the PDF-XChange Viewer ActiveX control (AxPDFXCviewAxLib.AxCoPDFXCview). The real
// control renders PDF pages; there is no ActiveX here, so this control shows the open file's name
// and its page count (read with iTextSharp's PdfReader) instead of the pages.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxPDFXCviewAxLib
{
    public partial class AxCoPDFXCview : Control, ISupportInitialize
    {
        private string documentName = string.Empty;

        private int pageCount;

        /// <summary>Kept only so that designer code can assign it; there is no ActiveX state here.</summary>
        public AxHost.State OcxState { get; set; }

        public AxCoPDFXCview()
        {
            this.BackColor = SystemColors.AppWorkspace;
        }

        /// <summary>Designer code brackets its settings with these; nothing has to wait for them here.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Opens a PDF file; throws when the file is missing or is no PDF.</summary>
        public void OpenDocument(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("文件不存在：" + fileName, fileName);
            }
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(File.ReadAllBytes(fileName));
            try
            {
                pageCount = reader.NumberOfPages;
            }
            finally
            {
                reader.Close();
            }
            documentName = Path.GetFileName(fileName);
            this.Invalidate();
        }

        public void CloseDocument()
        {
            documentName = string.Empty;
            pageCount = 0;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = string.IsNullOrEmpty(documentName) ? "（未打开文档）" : documentName + Environment.NewLine + "共 " + pageCount + " 页";
            TextRenderer.DrawText(e.Graphics, text, this.Font, this.ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
