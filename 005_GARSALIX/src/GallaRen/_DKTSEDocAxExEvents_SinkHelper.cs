/*
 * Receives COM event callbacks and forwards each one to the managed delegate in its matching
 * public field. When that field is null, the call is skipped. The constructor starts every
 * delegate field at null and the cookie at zero.
 */
namespace GallaRen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps the type out of type-library browsing, and ClassInterfaceType.None means COM
    /// reaches it only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKTSEDocAxExEvents_SinkHelper : _DKTSEDocAxExEvents
    {
        public _DKTSEDocAxExEvents_FileExportEventHandler m_FileExportDelegate;
        public _DKTSEDocAxExEvents_DealStampEndEventHandler m_DealStampEndDelegate;
        public _DKTSEDocAxExEvents_DealStampEventHandler m_DealStampDelegate;
        public _DKTSEDocAxExEvents_PdfClickEventHandler m_PdfClickDelegate;
        /// <summary>
        /// Holds this sink's connection cookie; it stays zero until something outside the class
        /// sets this public field.
        /// </summary>
        public int m_dwCookie;

        public void FileExport()
        {
            if (m_FileExportDelegate != null)
            {
                m_FileExportDelegate();
            }
        }

        public void DealStampEnd()
        {
            if (m_DealStampEndDelegate != null)
            {
                m_DealStampEndDelegate();
            }
        }

        public void DealStamp()
        {
            if (m_DealStampDelegate != null)
            {
                m_DealStampDelegate();
            }
        }

        public void PdfClick(int nLeft, int nTop, int nPage)
        {
            if (m_PdfClickDelegate != null)
            {
                m_PdfClickDelegate(nLeft, nTop, nPage);
            }
        }

        internal _DKTSEDocAxExEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FileExportDelegate = null;
            m_DealStampEndDelegate = null;
            m_DealStampDelegate = null;
            m_PdfClickDelegate = null;
        }
    }
}
