/*
 * Hosts an ActiveX PDF viewing and sealing control in Windows Forms. AxHost creates the COM object
 * from the class id, AttachInterfaces casts it into ocx, and CreateSink connects an
 * AxSZPdfReaderEventMulticaster to the control's event interface. Every property and method
 * forwards to ocx after a null check, so a call made before the control is attached, or after a
 * failed cast, throws InvalidActiveXStateException. Events run the other way: the control calls
 * the multicaster, which packs the arguments into an event object and calls an internal Raise
 * method that invokes the stored delegates. For PrepareSign and BeforeSign, the nResult a handler
 * leaves in that object is passed back to the control.
 */
namespace AxSZPdfReaderLib 
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Microsoft.Win32;
	using System.ComponentModel;


	/// <summary>
	/// The designer wires up PrepareSign by default. The class id repeats the one given to the base
	/// constructor, since both name the COM control that AxHost creates.
	/// </summary>
	[DefaultEvent("PrepareSign")]
	[DesignTimeVisible(true) ]
	[System.Windows.Forms.AxHost.ClsidAttribute("{3169242f-6d36-417a-9c26-39213b4e3f60}") ]
	public class AxSZPdfReader : System.Windows.Forms.AxHost
	{
		#region// 内部变量
		/// <summary>
		/// Typed dispatch interface of the hosted control. It stays null until AttachInterfaces
		/// succeeds, and every forwarding member checks it first.
		/// </summary>
		private SZPdfReaderLib._DSZPdfReader ocx;
		/// <summary>
		/// Sink object the COM control calls to report events. It is created in CreateSink and
		/// holds a back reference to this wrapper.
		/// </summary>
		private AxSZPdfReaderEventMulticaster eventMulticaster; 
		/// <summary>
		/// Handle for the connection point advise, which DetachSink uses to disconnect the sink. It
		/// stays null if CreateSink failed.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie; 
		#endregion

		#region// 委托变量
		/// <summary>
		/// Backing multicast delegates for the five events. Each is null while no handler is
		/// attached, which is why each Raise method tests for null before invoking.
		/// </summary>
		private _DSZPdfReaderEvents_PrepareSignEventHandler onPrepareSign;
		private _DSZPdfReaderEvents_BeforeSignEventHandler onBeforeSign;
		private _DSZPdfReaderEvents_AfterSignEventHandler onAfterSign;
		private _DSZPdfReaderEvents_WhenTextFoundEventHandler onWhenTextFound;
		private _DSZPdfReaderEvents_AfterDeleteSealEventHandler onAfterDeleteSeal;
		#endregion

		#region// 构造和初始化
		/// <summary>
		/// AxHost uses this class id to create the ActiveX object. ocx is only assigned later, in
		/// AttachInterfaces.
		/// </summary>
		public AxSZPdfReader() : base("3169242f-6d36-417a-9c26-39213b4e3f60")
		{ 
			// The delegate lets the designer's About command reach AboutBox, which throws if the
			// control has not been attached yet.
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox)); // 注册 AboutBox
		} 
		#endregion

		#region// ReADWrite Properties

		#region// ShowToolBar
		/// <summary>
		/// Hidden keeps the designer from writing this value into generated code, so it is only set
		/// at run time. DispId 6 binds the property to the control's dispatch member.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		  [DispId(6)]
		  public virtual bool ShowToolBar
		  { 
			  get 
			  {
				  // Getter and setter guard ocx separately, and the exception records whether a
				  // get or a set was attempted.
				  if (ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
				  return ocx.ShowToolBar; 
			  }
			  set
			  {if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);}
				  ocx.ShowToolBar = value;
			  }
		  }
		#endregion

		#region// ShowBookMark
		/// <summary>
		/// Same pattern as ShowToolBar, bound to dispatch id 12.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		  [DispId(12)]
		  public virtual bool ShowBookMark
		  { 
			  get 
			  {
				  if (ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
				  return ocx.ShowBookMark; 
			  }
			  set
			  {if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);}
				  ocx.ShowBookMark = value;
			  }
		  }
		#endregion

		#region// SignatureMergeable
		/// <summary>
		/// Same pattern, bound to dispatch id 23. The value lives in the control, not in this
		/// wrapper.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		  [DispId(23)]
		  public virtual bool SignatureMergeable
		  { 
			  get 
			  {
				  if (ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureMergeable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
				  return ocx.SignatureMergeable; 
			  }
			  set
			  {if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureMergeable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);}
				  ocx.SignatureMergeable = value;
			  }
		  }
		#endregion
		#endregion


		#region// Event
		  /// <summary>
		  /// 签名前事件
		  /// </summary>
		  public event _DSZPdfReaderEvents_PrepareSignEventHandler PrepareSign
		  {
				// Synchronized locks this instance during add and remove, so concurrent
				// subscribers cannot overwrite each other's Combine or Remove result. Combine on a
				// null field yields just the new handler, and removing the last handler sets the
				// field back to null.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					onPrepareSign = (_DSZPdfReaderEvents_PrepareSignEventHandler)System.Delegate.Combine(onPrepareSign, value); 
				} 

				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					onPrepareSign = (_DSZPdfReaderEvents_PrepareSignEventHandler)System.Delegate.Remove(onPrepareSign, value); 
				} 
		  }
		  /// <summary>
		  /// 签名时事件
		  /// </summary>
		  public event _DSZPdfReaderEvents_BeforeSignEventHandler BeforeSign
		  {
				// Same locking and combining as PrepareSign, applied to the BeforeSign delegate.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					onBeforeSign = (_DSZPdfReaderEvents_BeforeSignEventHandler)System.Delegate.Combine(onBeforeSign, value); 
				} 

				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					onBeforeSign = (_DSZPdfReaderEvents_BeforeSignEventHandler)System.Delegate.Remove(onBeforeSign, value); 
				} 
		  }
		  /// <summary>
		  /// 签章完成后事件
		  /// </summary>
		  public event _DSZPdfReaderEvents_AfterSignEventHandler AfterSign
		  {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					onAfterSign = (_DSZPdfReaderEvents_AfterSignEventHandler)System.Delegate.Combine(onAfterSign, value); 
				} 

				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					onAfterSign = (_DSZPdfReaderEvents_AfterSignEventHandler)System.Delegate.Remove(onAfterSign, value); 
				} 
		  }
		  /// <summary>
		  /// 搜索到某个关键字事件
		  /// </summary>
		  public event _DSZPdfReaderEvents_WhenTextFoundEventHandler WhenTextFound
		  {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					onWhenTextFound = (_DSZPdfReaderEvents_WhenTextFoundEventHandler)System.Delegate.Combine(onWhenTextFound, value); 
				} 

				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					onWhenTextFound = (_DSZPdfReaderEvents_WhenTextFoundEventHandler)System.Delegate.Remove(onWhenTextFound, value); 
				} 
		  }
		  /// <summary>
		  /// 删除印章后触发事件
		  /// </summary>
		  public event _DSZPdfReaderEvents_AfterDeleteSealEventHandler AfterDeleteSeal
		  {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					onAfterDeleteSeal = (_DSZPdfReaderEvents_AfterDeleteSealEventHandler)System.Delegate.Combine(onAfterDeleteSeal, value); 
				} 

				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					onAfterDeleteSeal = (_DSZPdfReaderEvents_AfterDeleteSealEventHandler)System.Delegate.Remove(onAfterDeleteSeal, value); 
				} 
		  }
		#endregion


		#region// DESC:Method
		  /// <summary>
		  /// 显示关于窗体
		  /// </summary>
		  public virtual void AboutBox()
		  {
			  // Like every method below, the call goes to the control unchanged after the null
			  // check; the wrapper adds no validation of its own.
			  if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);}
			  ocx.AboutBox();
		  }

		  /// <summary>
		  /// 加载文件
		  /// </summary>
		  public virtual int LoadFile(string strFilePath)
		  {
			  // The int result comes straight from the control and is returned as is.
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.LoadFile(strFilePath);
		  }

		  /// <summary>
		  /// 加载文件流
		  /// </summary>
		  public virtual int LoadFileStream(string strFileStream)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFileStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.LoadFileStream(strFileStream);
		  }

		  /// <summary>
		  /// 在指定位置静默盖章
		  /// </summary>
		  public virtual int QuietlySign(int nPage, int nX, int nY)
		  {
			  // Page and coordinates are passed through as given; this wrapper does no range
			  // checking on them.
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QuietlySign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.QuietlySign(nPage, nX, nY);
		  }

		  /// <summary>
		  /// 搜索关键字
		  /// </summary>
		  public virtual int FindText(string strText, bool bMatchCase)
		  {
			  // bMatchCase is marshalled as a COM boolean; the wrapper itself performs no search.
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.FindText(strText, bMatchCase);
		  }

		  /// <summary>
		  /// 设置事件返回值
		  /// </summary>
		  public virtual void SetEventResult(int nResult)
		  {
			  // Goes straight to the control and is separate from the nResult that handlers return
			  // through PrepareSign and BeforeSign.
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetEventResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  ocx.SetEventResult(nResult);
		  }

		#endregion

		#region// DESC:PropGetAndPut
		  /// <summary>
		  /// 获取或者设置工具栏按钮是否显示
		  /// </summary>
		  public virtual bool get_ShowToolBarButton(int nID)
		  {
			  if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);}
			  // The control exposes button visibility as an indexed property, reached here through
			  // the interop indexer with nID as the index. The get_ and set_ names mirror the COM
			  // accessors.
			  return ocx[nID];
		  }

		  public virtual void set_ShowToolBarButton(int nID, bool param0)
		  {
			  if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);}
			  // Writes through the same indexed property; param0 is the new visibility for button
			  // nID.
			  ocx[nID] = param0;
		  }

		  /// <summary>
		  /// 获取pdf文件页数
		  /// </summary>
		  public virtual int GetPageCount()
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.GetPageCount();
		  }

		  /// <summary>
		  /// 获取当前页号
		  /// </summary>
		  public virtual int GetCurPageNo()
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.GetCurPageNo();
		  }

		  /// <summary>
		  /// 转到指定页
		  /// </summary>
		  public virtual int GoToPage(int nPageNo, int nX, int nY)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // nX and nY travel with the page number, and the control's status code is returned
			  // without change.
			  return ocx.GoToPage(nPageNo, nX, nY);
		  }

		  /// <summary>
		  /// 获取文件中所有印章个数
		  /// </summary>
		  public virtual int GetSealCount()
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.GetSealCount();
		  }

		  /// <summary>
		  /// 设置新的印章图片
		  /// </summary>
		  public virtual void SetSealImageFile(string lpszFilePath)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSealImageFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  ocx.SetSealImageFile(lpszFilePath);
		  }

		  public virtual void SetSealImageStream(string lpszImageStream)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSealImageStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // Takes the image as a string rather than a path and forwards it unchanged, in the
			  // same way as SetSealImageFile.
			  ocx.SetSealImageStream(lpszImageStream);
		  }

		  /// <summary>
		  /// 触发盖章
		  /// </summary>
		  public virtual void TriggerSign(int nFlag)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TriggerSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // nFlag is forwarded as is; the wrapper gives it no meaning.
			  ocx.TriggerSign(nFlag);
		  }

		  /// <summary>
		  /// 保存文件
		  /// </summary>
		  public virtual int SaveFile(string lpszFilePath)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.SaveFile(lpszFilePath);
		  }

		  /// <summary>
		  /// 在关键字位置盖章
		  /// </summary>
		  public virtual int SignAtText(string strText, bool bMatchCase, int nOffsetX, int nOffsetY)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAtText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // Offsets are forwarded together with the search text; no coordinates are computed
			  // here.
			  return ocx.SignAtText(strText, bMatchCase, nOffsetX, nOffsetY);
		  }

		  /// <summary>
		  /// 打印pdf文件
		  /// </summary>
		  public virtual int PrintFile()
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.PrintFile();
		  }

		  /// <summary>
		  /// 静默打印
		  /// </summary>
		  public virtual int PrintFileSilenty(string strPrinterName, int nFromPage, int nToPage, int nScaleMode, int copies, bool bDulpex)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFileSilenty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // All six print options reach the control in the same order; nothing is defaulted or
			  // checked here.
			  return ocx.PrintFileSilenty(strPrinterName, nFromPage, nToPage, nScaleMode, copies, bDulpex);
		  }

		  /// <summary>
		  /// 转到指定链接
		  /// </summary>
		  public virtual int GoToLink(string strBookMark)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.GoToLink(strBookMark);
		  }

		  /// <summary>
		  /// 获取盖章数据
		  /// </summary>
		  public virtual string GetMergeData(int nIndex)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMergeData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // The merge data string is returned exactly as the control produced it.
			  return ocx.GetMergeData(nIndex);
		  }

		  /// <summary>
		  /// 签章盖章数据
		  /// </summary>
		  public virtual int MergeSign(string strMergeData)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // Passes the string unchanged; the wrapper neither parses nor validates merge data.
			  return ocx.MergeSign(strMergeData);
		  }

		  /// <summary>
		  /// 加载文件
		  /// </summary>
		  public virtual int LoadFileFromUrl(string strUrl)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFileFromUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.LoadFileFromUrl(strUrl);
		  }

		  public virtual string GetNewMergeData(string strHash, string strOldMergeData)
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNewMergeData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  // Both strings are forwarded, and the control's string result is returned unchanged.
			  return ocx.GetNewMergeData(strHash, strOldMergeData);
		  }

		  public virtual void UnloadFile()
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnloadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  ocx.UnloadFile();
		  }

		#endregion

		/// <summary>
		/// AxHost calls this once the ActiveX object exists, so that events can be hooked up. The
		/// multicaster is advised on the control's connection point for _DSZPdfReaderEvents. If ocx
		/// is null or the advise throws, the exception is swallowed, cookie stays null, and the
		/// wrapper raises no events.
		/// </summary>
		protected override void CreateSink()
		{ 

			  try 
			  { 
				  this.eventMulticaster = new AxSZPdfReaderEventMulticaster(this); 
				  this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SZPdfReaderLib._DSZPdfReaderEvents)); 
			  } 
			  catch( System.Exception ) 
			  { 
			  } 
		}

		/// <summary>
		/// Disconnect undoes the advise so the control stops calling the multicaster. If CreateSink
		/// never set cookie, the resulting exception is caught here.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{ 
				this.cookie.Disconnect();	
			} 
			catch( System.Exception ) 
			{ 
			} 
		}

		/// <summary>
		/// GetOcx returns the underlying COM object, and casting it to the typed interface is what
		/// makes every forwarding member usable. A failed cast is swallowed and leaves ocx null, so
		/// later calls throw InvalidActiveXStateException rather than failing here.
		/// </summary>
		protected override void AttachInterfaces()
		{ 
			try 
			{ 
				this.ocx = (SZPdfReaderLib._DSZPdfReader)this.GetOcx(); 
			} 
			catch( System.Exception ) 
			{ 
			} 
		}

		#region Invoke Event Delegat 

		/// <summary>
		/// 签名前事件
		/// </summary>
		internal void RaiseOnPrepareSign( object sender, _DSZPdfReaderEvents_PrepareSignEvent e )
		{
			// The multicaster calls this during the control's callback, passing the wrapper as
			// sender. Handlers run synchronously, and the multicaster reads back any nResult they
			// store in e after this returns.
			if ( onPrepareSign != null )
				onPrepareSign( sender, e ); 
		} 

		/// <summary>
		/// 签名时事件
		/// </summary>
		internal void RaiseOnBeforeSign( object sender, _DSZPdfReaderEvents_BeforeSignEvent e )
		{
			// Same flow as RaiseOnPrepareSign, so a handler's nResult also goes back to the
			// control.
			if ( onBeforeSign != null )
				onBeforeSign( sender, e ); 
		} 

		/// <summary>
		/// 签章完成后事件
		/// </summary>
		internal void RaiseOnAfterSign( object sender, _DSZPdfReaderEvents_AfterSignEvent e )
		{
			// One-way notification: nothing a handler changes in e returns to the control.
			if ( onAfterSign != null )
				onAfterSign( sender, e ); 
		} 

		/// <summary>
		/// 搜索到某个关键字事件
		/// </summary>
		internal void RaiseOnWhenTextFound( object sender, _DSZPdfReaderEvents_WhenTextFoundEvent e )
		{
			// Handlers see the page and rectangle edges exactly as the control reported them.
			if ( onWhenTextFound != null )
				onWhenTextFound( sender, e ); 
		} 

		/// <summary>
		/// 删除印章后触发事件
		/// </summary>
		internal void RaiseOnAfterDeleteSeal( object sender, _DSZPdfReaderEvents_AfterDeleteSealEvent e )
		{
			// One-way, like RaiseOnAfterSign.
			if ( onAfterDeleteSeal != null )
				onAfterDeleteSeal( sender, e ); 
		}
		
		#endregion
	}
	#region Delegates

	/// <summary>
	/// Handler signatures for the wrapper's events; each receives the wrapper as sender and a plain
	/// event object as e.
	/// </summary>
	public delegate void _DSZPdfReaderEvents_PrepareSignEventHandler(object sender, _DSZPdfReaderEvents_PrepareSignEvent e);
	public delegate void _DSZPdfReaderEvents_BeforeSignEventHandler(object sender, _DSZPdfReaderEvents_BeforeSignEvent e);
	public delegate void _DSZPdfReaderEvents_AfterSignEventHandler(object sender, _DSZPdfReaderEvents_AfterSignEvent e);
	public delegate void _DSZPdfReaderEvents_WhenTextFoundEventHandler(object sender, _DSZPdfReaderEvents_WhenTextFoundEvent e);
	public delegate void _DSZPdfReaderEvents_AfterDeleteSealEventHandler(object sender, _DSZPdfReaderEvents_AfterDeleteSealEvent e);


	/// <summary>
	/// Argument object for PrepareSign. Its fields are public and writable, but only nResult is
	/// copied back to the control, so a change to strCert is seen only by later handlers.
	/// </summary>
	public class _DSZPdfReaderEvents_PrepareSignEvent 
	{
		#region// 参数
		public string strCert;
		public int nResult;
		#endregion

		public _DSZPdfReaderEvents_PrepareSignEvent(string strCert, int nResult)
		{
			this.strCert = strCert;
			this.nResult = nResult; 
		}
	}
	/// <summary>
	/// For BeforeSign, handlers may change nResult. For example, if the control passes 0 and a
	/// handler stores 1, the control receives 1. Edits to nPage, nX or nY are not sent back.
	/// </summary>
	public class _DSZPdfReaderEvents_BeforeSignEvent 
	{
		#region// 参数
		public int nPage;
		public int nX;
		public int nY;
		public int nResult;
		#endregion

		public _DSZPdfReaderEvents_BeforeSignEvent(int nPage, int nX, int nY, int nResult)
		{
			this.nPage = nPage;
			this.nX = nX;
			this.nY = nY;
			this.nResult = nResult; 
		}
	}
	/// <summary>
	/// Carries the control's string payload after signing; it flows one way, to handlers only.
	/// </summary>
	public class _DSZPdfReaderEvents_AfterSignEvent 
	{
		#region// 参数
		public string strFileStream;
		#endregion

		public _DSZPdfReaderEvents_AfterSignEvent(string strFileStream)
		{
			this.strFileStream = strFileStream;
		}
	}
	/// <summary>
	/// Page number plus four rectangle edges, copied from the callback in the same order.
	/// </summary>
	public class _DSZPdfReaderEvents_WhenTextFoundEvent 
	{
		#region// 参数
		public int nPage;
		public int nLeft;
		public int nTop;
		public int nRight;
		public int nBottom;
		#endregion

		public _DSZPdfReaderEvents_WhenTextFoundEvent(int nPage, int nLeft, int nTop, int nRight, int nBottom)
		{
			this.nPage = nPage;
			this.nLeft = nLeft;
			this.nTop = nTop;
			this.nRight = nRight;
			this.nBottom = nBottom;
		}
	}
	/// <summary>
	/// One-way payload, like the AfterSign event object.
	/// </summary>
	public class _DSZPdfReaderEvents_AfterDeleteSealEvent 
	{
		#region// 参数
		public string strFileStream;
		#endregion

		public _DSZPdfReaderEvents_AfterDeleteSealEvent(string strFileStream)
		{
			this.strFileStream = strFileStream;
		}
	}
	#endregion

	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, so the control
	/// reaches these methods through _DSZPdfReaderEvents.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	public class AxSZPdfReaderEventMulticaster:  SZPdfReaderLib._DSZPdfReaderEvents
	{
		private AxSZPdfReader parent;

		public AxSZPdfReaderEventMulticaster( AxSZPdfReader parent )
		{
			this.parent = parent;
		}


		/// <summary>
		/// The ref parameter carries a handler's answer. The incoming nResult seeds e.nResult,
		/// handlers may overwrite it, and the final value is written back. With no handlers,
		/// RaiseOnPrepareSign does nothing and nResult comes back unchanged.
		/// </summary>
		public virtual void PrepareSign(string strCert, ref int nResult)
		{
			_DSZPdfReaderEvents_PrepareSignEvent e = new _DSZPdfReaderEvents_PrepareSignEvent(strCert, nResult);
			parent.RaiseOnPrepareSign(parent, e);
			nResult = e.nResult;
		}
		/// <summary>
		/// Same round trip as PrepareSign, with page and position passed alongside nResult.
		/// </summary>
		public virtual void BeforeSign(int nPage, int nX, int nY, ref int nResult)
		{
			_DSZPdfReaderEvents_BeforeSignEvent e = new _DSZPdfReaderEvents_BeforeSignEvent(nPage, nX, nY, nResult);
			parent.RaiseOnBeforeSign(parent, e);
			nResult = e.nResult;
		}
		/// <summary>
		/// No ref parameter, so handlers cannot send anything back to the control.
		/// </summary>
		public virtual void AfterSign(string strFileStream)
		{
			_DSZPdfReaderEvents_AfterSignEvent e = new _DSZPdfReaderEvents_AfterSignEvent(strFileStream);
			parent.RaiseOnAfterSign(parent, e);
		}
		/// <summary>
		/// Rectangle values are forwarded without conversion; no answer returns to the control.
		/// </summary>
		public virtual void WhenTextFound(int nPage, int nLeft, int nTop, int nRight, int nBottom)
		{
			_DSZPdfReaderEvents_WhenTextFoundEvent e = new _DSZPdfReaderEvents_WhenTextFoundEvent(nPage, nLeft, nTop, nRight, nBottom);
			parent.RaiseOnWhenTextFound(parent, e);
		}
		public virtual void AfterDeleteSeal(string strFileStream)
		{
			_DSZPdfReaderEvents_AfterDeleteSealEvent e = new _DSZPdfReaderEvents_AfterDeleteSealEvent(strFileStream);
			parent.RaiseOnAfterDeleteSeal(parent, e);
		}
	} // EOD
}
