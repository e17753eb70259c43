/*
 * Receives event calls from a COM source and forwards each to an optional managed delegate. The
 * class implements the event interface and holds one public delegate field per event. Each
 * matching method reads its field and does nothing when the field is null; otherwise it calls the
 * delegate on the caller's thread with the arguments unchanged. Code in the same assembly creates
 * the object, since the constructor is internal, and then sets whichever delegate fields it needs;
 * fields left null make those events no-ops.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelviLio
{
	/// <summary>
	/// FHidden marks the type as hidden in type library browsers, and ClassInterfaceType.None stops
	/// a class interface from being generated, so COM clients reach the object only through the
	/// event interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DSZCAPdfSignCtrlEvents_SinkHelper : _DSZCAPdfSignCtrlEvents
	{
		/// <summary>
		/// There is one delegate field per event and any of them can be null; a field can also hold
		/// several handlers as a multicast delegate, which the matching method runs in order.
		/// </summary>
		public _DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler m_OnOpenFileDelegate;

		public _DSZCAPdfSignCtrlEvents_OnDoSealSuccessEventHandler m_OnDoSealSuccessDelegate;

		public _DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler m_OnStartWaitingDelegate;

		public _DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler m_OnEndWaitDelegate;

		public _DSZCAPdfSignCtrlEvents_OnPrePubSealEventHandler m_OnPrePubSealDelegate;

		public _DSZCAPdfSignCtrlEvents_OnSaveAsEventHandler m_OnSaveAsDelegate;

		public _DSZCAPdfSignCtrlEvents_OnPrePrivSealEventHandler m_OnPrePrivSealDelegate;

		public _DSZCAPdfSignCtrlEvents_OnPrePagingSealEventHandler m_OnPrePagingSealDelegate;

		public _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler m_OnBookMarkSwitchDelegate;

		public _DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler m_OnPageNoChangedDelegate;

		public _DSZCAPdfSignCtrlEvents_OnPreHandWriteEventHandler m_OnPreHandWriteDelegate;

		public _DSZCAPdfSignCtrlEvents_ClickEventHandler m_ClickDelegate;

		public _DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler m_OnDeleteSealDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterOpenFileEventHandler m_AfterOpenFileDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterCloseFileEventHandler m_AfterCloseFileDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterControlReadyEventHandler m_AfterControlReadyDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterAddCommentEventHandler m_AfterAddCommentDelegate;

		public _DSZCAPdfSignCtrlEvents_AfterDelCommentEventHandler m_AfterDelCommentDelegate;

		/// <summary>
		/// Integer cookie; it starts at 0, and nothing in this class reads or changes it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The string argument reaches the handler exactly as received, including null.
		/// </summary>
		public void OnOpenFile(string helpers)
		{
			if (m_OnOpenFileDelegate != null)
			{
				// Each method copies the field to a local before invoking it; an exception thrown
				// by a handler is not caught here and passes back to whatever called the method.
				_DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler onOpenFileDelegate = m_OnOpenFileDelegate;
				onOpenFileDelegate(helpers);
			}
		}

		public void OnDoSealSuccess()
		{
			if (m_OnDoSealSuccessDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnDoSealSuccessEventHandler onDoSealSuccessDelegate = m_OnDoSealSuccessDelegate;
				onDoSealSuccessDelegate();
			}
		}

		/// <summary>
		/// The timeout value is forwarded unchanged with no range check, so zero or a negative
		/// number reaches the handler as is.
		/// </summary>
		public void OnStartWaiting(int iTimeOutMs)
		{
			if (m_OnStartWaitingDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler onStartWaitingDelegate = m_OnStartWaitingDelegate;
				onStartWaitingDelegate(iTimeOutMs);
			}
		}

		/// <summary>
		/// The result code is passed through without interpretation.
		/// </summary>
		public void OnEndWait(int iResult)
		{
			if (m_OnEndWaitDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler onEndWaitDelegate = m_OnEndWaitDelegate;
				onEndWaitDelegate(iResult);
			}
		}

		public void OnPrePubSeal()
		{
			if (m_OnPrePubSealDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnPrePubSealEventHandler onPrePubSealDelegate = m_OnPrePubSealDelegate;
				onPrePubSealDelegate();
			}
		}

		public void OnSaveAs()
		{
			if (m_OnSaveAsDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnSaveAsEventHandler onSaveAsDelegate = m_OnSaveAsDelegate;
				onSaveAsDelegate();
			}
		}

		public void OnPrePrivSeal()
		{
			if (m_OnPrePrivSealDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnPrePrivSealEventHandler onPrePrivSealDelegate = m_OnPrePrivSealDelegate;
				onPrePrivSealDelegate();
			}
		}

		public void OnPrePagingSeal()
		{
			if (m_OnPrePagingSealDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnPrePagingSealEventHandler onPrePagingSealDelegate = m_OnPrePagingSealDelegate;
				onPrePagingSealDelegate();
			}
		}

		/// <summary>
		/// The index argument is forwarded with no bounds check.
		/// </summary>
		public void OnBookMarkSwitch(int index)
		{
			if (m_OnBookMarkSwitchDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler onBookMarkSwitchDelegate = m_OnBookMarkSwitchDelegate;
				onBookMarkSwitchDelegate(index);
			}
		}

		/// <summary>
		/// pageno is handed on unchanged, so whether it counts from zero or one is up to the
		/// caller.
		/// </summary>
		public void OnPageNoChanged(int pageno)
		{
			if (m_OnPageNoChangedDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler onPageNoChangedDelegate = m_OnPageNoChangedDelegate;
				onPageNoChangedDelegate(pageno);
			}
		}

		public void OnPreHandWrite()
		{
			if (m_OnPreHandWriteDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnPreHandWriteEventHandler onPreHandWriteDelegate = m_OnPreHandWriteDelegate;
				onPreHandWriteDelegate();
			}
		}

		/// <summary>
		/// Click follows the same pattern: with no handler set, the call does nothing.
		/// </summary>
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_ClickEventHandler clickDelegate = m_ClickDelegate;
				clickDelegate();
			}
		}

		/// <summary>
		/// The type argument is forwarded unchanged, and this class gives its values no meaning.
		/// </summary>
		public void OnDeleteSeal(int type)
		{
			if (m_OnDeleteSealDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler onDeleteSealDelegate = m_OnDeleteSealDelegate;
				onDeleteSealDelegate(type);
			}
		}

		/// <summary>
		/// The After methods take no arguments, so a handler learns only that the event fired.
		/// </summary>
		public void AfterOpenFile()
		{
			if (m_AfterOpenFileDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterOpenFileEventHandler afterOpenFileDelegate = m_AfterOpenFileDelegate;
				afterOpenFileDelegate();
			}
		}

		public void AfterCloseFile()
		{
			if (m_AfterCloseFileDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterCloseFileEventHandler afterCloseFileDelegate = m_AfterCloseFileDelegate;
				afterCloseFileDelegate();
			}
		}

		public void AfterSignPDF()
		{
			if (m_AfterSignPDFDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterSignPDFEventHandler afterSignPDFDelegate = m_AfterSignPDFDelegate;
				afterSignPDFDelegate();
			}
		}

		public void AfterDelSignature()
		{
			if (m_AfterDelSignatureDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterDelSignatureEventHandler afterDelSignatureDelegate = m_AfterDelSignatureDelegate;
				afterDelSignatureDelegate();
			}
		}

		public void AfterControlReady()
		{
			if (m_AfterControlReadyDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterControlReadyEventHandler afterControlReadyDelegate = m_AfterControlReadyDelegate;
				afterControlReadyDelegate();
			}
		}

		public void AfterAddComment()
		{
			if (m_AfterAddCommentDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterAddCommentEventHandler afterAddCommentDelegate = m_AfterAddCommentDelegate;
				afterAddCommentDelegate();
			}
		}

		public void AfterDelComment()
		{
			if (m_AfterDelCommentDelegate != null)
			{
				_DSZCAPdfSignCtrlEvents_AfterDelCommentEventHandler afterDelCommentDelegate = m_AfterDelCommentDelegate;
				afterDelCommentDelegate();
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; the assignments give every
		/// field the value it would already hold by default, leaving all events unhandled until a
		/// caller fills in delegates.
		/// </summary>
		internal _DSZCAPdfSignCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnOpenFileDelegate = null;
			m_OnDoSealSuccessDelegate = null;
			m_OnStartWaitingDelegate = null;
			m_OnEndWaitDelegate = null;
			m_OnPrePubSealDelegate = null;
			m_OnSaveAsDelegate = null;
			m_OnPrePrivSealDelegate = null;
			m_OnPrePagingSealDelegate = null;
			m_OnBookMarkSwitchDelegate = null;
			m_OnPageNoChangedDelegate = null;
			m_OnPreHandWriteDelegate = null;
			m_ClickDelegate = null;
			m_OnDeleteSealDelegate = null;
			m_AfterOpenFileDelegate = null;
			m_AfterCloseFileDelegate = null;
			m_AfterSignPDFDelegate = null;
			m_AfterDelSignatureDelegate = null;
			m_AfterControlReadyDelegate = null;
			m_AfterAddCommentDelegate = null;
			m_AfterDelCommentDelegate = null;
		}
	}
}
