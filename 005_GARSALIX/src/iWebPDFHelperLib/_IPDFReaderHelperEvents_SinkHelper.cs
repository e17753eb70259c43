/*
 * Forwards the PDF reader helper's 18 COM event callbacks to .NET delegates held in public fields,
 * one field per event. Each callback checks its own field and, when it is set, passes its
 * arguments through unchanged and in the same order. When the field is null, the call is ignored.
 * The constructor starts every delegate at null and the cookie at 0, so a new helper forwards
 * nothing until outside code assigns the fields it needs.
 */
namespace iWebPDFHelperLib
{
    using iWebPDFHelperLib;
    using System;
    using System.Runtime.InteropServices;

    // https://msdn.microsoft.com/en-us/en-en/library/system.runtime.interopservices.classinterfacetype(v=vs.110).aspx
    //  ClassInterfaceType.None -> A ClassInterface was not generated for the class, and the class must implement an explicitly defined interface to supply exposed member information.
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPDFReaderHelperEvents_SinkHelper : _IPDFReaderHelperEvents
    {
        /// <summary>
        /// Public so that outside code can assign a handler directly. Each field pairs with the
        /// callback method of the same event name below.
        /// </summary>
        public _IPDFReaderHelperEvents_OnAddSignatureEventHandler m_OnAddSignatureDelegate;
        public _IPDFReaderHelperEvents_OnCloseEventHandler m_OnCloseDelegate;
        public _IPDFReaderHelperEvents_OnCreateEventHandler m_OnCreateDelegate;
        public _IPDFReaderHelperEvents_OnDelSignatureEventHandler m_OnDelSignatureDelegate;
        public _IPDFReaderHelperEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public _IPDFReaderHelperEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public _IPDFReaderHelperEvents_OnMenuClickEventHandler m_OnMenuClickDelegate;
        public _IPDFReaderHelperEvents_OnModSignatureEventHandler m_OnModSignatureDelegate;
        public _IPDFReaderHelperEvents_OnOpenEventHandler m_OnOpenDelegate;
        public _IPDFReaderHelperEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate;
        public _IPDFReaderHelperEvents_OnPostilCancelEventHandler m_OnPostilCancelDelegate;
        public _IPDFReaderHelperEvents_OnPostilFinishEventHandler m_OnPostilFinishDelegate;
        public _IPDFReaderHelperEvents_OnSnapShotEventHandler m_OnSnapShotDelegate;
        public _IPDFReaderHelperEvents_OnStatusEventHandler m_OnStatusDelegate;
        public _IPDFReaderHelperEvents_OnToolsClickEventHandler m_OnToolsClickDelegate;
        public _IPDFReaderHelperEvents_OnViewChangeEventHandler m_OnViewChangeDelegate;
        public _IPDFReaderHelperEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate;
        public _IPDFReaderHelperEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate;
        /// <summary>
        /// Starts at 0 and is never read inside this class. It is public so that outside code can
        /// store and read it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create helpers. Setting the fields to null
        /// repeats the runtime defaults and makes the empty starting state explicit.
        /// </summary>
        internal _IPDFReaderHelperEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCreateDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnStatusDelegate = null;
            this.m_OnOpenDelegate = null;
            this.m_OnCloseDelegate = null;
            this.m_OnAddSignatureDelegate = null;
            this.m_OnDelSignatureDelegate = null;
            this.m_OnModSignatureDelegate = null;
            this.m_OnMenuClickDelegate = null;
            this.m_OnToolsClickDelegate = null;
            this.m_OnPageNoChangeDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnSnapShotDelegate = null;
            this.m_OnWebOpenAfterDelegate = null;
            this.m_OnWebSaveAfterDelegate = null;
            this.m_OnPostilFinishDelegate = null;
            this.m_OnPostilCancelDelegate = null;
            this.m_OnViewChangeDelegate = null;
        }

        /// <summary>
        /// If no handler is assigned, the null check makes the callback return quietly instead of
        /// throwing a NullReferenceException back into the COM caller. Every other callback follows
        /// the same pattern.
        /// </summary>
        public void OnAddSignature(int Index)
        {
            if (this.m_OnAddSignatureDelegate != null)
            {
                this.m_OnAddSignatureDelegate(Index);
            }
        }

        public void OnClose()
        {
            if (this.m_OnCloseDelegate != null)
            {
                this.m_OnCloseDelegate();
            }
        }

        public void OnCreate()
        {
            if (this.m_OnCreateDelegate != null)
            {
                this.m_OnCreateDelegate();
            }
        }

        public void OnDelSignature(int Index)
        {
            if (this.m_OnDelSignatureDelegate != null)
            {
                this.m_OnDelSignatureDelegate(Index);
            }
        }

        public void OnDestroy()
        {
            if (this.m_OnDestroyDelegate != null)
            {
                this.m_OnDestroyDelegate();
            }
        }

        /// <summary>
        /// Key and Status are passed through in that order, so a call OnKeyPress(13, 0) reaches the
        /// delegate as (13, 0).
        /// </summary>
        public void OnKeyPress(int Key, int Status)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(Key, Status);
            }
        }

        /// <summary>
        /// Menu clicks and tools clicks both carry a code and a caption, but they go to separate
        /// delegates. A handler on one never sees the other.
        /// </summary>
        public void OnMenuClick(int ToolsCode, string ToolsCaption)
        {
            if (this.m_OnMenuClickDelegate != null)
            {
                this.m_OnMenuClickDelegate(ToolsCode, ToolsCaption);
            }
        }

        /// <summary>
        /// The bool argument is forwarded as received, with no check against Index.
        /// </summary>
        public void OnModSignature(int Index, bool Valide)
        {
            if (this.m_OnModSignatureDelegate != null)
            {
                this.m_OnModSignatureDelegate(Index, Valide);
            }
        }

        public void OnOpen()
        {
            if (this.m_OnOpenDelegate != null)
            {
                this.m_OnOpenDelegate();
            }
        }

        /// <summary>
        /// PageNo is forwarded unchanged, with no range check or conversion here.
        /// </summary>
        public void OnPageNoChange(int PageNo)
        {
            if (this.m_OnPageNoChangeDelegate != null)
            {
                this.m_OnPageNoChangeDelegate(PageNo);
            }
        }

        public void OnPostilCancel()
        {
            if (this.m_OnPostilCancelDelegate != null)
            {
                this.m_OnPostilCancelDelegate();
            }
        }

        public void OnPostilFinish()
        {
            if (this.m_OnPostilFinishDelegate != null)
            {
                this.m_OnPostilFinishDelegate();
            }
        }
        /// <summary>
        /// Parameterless callbacks such as this one only invoke their delegate when it is set.
        /// </summary>
        public void OnSnapShot()
        {
            if (this.m_OnSnapShotDelegate != null)
            {
                this.m_OnSnapShotDelegate();
            }
        }

        /// <summary>
        /// StatusInfo is passed on exactly as received, including null or empty strings.
        /// </summary>
        public void OnStatus(string StatusInfo)
        {
            if (this.m_OnStatusDelegate != null)
            {
                this.m_OnStatusDelegate(StatusInfo);
            }
        }

        public void OnToolsClick(int ToolsCode, string ToolsCaption)
        {
            if (this.m_OnToolsClickDelegate != null)
            {
                this.m_OnToolsClickDelegate(ToolsCode, ToolsCaption);
            }
        }

        public void OnViewChange()
        {
            if (this.m_OnViewChangeDelegate != null)
            {
                this.m_OnViewChangeDelegate();
            }
        }

        public void OnWebOpenAfter()
        {
            if (this.m_OnWebOpenAfterDelegate != null)
            {
                this.m_OnWebOpenAfterDelegate();
            }
        }

        /// <summary>
        /// Like OnWebOpenAfter, this takes no arguments and only invokes its delegate when one is
        /// assigned.
        /// </summary>
        public void OnWebSaveAfter()
        {
            if (this.m_OnWebSaveAfterDelegate != null)
            {
                this.m_OnWebSaveAfterDelegate();
            }
        }
    }
}
