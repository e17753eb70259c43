// Of the AxWebPDFCtrl wrapper, the event multicaster (AxWebPDFCtrlEventMulticaster), which forwards each
// _IWebPDFCtrlEvents event to the wrapper's RaiseOn... method and the event-argument classes of the events that carry
// data: named by the wrapper, held by no file.
namespace AxWebPDFLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxWebPDFCtrlEventMulticaster : WebPDFLib._IWebPDFCtrlEvents
    {
        private AxWebPDFCtrl parent;

        public AxWebPDFCtrlEventMulticaster(AxWebPDFCtrl parent)
        {
            this.parent = parent;
        }

        public virtual void OnSaveNetFileError(System.Int32 errorCode, System.String message)
        {
            _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent e = new _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent(errorCode, message);
            this.parent.RaiseOnOnSaveNetFileError(this.parent, e);
        }

        public virtual void OnNetFileSaved(System.String result)
        {
            _IWebPDFCtrlEvents_OnNetFileSavedEvent e = new _IWebPDFCtrlEvents_OnNetFileSavedEvent(result);
            this.parent.RaiseOnOnNetFileSaved(this.parent, e);
        }

        public virtual void OnFileOpened(System.Boolean success)
        {
            _IWebPDFCtrlEvents_OnFileOpenedEvent e = new _IWebPDFCtrlEvents_OnFileOpenedEvent(success);
            this.parent.RaiseOnOnFileOpened(this.parent, e);
        }

        public virtual void OnInsertResult(System.Int32 resultCode, System.String message)
        {
            _IWebPDFCtrlEvents_OnInsertResultEvent e = new _IWebPDFCtrlEvents_OnInsertResultEvent(resultCode, message);
            this.parent.RaiseOnOnInsertResult(this.parent, e);
        }

        public virtual void OnSealDeleted(System.Boolean success)
        {
            _IWebPDFCtrlEvents_OnSealDeletedEvent e = new _IWebPDFCtrlEvents_OnSealDeletedEvent(success);
            this.parent.RaiseOnOnSealDeleted(this.parent, e);
        }
    }

    public class _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent
    {
        public System.Int32 errorCode;
        public System.String message;

        public _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent(System.Int32 errorCode, System.String message)
        {
            this.errorCode = errorCode;
            this.message = message;
        }
    }

    public class _IWebPDFCtrlEvents_OnNetFileSavedEvent
    {
        public System.String result;

        public _IWebPDFCtrlEvents_OnNetFileSavedEvent(System.String result)
        {
            this.result = result;
        }
    }

    public class _IWebPDFCtrlEvents_OnFileOpenedEvent
    {
        public System.Boolean success;

        public _IWebPDFCtrlEvents_OnFileOpenedEvent(System.Boolean success)
        {
            this.success = success;
        }
    }

    public class _IWebPDFCtrlEvents_OnInsertResultEvent
    {
        public System.Int32 resultCode;
        public System.String message;

        public _IWebPDFCtrlEvents_OnInsertResultEvent(System.Int32 resultCode, System.String message)
        {
            this.resultCode = resultCode;
            this.message = message;
        }
    }

    public class _IWebPDFCtrlEvents_OnSealDeletedEvent
    {
        public System.Boolean success;

        public _IWebPDFCtrlEvents_OnSealDeletedEvent(System.Boolean success)
        {
            this.success = success;
        }
    }
}
