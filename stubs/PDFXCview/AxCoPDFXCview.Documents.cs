// Stand-in for the PDF-XChange Viewer ActiveX control (AxPDFXCviewAxLib.AxCoPDFXCview): the document
// queries and the current-page property. The control holds at most one document, whose id is 0.
using System;

namespace AxPDFXCviewAxLib
{
    public partial class AxCoPDFXCview
    {
        private int currentPage;

        /// <summary>Number of open documents: 1 while a file is open, else 0.</summary>
        public void GetDocumentsCount(out int count)
        {
            count = string.IsNullOrEmpty(documentName) ? 0 : 1;
        }

        /// <summary>Id of the open document (0); -1 when none is open.</summary>
        public void GetActiveDocument(out int documentId)
        {
            documentId = string.IsNullOrEmpty(documentName) ? -1 : 0;
        }

        /// <summary>Sets a document property; only "CurrentPage" (1-based) is kept, within the page count.</summary>
        public void SetDocumentProperty(int documentId, string name, object value, int flags)
        {
            if (documentId == 0 && !string.IsNullOrEmpty(documentName) && name == "CurrentPage")
            {
                currentPage = Math.Max(1, Math.Min(pageCount, Convert.ToInt32(value)));
                this.Invalidate();
            }
        }
    }
}
