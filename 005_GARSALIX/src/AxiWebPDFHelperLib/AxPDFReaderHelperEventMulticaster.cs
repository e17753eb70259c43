// Of the AxPDFReaderHelper wrapper, the event multicaster (AxPDFReaderHelperEventMulticaster), which forwards each
// _IPDFReaderHelperEvents event to the wrapper's RaiseOn... method and the event-argument classes of the events that
// carry data: named by the wrapper, held by no file.
namespace AxiWebPDFHelperLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPDFReaderHelperEventMulticaster : iWebPDFHelperLib._IPDFReaderHelperEvents
    {
        private AxPDFReaderHelper parent;

        public AxPDFReaderHelperEventMulticaster(AxPDFReaderHelper parent)
        {
            this.parent = parent;
        }

        public virtual void OnAddSignature(int Index)
        {
            _IPDFReaderHelperEvents_OnAddSignatureEvent e = new _IPDFReaderHelperEvents_OnAddSignatureEvent(Index);
            this.parent.RaiseOnOnAddSignature(this.parent, e);
        }

        public virtual void OnClose()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClose(this.parent, e);
        }

        public virtual void OnCreate()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnCreate(this.parent, e);
        }

        public virtual void OnDelSignature(int Index)
        {
            _IPDFReaderHelperEvents_OnDelSignatureEvent e = new _IPDFReaderHelperEvents_OnDelSignatureEvent(Index);
            this.parent.RaiseOnOnDelSignature(this.parent, e);
        }

        public virtual void OnDestroy()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDestroy(this.parent, e);
        }

        public virtual void OnKeyPress(int Key, int Status)
        {
            _IPDFReaderHelperEvents_OnKeyPressEvent e = new _IPDFReaderHelperEvents_OnKeyPressEvent(Key, Status);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
        }

        public virtual void OnMenuClick(int ToolsCode, string ToolsCaption)
        {
            _IPDFReaderHelperEvents_OnMenuClickEvent e = new _IPDFReaderHelperEvents_OnMenuClickEvent(ToolsCode, ToolsCaption);
            this.parent.RaiseOnOnMenuClick(this.parent, e);
        }

        public virtual void OnModSignature(int Index, bool Valide)
        {
            _IPDFReaderHelperEvents_OnModSignatureEvent e = new _IPDFReaderHelperEvents_OnModSignatureEvent(Index, Valide);
            this.parent.RaiseOnOnModSignature(this.parent, e);
        }

        public virtual void OnOpen()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnOpen(this.parent, e);
        }

        public virtual void OnPageNoChange(int PageNo)
        {
            _IPDFReaderHelperEvents_OnPageNoChangeEvent e = new _IPDFReaderHelperEvents_OnPageNoChangeEvent(PageNo);
            this.parent.RaiseOnOnPageNoChange(this.parent, e);
        }

        public virtual void OnPostilCancel()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPostilCancel(this.parent, e);
        }

        public virtual void OnPostilFinish()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPostilFinish(this.parent, e);
        }

        public virtual void OnSnapShot()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnSnapShot(this.parent, e);
        }

        public virtual void OnStatus(string StatusInfo)
        {
            _IPDFReaderHelperEvents_OnStatusEvent e = new _IPDFReaderHelperEvents_OnStatusEvent(StatusInfo);
            this.parent.RaiseOnOnStatus(this.parent, e);
        }

        public virtual void OnToolsClick(int ToolsCode, string ToolsCaption)
        {
            _IPDFReaderHelperEvents_OnToolsClickEvent e = new _IPDFReaderHelperEvents_OnToolsClickEvent(ToolsCode, ToolsCaption);
            this.parent.RaiseOnOnToolsClick(this.parent, e);
        }

        public virtual void OnViewChange()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnViewChange(this.parent, e);
        }

        public virtual void OnWebOpenAfter()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnWebOpenAfter(this.parent, e);
        }

        public virtual void OnWebSaveAfter()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnWebSaveAfter(this.parent, e);
        }
    }

    public class _IPDFReaderHelperEvents_OnAddSignatureEvent
    {
        public int Index;

        public _IPDFReaderHelperEvents_OnAddSignatureEvent(int Index)
        {
            this.Index = Index;
        }
    }

    public class _IPDFReaderHelperEvents_OnDelSignatureEvent
    {
        public int Index;

        public _IPDFReaderHelperEvents_OnDelSignatureEvent(int Index)
        {
            this.Index = Index;
        }
    }

    public class _IPDFReaderHelperEvents_OnKeyPressEvent
    {
        public int Key;
        public int Status;

        public _IPDFReaderHelperEvents_OnKeyPressEvent(int Key, int Status)
        {
            this.Key = Key;
            this.Status = Status;
        }
    }

    public class _IPDFReaderHelperEvents_OnMenuClickEvent
    {
        public int ToolsCode;
        public string ToolsCaption;

        public _IPDFReaderHelperEvents_OnMenuClickEvent(int ToolsCode, string ToolsCaption)
        {
            this.ToolsCode = ToolsCode;
            this.ToolsCaption = ToolsCaption;
        }
    }

    public class _IPDFReaderHelperEvents_OnModSignatureEvent
    {
        public int Index;
        public bool Valide;

        public _IPDFReaderHelperEvents_OnModSignatureEvent(int Index, bool Valide)
        {
            this.Index = Index;
            this.Valide = Valide;
        }
    }

    public class _IPDFReaderHelperEvents_OnPageNoChangeEvent
    {
        public int PageNo;

        public _IPDFReaderHelperEvents_OnPageNoChangeEvent(int PageNo)
        {
            this.PageNo = PageNo;
        }
    }

    public class _IPDFReaderHelperEvents_OnStatusEvent
    {
        public string StatusInfo;

        public _IPDFReaderHelperEvents_OnStatusEvent(string StatusInfo)
        {
            this.StatusInfo = StatusInfo;
        }
    }

    public class _IPDFReaderHelperEvents_OnToolsClickEvent
    {
        public int ToolsCode;
        public string ToolsCaption;

        public _IPDFReaderHelperEvents_OnToolsClickEvent(int ToolsCode, string ToolsCaption)
        {
            this.ToolsCode = ToolsCode;
            this.ToolsCaption = ToolsCaption;
        }
    }
}
