/*
 * Receives callbacks from the _DXSPDFComSDKBZEvents COM source and forwards each one to its
 * matching delegate field, skipping any field that is null. Each interface method maps to exactly
 * one delegate, so a sink can serve one event or several. A sink is handed to a connection point's
 * Advise, and the returned cookie is kept in m_dwCookie so the same sink can later be unadvised.
 */
using System;
using System.Runtime.InteropServices;
using XSPDFComSDKBZLib;

namespace XSPDFComSDKBZLib
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the _DXSPDFComSDKBZEvents interface to COM callers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DXSPDFComSDKBZEvents_SinkHelper : _DXSPDFComSDKBZEvents
	{
		public _DXSPDFComSDKBZEvents_AfterOpenFileEventHandler m_AfterOpenFileDelegate;
		public _DXSPDFComSDKBZEvents_AfterCloseFileEventHandler m_AfterCloseFileDelegate;
		public _DXSPDFComSDKBZEvents_AfterControlReadyEventHandler m_AfterControlReadyDelegate;
		public _DXSPDFComSDKBZEvents_AfterUploadFileEventHandler m_AfterUploadFileDelegate;
		public _DXSPDFComSDKBZEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
		public _DXSPDFComSDKBZEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
		public _DXSPDFComSDKBZEvents_AfterAutoChageViewEventHandler m_AfterAutoChageViewDelegate;
		public _DXSPDFComSDKBZEvents_AfterAddCommentEventHandler m_AfterAddCommentDelegate;
		public _DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler m_AfterDeleteCommentDelegate;
		public _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler m_AfterUpdateCommentInfoDelegate;
		public _DXSPDFComSDKBZEvents_AfterNormalSealBtnDownEventHandler m_AfterNormalSealBtnDownDelegate;
		/// <summary>
		/// Starts at 0; holds the Advise cookie needed to unadvise this sink.
		/// </summary>
		public System.Int32 m_dwCookie;
		public void AfterOpenFile()
		{
			// A null delegate means nothing subscribed to this event, so the callback is ignored
			// rather than throwing.
			if (m_AfterOpenFileDelegate != null)
			{
				m_AfterOpenFileDelegate();
			}
		}
		public void AfterCloseFile()
		{
			if (m_AfterCloseFileDelegate != null)
			{
				m_AfterCloseFileDelegate();
			}
		}
		public void AfterControlReady()
		{
			if (m_AfterControlReadyDelegate != null)
			{
				m_AfterControlReadyDelegate();
			}
		}
		public void AfterUploadFile()
		{
			if (m_AfterUploadFileDelegate != null)
			{
				m_AfterUploadFileDelegate();
			}
		}
		public void AfterDelSignature()
		{
			if (m_AfterDelSignatureDelegate != null)
			{
				m_AfterDelSignatureDelegate();
			}
		}
		public void AfterSignPDF()
		{
			if (m_AfterSignPDFDelegate != null)
			{
				m_AfterSignPDFDelegate();
			}
		}
		public void AfterAutoChageView()
		{
			if (m_AfterAutoChageViewDelegate != null)
			{
				m_AfterAutoChageViewDelegate();
			}
		}
		/// <summary>
		/// The three comment events pass the string by reference, so a handler's assignment to
		/// commentInfo is visible to the caller through the ref parameter.
		/// </summary>
		public void AfterAddComment(ref System.String commentInfo)
		{
			if (m_AfterAddCommentDelegate != null)
			{
				m_AfterAddCommentDelegate(ref commentInfo);
			}
		}
		public void AfterDeleteComment(ref System.String commentInfo)
		{
			if (m_AfterDeleteCommentDelegate != null)
			{
				m_AfterDeleteCommentDelegate(ref commentInfo);
			}
		}
		public void AfterUpdateCommentInfo(ref System.String commentInfo)
		{
			if (m_AfterUpdateCommentInfoDelegate != null)
			{
				m_AfterUpdateCommentInfoDelegate(ref commentInfo);
			}
		}
		public void AfterNormalSealBtnDown()
		{
			if (m_AfterNormalSealBtnDownDelegate != null)
			{
				m_AfterNormalSealBtnDownDelegate();
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly creates sinks; every delegate starts null, so
		/// all callbacks are ignored until fields are set.
		/// </summary>
		internal _DXSPDFComSDKBZEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AfterOpenFileDelegate = null;
			m_AfterCloseFileDelegate = null;
			m_AfterControlReadyDelegate = null;
			m_AfterUploadFileDelegate = null;
			m_AfterDelSignatureDelegate = null;
			m_AfterSignPDFDelegate = null;
			m_AfterAutoChageViewDelegate = null;
			m_AfterAddCommentDelegate = null;
			m_AfterDeleteCommentDelegate = null;
			m_AfterUpdateCommentInfoDelegate = null;
			m_AfterNormalSealBtnDownDelegate = null;
		}
	}
}
