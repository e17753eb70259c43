/*
 * Turns callbacks from a COM event interface into .NET events on a hosting control. The
 * multicaster implements that interface. Each callback copies its arguments into a small argument
 * class, or uses a plain EventArgs when there are none, and passes it to the matching RaiseOn
 * method of the parent given to its constructor. For callbacks with ref parameters, the argument
 * object is read back after the raise, so handlers can change the values returned to the COM
 * caller. The argument classes are mutable holders with public fields and no logic of their own.
 */
using System;
using System.Windows.Forms;

namespace AxFoxitReaderSDKProLib
{
	/// <summary>
	/// Carries the device context of a draw-start callback as the int the COM source passed;
	/// nothing is copied back after handlers run.
	/// </summary>
	public class _DFoxitReaderSDKEvents_BeforeDrawEvent
	{
		public int DeviceContext;

		public _DFoxitReaderSDKEvents_BeforeDrawEvent(int dc)
		{
			this.DeviceContext = dc;
		}
	}

	/// <summary>
	/// Same shape as the draw-start arguments, but for the callback raised after drawing.
	/// </summary>
	public class _DFoxitReaderSDKEvents_AfterDrawEvent
	{
		public int DeviceContext;

		public _DFoxitReaderSDKEvents_AfterDrawEvent(int dc)
		{
			this.DeviceContext = dc;
		}
	}

	/// <summary>
	/// Both fields are copied back to the callback's ref parameters after handlers run, so a
	/// handler answers by assigning password or cancel on this object.
	/// </summary>
	public class _DFoxitReaderSDKEvents_OnOpenPasswordEvent
	{
		public string password;
		public bool cancel;

		public _DFoxitReaderSDKEvents_OnOpenPasswordEvent(string password, bool cancel)
		{
			this.password = password;
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// Holds the two counts exactly as received; no check ties pageNumber to pageCount.
	/// </summary>
	public class _DFoxitReaderSDKEvents_OnSearchProgressEvent
	{
		public int pageNumber;
		public int pageCount;

		public _DFoxitReaderSDKEvents_OnSearchProgressEvent(int pageNumber, int pageCount)
		{
			this.pageNumber = pageNumber;
			this.pageCount = pageCount;
		}
	}

	public class _DFoxitReaderSDKEvents_OnOpenDocumentEvent
	{
		public string filePath;

		public _DFoxitReaderSDKEvents_OnOpenDocumentEvent(string filePath)
		{
			this.filePath = filePath;
		}
	}

	/// <summary>
	/// In-out holder: whatever a handler leaves in size becomes the value of the ref argument when
	/// CustomFileGetSize returns.
	/// </summary>
	public class _DFoxitReaderSDKEvents_CustomFileGetSizeEvent
	{
		public int size;

		public _DFoxitReaderSDKEvents_CustomFileGetSizeEvent(int size)
		{
			this.size = size;
		}
	}

	/// <summary>
	/// pBuf is kept as a plain int, unchanged from the callback, and nothing is copied back from
	/// this object.
	/// </summary>
	public class _DFoxitReaderSDKEvents_CustomFileGetBlockEvent
	{
		public int pos;
		public int pBuf;
		public int size;

		public _DFoxitReaderSDKEvents_CustomFileGetBlockEvent(int pos, int pBuf, int size)
		{
			this.pos = pos;
			this.pBuf = pBuf;
			this.size = size;
		}
	}

	public class _DFoxitReaderSDKEvents_OnContextMenuIndexEvent
	{
		public short nIndex;

		public _DFoxitReaderSDKEvents_OnContextMenuIndexEvent(short nIndex)
		{
			this.nIndex = nIndex;
		}
	}

	public class _DFoxitReaderSDKEvents_OnClickEvent
	{
		public int hWnd;
		public int clientX;
		public int clientY;

		public _DFoxitReaderSDKEvents_OnClickEvent(int hWnd, int clientX, int clientY)
		{
			this.hWnd = hWnd;
			this.clientX = clientX;
			this.clientY = clientY;
		}
	}

	public class _DFoxitReaderSDKEvents_OnDbClickEvent
	{
		public int hWnd;
		public int clientX;
		public int clientY;

		public _DFoxitReaderSDKEvents_OnDbClickEvent(int hWnd, int clientX, int clientY)
		{
			this.hWnd = hWnd;
			this.clientX = clientX;
			this.clientY = clientY;
		}
	}

	public class _DFoxitReaderSDKEvents_OnRButtonClickEvent
	{
		public int hWnd;
		public int clientX;
		public int client;

		public _DFoxitReaderSDKEvents_OnRButtonClickEvent(int hWnd, int clientX, int client)
		{
			this.hWnd = hWnd;
			this.clientX = clientX;
			this.client = client;
		}
	}

	public class _DFoxitReaderSDKEvents_OnCloseDocumentEvent
	{
		public string filePath;

		public _DFoxitReaderSDKEvents_OnCloseDocumentEvent(string filePath)
		{
			this.filePath = filePath;
		}
	}

	public class _DFoxitReaderSDKEvents_OnOpenFileEvent
	{
		public short error;

		public _DFoxitReaderSDKEvents_OnOpenFileEvent(short error)
		{
			this.error = error;
		}
	}

	public class _DFoxitReaderSDKEvents_FormFieldErrorEvent
	{
		public int nErrorCode;

		public _DFoxitReaderSDKEvents_FormFieldErrorEvent(int nErrorCode)
		{
			this.nErrorCode = nErrorCode;
		}
	}

	public class _DFoxitReaderSDKEvents_OnFilePathInvalidateEvent
	{
		public string warnString;

		public _DFoxitReaderSDKEvents_OnFilePathInvalidateEvent(string warnString)
		{
			this.warnString = warnString;
		}
	}

	/// <summary>
	/// Both fields are copied back to the ref parameters of OnShowSavePrompt once handlers have
	/// run.
	/// </summary>
	public class _DFoxitReaderSDKEvents_OnShowSavePromptEvent
	{
		public bool bShow;
		public short nResult;

		public _DFoxitReaderSDKEvents_OnShowSavePromptEvent(bool bShow, short nResult)
		{
			this.bShow = bShow;
			this.nResult = nResult;
		}
	}

	public class _DFoxitReaderSDKEvents_OnErrorOccurredEvent
	{
		public string lpszErrorMsg;

		public _DFoxitReaderSDKEvents_OnErrorOccurredEvent(string lpszErrorMsg)
		{
			this.lpszErrorMsg = lpszErrorMsg;
		}
	}

	/// <summary>
	/// bDirect is copied back to the caller's ref parameter after the raise.
	/// </summary>
	public class _DFoxitReaderSDKEvents_OnIsDirectSignEvent
	{
		public bool bDirect;

		public _DFoxitReaderSDKEvents_OnIsDirectSignEvent(bool bDirect)
		{
			this.bDirect = bDirect;
		}
	}

	/// <summary>
	/// bShow is copied back to the caller's ref parameter after the raise.
	/// </summary>
	public class _DFoxitReaderSDKEvents_OnIsShowPromptEvent
	{
		public bool bShow;

		public _DFoxitReaderSDKEvents_OnIsShowPromptEvent(bool bShow)
		{
			this.bShow = bShow;
		}
	}

	public class _DFoxitReaderSDKEvents_OnAfterUpLoadFileEvent
	{
		public string fileID;

		public _DFoxitReaderSDKEvents_OnAfterUpLoadFileEvent(string fileID)
		{
			this.fileID = fileID;
		}
	}
    
    
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM reaches
	/// this object only through the event interface it implements.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxFoxitReaderSDKEventMulticaster
		: FoxitReaderSDKProLib._DFoxitReaderSDKEvents
	{
		/// <summary>
		/// Set once in the constructor and used by every callback, both as the object whose RaiseOn
		/// method is called and as the sender argument.
		/// </summary>
		private AxFoxitReaderSDK parent;
        
		public AxFoxitReaderSDKEventMulticaster(AxFoxitReaderSDK parent)
		{
			this.parent = parent;
		}
        
		/// <summary>
		/// Pattern for the argument-only callbacks: wrap the values, raise, and ignore anything
		/// handlers change on e.
		/// </summary>
		public virtual void BeforeDraw(int dc)
		{
			_DFoxitReaderSDKEvents_BeforeDrawEvent e = new _DFoxitReaderSDKEvents_BeforeDrawEvent (dc);
			parent.RaiseOnBeforeDraw(parent,e);
		}
        
		public virtual void AfterDraw(int dc)
		{
			_DFoxitReaderSDKEvents_AfterDrawEvent e = new _DFoxitReaderSDKEvents_AfterDrawEvent (dc);
			parent.RaiseOnAfterDraw(parent,e);
		}
        
		/// <summary>
		/// Callbacks without parameters still raise with a fresh EventArgs, so handlers get an
		/// argument object that is never null.
		/// </summary>
		public virtual void OnZoomChange()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnZoomChange(parent,e);
		}
        
		public virtual void OnPageChange()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPageChange(parent,e);
		}
        
		/// <summary>
		/// Order matters: e must be built before the raise and read after it, or a handler's answer
		/// is lost. If no handler touches e, the caller gets back the same password and cancel it
		/// passed in.
		/// </summary>
		public virtual void OnOpenPassword(ref string password, ref bool cancel)
		{
			_DFoxitReaderSDKEvents_OnOpenPasswordEvent e = new _DFoxitReaderSDKEvents_OnOpenPasswordEvent (password,cancel);
			parent.RaiseOnOnOpenPassword(parent,e);
			password = e.password;
			cancel = e.cancel;
		}
        
		public virtual void OnSearchProgress(int pageNumber, int pageCount)
		{
			_DFoxitReaderSDKEvents_OnSearchProgressEvent e = new _DFoxitReaderSDKEvents_OnSearchProgressEvent (pageNumber,pageCount);
			parent.RaiseOnOnSearchProgress(parent,e);
		}

		public virtual void OnOpenDocument(string filePath)
		{
			_DFoxitReaderSDKEvents_OnOpenDocumentEvent e = new _DFoxitReaderSDKEvents_OnOpenDocumentEvent (filePath);
			parent.RaiseOnOnOpenDocument(parent,e);
		}

		/// <summary>
		/// Example: if the caller passes size 0 and a handler sets e.size to 2048, the ref size is
		/// 2048 when this returns; with no handler change it stays 0.
		/// </summary>
		public virtual void CustomFileGetSize(ref int size)
		{
			_DFoxitReaderSDKEvents_CustomFileGetSizeEvent e = new _DFoxitReaderSDKEvents_CustomFileGetSizeEvent (size);
			parent.RaiseOnCustomFileGetSize(parent,e);
			size = e.size;
		}
        
		/// <summary>
		/// pos, pBuf and size are only forwarded; no value is returned through this callback.
		/// </summary>
		public virtual void CustomFileGetBlock(int pos, int pBuf, int size)
		{
			_DFoxitReaderSDKEvents_CustomFileGetBlockEvent e = new _DFoxitReaderSDKEvents_CustomFileGetBlockEvent (pos,pBuf,size);
			parent.RaiseOnCustomFileGetBlock(parent,e);
		}
        
		public virtual void OnContextMenuIndex(short nIndex)
		{
			_DFoxitReaderSDKEvents_OnContextMenuIndexEvent e = new _DFoxitReaderSDKEvents_OnContextMenuIndexEvent (nIndex);
			parent.RaiseOnOnContextMenuIndex(parent,e);
		}
        
		public virtual void OnDocumentChange()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDocumentChange(parent,e);
		}

		public virtual void OnClick(int hWnd, int clientX, int clientY)
		{
			_DFoxitReaderSDKEvents_OnClickEvent e = new _DFoxitReaderSDKEvents_OnClickEvent (hWnd,clientX,clientY);
			parent.RaiseOnOnClick(parent,e);
		}

		public virtual void OnDbClick(int hWnd, int clientX, int clientY)
		{
			_DFoxitReaderSDKEvents_OnDbClickEvent e = new _DFoxitReaderSDKEvents_OnDbClickEvent (hWnd,clientX,clientY);
			parent.RaiseOnOnDbClick(parent,e);
		}
    
		/// <summary>
		/// The third value is stored in the argument object's client field as received.
		/// </summary>
		public virtual void OnRButtonClick(int hWnd, int clientX, int client)
		{
			_DFoxitReaderSDKEvents_OnRButtonClickEvent e = new _DFoxitReaderSDKEvents_OnRButtonClickEvent (hWnd,clientX,client);
			parent.RaiseOnOnRButtonClick(parent,e);
		}
        
		public virtual void OnCloseDocument(string filePath)
		{
			_DFoxitReaderSDKEvents_OnCloseDocumentEvent e = new _DFoxitReaderSDKEvents_OnCloseDocumentEvent (filePath);
			parent.RaiseOnOnCloseDocument(parent,e);
		}
        
		public virtual void OnOpenFile(short error)
		{
			_DFoxitReaderSDKEvents_OnOpenFileEvent e = new _DFoxitReaderSDKEvents_OnOpenFileEvent (error);
			parent.RaiseOnOnOpenFile(parent,e);
		}
        
		public virtual void OnDownLoadFinish()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDownLoadFinish(parent,e);
		}
        
		public virtual void FormFieldError(int nErrorCode)
		{
			_DFoxitReaderSDKEvents_FormFieldErrorEvent e = new _DFoxitReaderSDKEvents_FormFieldErrorEvent (nErrorCode);
			parent.RaiseOnFormFieldError(parent,e);
		}

		public virtual void OnFilePathInvalidate(string warnString)
		{
			_DFoxitReaderSDKEvents_OnFilePathInvalidateEvent e = new _DFoxitReaderSDKEvents_OnFilePathInvalidateEvent (warnString);
			parent.RaiseOnOnFilePathInvalidate(parent,e);
		}
    
		/// <summary>
		/// Same in-out pattern as OnOpenPassword: both values are read back from e after handlers
		/// run.
		/// </summary>
		public virtual void OnShowSavePrompt(ref bool bShow, ref short nResult)
		{
			_DFoxitReaderSDKEvents_OnShowSavePromptEvent e = new _DFoxitReaderSDKEvents_OnShowSavePromptEvent (bShow,nResult);
			parent.RaiseOnOnShowSavePrompt(parent,e);
			bShow = e.bShow;
			nResult = e.nResult;
		}
    
		public virtual void OnErrorOccurred(string lpszErrorMsg)
		{
			_DFoxitReaderSDKEvents_OnErrorOccurredEvent e = new _DFoxitReaderSDKEvents_OnErrorOccurredEvent (lpszErrorMsg);
			parent.RaiseOnOnErrorOccurred(parent,e);
		}

		public virtual void OnUploadFinish()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnUploadFinish(parent,e);
		}
    
		/// <summary>
		/// A handler's change to e.bDirect reaches the COM caller through the ref parameter.
		/// </summary>
		public virtual void OnIsDirectSign(ref bool bDirect)
		{
			_DFoxitReaderSDKEvents_OnIsDirectSignEvent e = new _DFoxitReaderSDKEvents_OnIsDirectSignEvent (bDirect);
			parent.RaiseOnOnIsDirectSign(parent,e);
			bDirect = e.bDirect;
		}
    
		/// <summary>
		/// A handler's change to e.bShow reaches the COM caller through the ref parameter.
		/// </summary>
		public virtual void OnIsShowPrompt(ref bool bShow)
		{
			_DFoxitReaderSDKEvents_OnIsShowPromptEvent e = new _DFoxitReaderSDKEvents_OnIsShowPromptEvent (bShow);
			parent.RaiseOnOnIsShowPrompt(parent,e);
			bShow = e.bShow;
		}

		public virtual void OnEStampAfterSign()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnEStampAfterSign(parent,e);
		}

		public virtual void OnEStampAfterDeleteSign()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnEStampAfterDeleteSign(parent,e);
		}

		/// <summary>
		/// Forwards fileID as received; handlers cannot send a value back.
		/// </summary>
		public virtual void OnAfterUpLoadFile(string fileID)
		{
			_DFoxitReaderSDKEvents_OnAfterUpLoadFileEvent e = new _DFoxitReaderSDKEvents_OnAfterUpLoadFileEvent (fileID);
			parent.RaiseOnOnAfterUpLoadFile(parent,e);
		}
	}
}
