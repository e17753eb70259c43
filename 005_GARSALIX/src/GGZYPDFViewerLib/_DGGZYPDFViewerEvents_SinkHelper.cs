/*
 * Receives a COM control's PDF viewer events and forwards them to .NET delegates. Each event
 * method on the sink checks its own public delegate field and invokes it when it is set. This lets
 * the control raise any event at any time, even when no handler is registered.
 */
namespace GGZYPDFViewerLib
{
        using System;
        using System.Security;
        using System.Runtime.InteropServices;
        using System.Runtime.InteropServices.ComTypes;

        [System.Runtime.InteropServices.TypeLibType( (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
        [System.Runtime.InteropServices.ClassInterface((System.Runtime.InteropServices.ClassInterfaceType.None))]
        public sealed class _DGGZYPDFViewerEvents_SinkHelper : _DGGZYPDFViewerEvents
        {
            /// <summary>
            /// Set to 0 by the constructor; it has room for the int cookie that
            /// IConnectionPoint.Advise returns for this sink's connection.
            /// </summary>
            public Int32 m_dwCookie;
            /// <summary>
            /// There is one public field per event method. Delegates are multicast, so one field
            /// can hold several combined handlers, and a single invocation runs them in order.
            /// </summary>
            public _DGGZYPDFViewerEvents_OnGGZYPdfViewerLoadEventHandler m_OnGGZYPdfViewerLoadDelegate;
            public _DGGZYPDFViewerEvents_OnGGZYPdfOpenedEventHandler m_OnGGZYPdfOpenedDelegate;
            public _DGGZYPDFViewerEvents_OnGGZYPdfSignCompleteEventHandler m_OnGGZYPdfSignCompleteDelegate;
            public _DGGZYPDFViewerEvents_AfterControlReadyEventHandler m_AfterControlReadyDelegate;
            public _DGGZYPDFViewerEvents_AfterOpenFileEventHandler m_AfterOpenFileDelegate;
            public _DGGZYPDFViewerEvents_AfterCloseFileEventHandler m_AfterCloseFileDelegate;
            public _DGGZYPDFViewerEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
            public _DGGZYPDFViewerEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
            public _DGGZYPDFViewerEvents_AfterAddCommentEventHandler m_AfterAddCommentDelegate;
            public _DGGZYPDFViewerEvents_AfterDelCommentEventHandler m_AfterDelCommentDelegate;
            public _DGGZYPDFViewerEvents_AfterUpdateCommentInfoEventHandler m_AfterUpdateCommentInfoDelegate;

            /// <summary>
            /// With no handler stored, the null check turns the event into a no-op. Otherwise every
            /// handler in the stored delegate runs synchronously on the calling thread before this
            /// method returns.
            /// </summary>
            public void OnGGZYPdfViewerLoad()
            {
                if (m_OnGGZYPdfViewerLoadDelegate != null)
                    m_OnGGZYPdfViewerLoadDelegate();
            }

            public void OnGGZYPdfOpened()
            {
                if (m_OnGGZYPdfOpenedDelegate != null)
                    m_OnGGZYPdfOpenedDelegate();
            }

            public void OnGGZYPdfSignComplete()
            {
                if (m_OnGGZYPdfSignCompleteDelegate != null)
                    m_OnGGZYPdfSignCompleteDelegate();
            }

            /// <summary>
            /// Like the other event methods, this one takes no arguments, so handlers learn only
            /// that the event fired and get no data about it.
            /// </summary>
            public void AfterControlReady()
            {
                if (m_AfterControlReadyDelegate != null)
                    m_AfterControlReadyDelegate();
            }

            public void AfterOpenFile()
            {
                if (m_AfterOpenFileDelegate != null)
                    m_AfterOpenFileDelegate();
            }

            public void AfterCloseFile()
            {
                if (m_AfterCloseFileDelegate != null)
                    m_AfterCloseFileDelegate();
            }

            /// <summary>
            /// An exception thrown by a handler leaves this method and is turned into a failing
            /// HRESULT for the COM caller.
            /// </summary>
            public void AfterSignPDF()
            {
                if (m_AfterSignPDFDelegate != null)
                    m_AfterSignPDFDelegate();
            }

            public void AfterDelSignature()
            {
                if (m_AfterDelSignatureDelegate != null)
                    m_AfterDelSignatureDelegate();
            }

            public void AfterAddComment()
            {
                if (m_AfterAddCommentDelegate != null)
                    m_AfterAddCommentDelegate();
            }

            /// <summary>
            /// Deleting a comment and updating comment info arrive as separate events, and each is
            /// routed to its own field.
            /// </summary>
            public void AfterDelComment()
            {
                if (m_AfterDelCommentDelegate != null)
                    m_AfterDelCommentDelegate();
            }

            public void AfterUpdateCommentInfo()
            {
                if (m_AfterUpdateCommentInfoDelegate != null)
                    m_AfterUpdateCommentInfoDelegate();
            }

            /// <summary>
            /// Internal, so only code in this assembly can create sinks. Every delegate starts
            /// null, which makes all eleven events no-ops until a handler is assigned.
            /// </summary>
            internal _DGGZYPDFViewerEvents_SinkHelper()
            {
                m_dwCookie = 0;
                m_OnGGZYPdfViewerLoadDelegate = null;
                m_OnGGZYPdfOpenedDelegate = null;
                m_OnGGZYPdfSignCompleteDelegate = null;
                m_AfterControlReadyDelegate = null;
                m_AfterOpenFileDelegate = null;
                m_AfterCloseFileDelegate = null;
                m_AfterSignPDFDelegate = null;
                m_AfterDelSignatureDelegate = null;
                m_AfterAddCommentDelegate = null;
                m_AfterDelCommentDelegate = null;
                m_AfterUpdateCommentInfoDelegate = null;
            }
        } // _DGGZYPDFViewerEvents_SinkHelper
} // GGZYPDFViewerLib
