/*
 * Bridges events from a COM PDF signing control into .NET. The multicaster implements the
 * control's COM event interface, and each callback wraps its arguments and forwards them to the
 * owning AxBELVOVIAPdfSignCtrl. Callbacks that carry a value wrap it in one of the small holder
 * classes declared first, while the rest send a new System.EventArgs. Every forward passes the
 * parent itself as sender, so subscribers see the control, not the multicaster, as the event
 * source. The multicaster keeps no state besides its parent reference, so each callback is handled
 * on its own, in whatever order the COM control fires them.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxWelviLio
{ 
   /// <summary>
   /// Holds the file path passed to OnOpenFile; it derives from no base class and exposes its value
   /// as a public writable field rather than a property.
   /// </summary>
   public class _DSZCAPdfSignCtrlEvents_OnOpenFileEvent
   {
  
      public string lpctstrOpenFilePath;
     public _DSZCAPdfSignCtrlEvents_OnOpenFileEvent(string lpctstrOpenFilePath)
     {
        // The constructor only stores the value, so a null path stays null and an empty path stays
        // empty.
        this.lpctstrOpenFilePath = lpctstrOpenFilePath;
     }
  }

  /// <summary>
  /// Holds the waiting-type code from OnStartWaiting exactly as the COM control sends it, with no
  /// range check or conversion.
  /// </summary>
  public class _DSZCAPdfSignCtrlEvents_OnStartWaitingEvent
  {
  
     public int lWaitingType;
     public _DSZCAPdfSignCtrlEvents_OnStartWaitingEvent(int lWaitingType)
     {
        this.lWaitingType = lWaitingType;
     }
  }

  /// <summary>
  /// Holds the result code of OnEndWait; the integer is copied from the COM call as is.
  /// </summary>
  public class _DSZCAPdfSignCtrlEvents_OnEndWaitEvent
  {
  
     public int lRet;
     public _DSZCAPdfSignCtrlEvents_OnEndWaitEvent(int lRet)
     {
        this.lRet = lRet;
     }
  }

  /// <summary>
  /// Holds the bookmark state code of OnBookMarkSwitch, passed through without validation.
  /// </summary>
  public class _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEvent
  {
  
     public int lCurState;
     public _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEvent(int lCurState)
     {
        this.lCurState = lCurState;
     }
  }

  /// <summary>
  /// Holds the page number of OnPageNoChanged exactly as the control reports it, and no offset or
  /// conversion is applied here.
  /// </summary>
  public class _DSZCAPdfSignCtrlEvents_OnPageNoChangedEvent
  {
  
     public int lNewPageNo;
     public _DSZCAPdfSignCtrlEvents_OnPageNoChangedEvent(int lNewPageNo)
     {
        this.lNewPageNo = lNewPageNo;
     }
  }

  /// <summary>
  /// Holds the code of OnDeleteSeal; it has the same shape as the OnEndWait holder but is a
  /// separate type, so handlers for the two events take different argument types.
  /// </summary>
  public class _DSZCAPdfSignCtrlEvents_OnDeleteSealEvent
  {
  
     public int lRet;
     public _DSZCAPdfSignCtrlEvents_OnDeleteSealEvent(int lRet)
     {
        this.lRet = lRet;
     }
  }

/// <summary>
/// ClassInterfaceType.None stops COM from generating a class interface, so the control reaches this
/// sink only through the _DSZCAPdfSignCtrlEvents interface it implements.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
  public class AxBELVOVIAPdfSignCtrlEventMulticaster : WelviLio._DSZCAPdfSignCtrlEvents
     {

        /// <summary>
        /// The control every callback is forwarded to; it is set once in the constructor and must
        /// not be null, or the first callback throws a NullReferenceException.
        /// </summary>
        private AxBELVOVIAPdfSignCtrl parent;

        /// <summary>
        /// Takes the control that will receive every forwarded event.
        /// </summary>
        public AxBELVOVIAPdfSignCtrlEventMulticaster(AxBELVOVIAPdfSignCtrl parent)
        {
            this.parent = parent;
        }

    /// -------------------------------------------------------------------------
    /// <summary>
	///	打开文件之后所调函数;
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnOpenFile(string lpctstrOpenFilePath)
        {
           _DSZCAPdfSignCtrlEvents_OnOpenFileEvent e = new _DSZCAPdfSignCtrlEvents_OnOpenFileEvent(lpctstrOpenFilePath);
           // The parent is both the target and the sender, so handlers see the control as the
           // source of the event.
           parent.RaiseOnOnOpenFile(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 异步盖章完成后同步到浏览器端;
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnDoSealSuccess()
        {
           // Callbacks without data still build a new EventArgs on each call, so subscribers keep
           // the usual sender-plus-arguments handler shape.
           System.EventArgs e = new System.EventArgs();
           parent.RaiseOnOnDoSealSuccess(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 显示盖章过程的等待时间; 
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnStartWaiting(int lWaitingType)
        {
           _DSZCAPdfSignCtrlEvents_OnStartWaitingEvent e = new _DSZCAPdfSignCtrlEvents_OnStartWaitingEvent(lWaitingType);
           // lWaitingType reaches subscribers unchanged, so any comparison against the waiting
           // codes happens in their handlers.
           parent.RaiseOnOnStartWaiting(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 结束ActiveX等待过程;
    /// ================== 等待状态常量定义 ==================
    /// # define WAITING_PUBSEAL_BEGIN					0x00000106
    /// # define WAITING_PUBSEAL_AFTERSETHOST				0x00000107
    /// # define WAITING_PUBSEAL_BEFORESAVEPDF			0x00000109
    /// # define	WAITING_PUBSEAL_END						0x00000110
    /// # define WAITING_PUBSEAL_ENDWITHOUTSETSEAL		0x00000111
    /// # define WAITING_PUBSEAL_BEFORESETBLACKWHITE  	0x00000112			
    /// # define WAITING_PUBSEAL_BEGINDOWNLOAD		    0x00000113
    /// # define WAITING_PUBSEAL_ENDDOWNLOAD			    0x00000114
    /// # define WAITING_PUBSEAL_BEGINMERGETEMPFILE	    0x00000115
    /// # define WAITING_PUBSEAL_ENDMERGETEMPFILE		    0x00000116
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnEndWait(int lRet)
        {
           _DSZCAPdfSignCtrlEvents_OnEndWaitEvent e = new _DSZCAPdfSignCtrlEvents_OnEndWaitEvent(lRet);
           // lRet goes through untouched, and any meaning for its number is left to the
           // subscriber.
           parent.RaiseOnOnEndWait(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 盖公章之前所调函数;
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnPrePubSeal()
        {
           System.EventArgs e = new System.EventArgs();
           parent.RaiseOnOnPrePubSeal(parent, e);
        }

         /// <summary>
         /// Save-as notification with no data; it forwards exactly like the other parameterless
         /// callbacks.
         /// </summary>
         public virtual void OnSaveAs()
         {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnSaveAs(parent, e);
         }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 盖骑缝章前所调函数
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnPrePrivSeal()
        {
           System.EventArgs e = new System.EventArgs();
           parent.RaiseOnOnPrePrivSeal(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 盖页眉页脚签章前的调用
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnPrePagingSeal()
        {
           System.EventArgs e = new System.EventArgs();
           parent.RaiseOnOnPrePagingSeal(parent, e);
        }
    /// -------------------------------------------------------------------------
    /// <summary>
    /// 书签状态切换事件;
    /// ===============================================
    /// 书签工具加载完成
    /// # define BOOKMARKCHANGE_STATE_LOADCOMPLETE	1001
    /// BOOKMARK工具栏加载完成，BOOKMARK状态变为"检索"状态；
    /// # define BOOKMARKCHANGE_STATE_OUTLINE			1002
    /// BOOKMARK状态变为"大纲"状态
    /// # define BOOKMARKCHANGE_STATE_PAGE			1003
    /// BOOKMARK状态变为"页面"状态，此时PDF阅读文档是单页视图；
    /// # define BOOKMARKCHANGE_STATE_SEACH			1004
    /// BOOKMARK状态变为"检索"状态；
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnBookMarkSwitch(int lCurState)
        {
           _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEvent e = new _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEvent(lCurState);
           // lCurState is forwarded unchanged, so matching it against the bookmark state codes is
           // up to the handler.
           parent.RaiseOnOnBookMarkSwitch(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 文档当前页面发生改变的响应函数，可根据参数查看文档当前为第几页;
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnPageNoChanged(int lNewPageNo)
        {
           _DSZCAPdfSignCtrlEvents_OnPageNoChangedEvent e = new _DSZCAPdfSignCtrlEvents_OnPageNoChangedEvent(lNewPageNo);
           // The new page number is wrapped and forwarded in the same call that the control makes,
           // with no buffering or merging of repeated changes.
           parent.RaiseOnOnPageNoChanged(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 手写签批盖章之前的调用
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void OnPreHandWrite()
        {
           System.EventArgs e = new System.EventArgs();
           parent.RaiseOnOnPreHandWrite(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 单击的响应
    /// </summary>
    /// -------------------------------------------------------------------------
        public virtual void Click()
        {
           // Click is the only callback here that forwards to RaiseOnClickEvent rather than to a
           // RaiseOnOn or RaiseOnAfter method, so any renaming on the parent must keep this
           // pairing.
           System.EventArgs e = new System.EventArgs();
           parent.RaiseOnClickEvent(parent, e);
        }

    /// -------------------------------------------------------------------------
    /// <summary>
    /// 印章删除事件
    /// lRet: 
    /// TYPE_COMON = 0; // 印章类型 通用印章
	/// TYPE_TEXT =2; // 印章类型 文字版式印章
	/// TYPE_PUBLIC =16; // 印章类型 公章
	/// TYPE_PRIVATE=17; // 印章类型 普通骑缝章
	/// TYPE_PRIVATE_PAGING=34; // 印章类型 页码骑缝章
	/// TYPE_PAGING=32;  // 印章类型 页码章
	/// TYPE_PAGING_GRADIENT=37; // 印章类型 页码渐进骑缝章
	/// TYPE_LBRAPHLIC=17; // 印章类型 公安印章
	/// TYPE_SIGN=3;	//印章类型 签名印章
    /// TYPE_CUSTOM=64;	//	印章类型 自定义长印章
    /// TYPE_PUNCHSEAL=65;	//	印章类型 骑缝长印章
    /// </summary>
    /// -------------------------------------------------------------------------
       public virtual void OnDeleteSeal(int lRet)
       {
          _DSZCAPdfSignCtrlEvents_OnDeleteSealEvent e = new _DSZCAPdfSignCtrlEvents_OnDeleteSealEvent(lRet);
          // The seal code is forwarded unchanged, and the type table above is not applied here.
          parent.RaiseOnOnDeleteSeal(parent, e);
        }

	    /// <summary>
	    /// The After callbacks from here on carry no data. Each forwards a new EventArgs to its own
	    /// Raise method on the parent, and they differ only in which parent method they call.
	    /// </summary>
	    public virtual void AfterOpenFile()
	    {
	       System.EventArgs e = new System.EventArgs();
	       parent.RaiseOnAfterOpenFile(parent, e);
	    }

       public virtual void AfterCloseFile()
       {
          System.EventArgs e = new System.EventArgs();
          parent.RaiseOnAfterCloseFile(parent, e);
        }
       public virtual void AfterSignPDF()
       {
          System.EventArgs e = new System.EventArgs();
          parent.RaiseOnAfterSignPDF(parent, e);
        }
       public virtual void AfterDelSignature()
       {
          System.EventArgs e = new System.EventArgs();
          parent.RaiseOnAfterDelSignature(parent, e);
        }
       public virtual void AfterControlReady()
       {
          System.EventArgs e = new System.EventArgs();
          parent.RaiseOnAfterControlReady(parent, e);
        }
       public virtual void AfterAddComment()
       {
          System.EventArgs e = new System.EventArgs();
          parent.RaiseOnAfterAddComment(parent, e);
        }
       public virtual void AfterDelComment()
       {
          System.EventArgs e = new System.EventArgs();
          // Like every callback in this sink, this returns nothing to the COM control, so a
          // handler's outcome cannot be reported back through it.
          parent.RaiseOnAfterDelComment(parent, e);
       }
   }
}
