/*
 * COM-callable sink for six PDF seal events. The event source calls the method matching each
 * event, and the method forwards its argument unchanged to the corresponding delegate field when
 * that field is set. Events with no delegate assigned are ignored.
 */
using System.Runtime.InteropServices;

namespace NorvaRix
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DBJCAPdfSealEvents_SinkHelper : _DBJCAPdfSealEvents
	{

        // Implement interface
        public _DBJCAPdfSealEvents_PdfPosSignedEventEventHandler m_PdfPosSignedEventDelegate;
        /// <summary>
        /// Signed and removed handlers receive the page index that the source passes in.
        /// </summary>
        public _DBJCAPdfSealEvents_PdfSignedEventEventHandler m_PdfSignedEventDelegate;
        public _DBJCAPdfSealEvents_PdfRemovedEventEventHandler m_PdfRemovedEventDelegate;
        /// <summary>
        /// Receives the index argument as given by the source.
        /// </summary>
        public _DBJCAPdfSealEvents_PdfVerifyEventEventHandler m_PdfVerifyEventDelegate;
        public _DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEventHandler m_PdfGetOrgSignPdfHashEventDelegate;
        /// <summary>
        /// Receives the picture name string from the source; null passes through unchanged.
        /// </summary>
        public _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler m_PdfParallelSignedEventDelegate;

		/// <summary>
		/// Cookie recorded after Advise and used by Unadvise to detach this sink.
		/// </summary>
		public int m_dwCookie;

		
        public void PdfPosSignedEvent()
        {
			if (m_PdfPosSignedEventDelegate != null) 
				m_PdfPosSignedEventDelegate();
		}

        /// <summary>
        /// Pageindex is passed through unchanged; the sink does no range check.
        /// </summary>
        public void PdfSignedEvent(int Pageindex)
        {
			if (m_PdfSignedEventDelegate != null) 
				m_PdfSignedEventDelegate(Pageindex);
		}

        public void PdfRemovedEvent(int Pageindex)
        {
			if (m_PdfRemovedEventDelegate != null) 
				m_PdfRemovedEventDelegate(Pageindex);
		}

        public void PdfVerifyEvent(int index)
        {
			if (m_PdfVerifyEventDelegate != null) 
				m_PdfVerifyEventDelegate(index);
		}

        public void PdfGetOrgSignPdfHashEvent()
        {
			if (m_PdfGetOrgSignPdfHashEventDelegate != null) 
				m_PdfGetOrgSignPdfHashEventDelegate();
		}

        /// <summary>
        /// The string is forwarded as received, so handlers must cope with whatever the source
        /// sends.
        /// </summary>
        public void PdfParallelSignedEvent(string Picturename)
        {
			if (m_PdfParallelSignedEventDelegate != null) 
				m_PdfParallelSignedEventDelegate(Picturename);
		}

		/// <summary>
		/// Only code in this assembly can create the sink; it starts with a zero cookie and no
		/// delegates.
		/// </summary>
		internal _DBJCAPdfSealEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_PdfPosSignedEventDelegate = null;
			m_PdfSignedEventDelegate = null;
			m_PdfRemovedEventDelegate = null;
			m_PdfVerifyEventDelegate = null;
			m_PdfGetOrgSignPdfHashEventDelegate = null;
			m_PdfParallelSignedEventDelegate = null;
		}
	}
}
