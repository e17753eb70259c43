/*
 * Forwards events from a COM source to managed handlers through IPDFReaderEvents. The sink helper
 * keeps one delegate field per event. When the source calls an event method, the helper invokes
 * the matching delegate with the same arguments, or does nothing if that delegate is null. All
 * delegates start null and the cookie starts at zero, so a fresh helper ignores every event until
 * a handler is assigned.
 */
namespace iWebPDF
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// FHidden hides the class in the type library, and ClassInterfaceType.None gives COM no class
	/// interface, so callers reach it only through IPDFReaderEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IPDFReaderEvents_SinkHelper : IPDFReaderEvents
	{
		/// <summary>
		/// Each field may hold a multicast delegate. Invoking it runs every attached handler in
		/// order, and an exception from one handler stops the rest and propagates back to the
		/// caller of the event method.
		/// </summary>
		public IPDFReaderEvents_OnCreateEventHandler m_OnCreateDelegate;
		public IPDFReaderEvents_OnDestroyEventHandler m_OnDestroyDelegate;
		public IPDFReaderEvents_OnStatusEventHandler m_OnStatusDelegate;
		public IPDFReaderEvents_OnOpenEventHandler m_OnOpenDelegate;
		public IPDFReaderEvents_OnCloseEventHandler m_OnCloseDelegate;
		public IPDFReaderEvents_OnAddSignatureEventHandler m_OnAddSignatureDelegate;
		public IPDFReaderEvents_OnDelSignatureEventHandler m_OnDelSignatureDelegate;
		public IPDFReaderEvents_OnModSignatureEventHandler m_OnModSignatureDelegate;
		public IPDFReaderEvents_OnMenuClickEventHandler m_OnMenuClickDelegate;
		public IPDFReaderEvents_OnToolsClickEventHandler m_OnToolsClickDelegate;
		public IPDFReaderEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate;
		public IPDFReaderEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		public IPDFReaderEvents_OnSnapShotEventHandler m_OnSnapShotDelegate;
		public IPDFReaderEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate;
		public IPDFReaderEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate;
		public IPDFReaderEvents_OnPostilFinishEventHandler m_OnPostilFinishDelegate;
		public IPDFReaderEvents_OnPostilCancelEventHandler m_OnPostilCancelDelegate;
		public IPDFReaderEvents_OnViewChangeEventHandler m_OnViewChangeDelegate;
		public IPDFReaderEvents_OnPrintStartEventHandler m_OnPrintStartDelegate;
		public IPDFReaderEvents_OnPrintCancelEventHandler m_OnPrintCancelDelegate;

		/// <summary>
		/// Set to zero by the constructor; as a public field it can be read or written by any code.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every event method here follows this pattern: check its delegate, invoke it if set, and
		/// otherwise return silently.
		/// </summary>
		public void OnCreate()
		{
			if (null != m_OnCreateDelegate)
			{
				m_OnCreateDelegate();
				return;
			}
		}

		public void OnDestroy()
		{
			if (null != m_OnDestroyDelegate)
			{
				m_OnDestroyDelegate();
				return;
			}
		}

		/// <summary>
		/// The status string goes to the handler unchanged, null included.
		/// </summary>
		public void OnStatus(string status)
		{
			if (null != m_OnStatusDelegate)
			{
				m_OnStatusDelegate(status);
				return;
			}
		}

		public void OnOpen()
		{
			if (null != m_OnOpenDelegate)
			{
				m_OnOpenDelegate();
				return;
			}
		}

		public void OnClose()
		{
			if (null != m_OnCloseDelegate)
			{
				m_OnCloseDelegate();
				return;
			}
		}

		public void OnAddSignature(int signatureId)
		{
			if (null != m_OnAddSignatureDelegate)
			{
				m_OnAddSignatureDelegate(signatureId);
				return;
			}
		}

		public void OnDelSignature(int signatureId)
		{
			if (null != m_OnDelSignatureDelegate)
			{
				m_OnDelSignatureDelegate(signatureId);
				return;
			}
		}

		/// <summary>
		/// For OnModSignature(7, true) with a handler attached, the handler receives 7 and true;
		/// with none attached, the call returns without effect.
		/// </summary>
		public void OnModSignature(int signatureId, bool statusChanged)
		{
			if (null != m_OnModSignatureDelegate)
			{
				m_OnModSignatureDelegate(signatureId, statusChanged);
				return;
			}
		}

		/// <summary>
		/// The id and the name arrive together and are forwarded in that order.
		/// </summary>
		public void OnMenuClick(int menuItemId, string menuItemName)
		{
			if (null != m_OnMenuClickDelegate)
			{
				m_OnMenuClickDelegate(menuItemId, menuItemName);
				return;
			}
		}

		public void OnToolsClick(int toolsItemId, string toolsItemName)
		{
			if (null != m_OnToolsClickDelegate)
			{
				m_OnToolsClickDelegate(toolsItemId, toolsItemName);
				return;
			}
		}

		public void OnPageNoChange(int pageNumber)
		{
			if (null != m_OnPageNoChangeDelegate)
			{
				m_OnPageNoChangeDelegate(pageNumber);
				return;
			}
		}

		/// <summary>
		/// Both integers are passed through as given; no translation of the key code or button
		/// happens here.
		/// </summary>
		public void OnKeyPress(int keyCode, int button)
		{
			if (null != m_OnKeyPressDelegate)
			{
				m_OnKeyPressDelegate(keyCode, button);
				return;
			}
		}

		public void OnSnapShot()
		{
			if (null != m_OnSnapShotDelegate)
			{
				m_OnSnapShotDelegate();
				return;
			}
		}

		public void OnWebOpenAfter()
		{
			if (null != m_OnWebOpenAfterDelegate)
			{
				m_OnWebOpenAfterDelegate();
				return;
			}
		}

		public void OnWebSaveAfter()
		{
			if (null != m_OnWebSaveAfterDelegate)
			{
				m_OnWebSaveAfterDelegate();
				return;
			}
		}

		public void OnPostilFinish()
		{
			if (null != m_OnPostilFinishDelegate)
			{
				m_OnPostilFinishDelegate();
				return;
			}
		}

		public void OnPostilCancel()
		{
			if (null != m_OnPostilCancelDelegate)
			{
				m_OnPostilCancelDelegate();
				return;
			}
		}

		public void OnViewChange()
		{
			if (null != m_OnViewChangeDelegate)
			{
				m_OnViewChangeDelegate();
				return;
			}
		}

		public void OnPrintStart()
		{
			if (null != m_OnPrintStartDelegate)
			{
				m_OnPrintStartDelegate();
				return;
			}
		}

		public void OnPrintCancel()
		{
			if (null != m_OnPrintCancelDelegate)
			{
				m_OnPrintCancelDelegate();
				return;
			}
		}

		/// <summary>
		/// Explicitly sets all twenty delegates to null, the same as their default values. Because
		/// the constructor is internal, only this assembly can create helpers.
		/// </summary>
		internal IPDFReaderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCreateDelegate = null;
			m_OnDestroyDelegate = null;
			m_OnStatusDelegate = null;
			m_OnOpenDelegate = null;
			m_OnCloseDelegate = null;
			m_OnAddSignatureDelegate = null;
			m_OnDelSignatureDelegate = null;
			m_OnModSignatureDelegate = null;
			m_OnMenuClickDelegate = null;
			m_OnToolsClickDelegate = null;
			m_OnPageNoChangeDelegate = null;
			m_OnKeyPressDelegate = null;
			m_OnSnapShotDelegate = null;
			m_OnWebOpenAfterDelegate = null;
			m_OnWebSaveAfterDelegate = null;
			m_OnPostilFinishDelegate = null;
			m_OnPostilCancelDelegate = null;
			m_OnViewChangeDelegate = null;
			m_OnPrintStartDelegate = null;
			m_OnPrintCancelDelegate = null;
		}
	}
}
