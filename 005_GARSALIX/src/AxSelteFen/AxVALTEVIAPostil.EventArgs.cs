// Of the AxVALTEVIAPostil wrapper, the event-argument classes of the events that carry data: named by the wrapper,
// held by no file.
namespace AxSelteFen
{
    public class _DHWNJPostilEvents_NotifyClickEvent
    {
        public System.String PostilName;

        public _DHWNJPostilEvents_NotifyClickEvent(System.String PostilName)
        {
            this.PostilName = PostilName;
        }
    }

    public class _DHWNJPostilEvents_NotifyChangeValueEvent
    {
        public System.String PostilName;
        public System.String bsmName;

        public _DHWNJPostilEvents_NotifyChangeValueEvent(System.String PostilName, System.String bsmName)
        {
            this.PostilName = PostilName;
            this.bsmName = bsmName;
        }
    }

    public class _DHWNJPostilEvents_NotifyResetEvent
    {
        public System.String PostilName;

        public _DHWNJPostilEvents_NotifyResetEvent(System.String PostilName)
        {
            this.PostilName = PostilName;
        }
    }

    public class _DHWNJPostilEvents_NotifySumbitEvent
    {
        public System.String Name;

        public _DHWNJPostilEvents_NotifySumbitEvent(System.String Name)
        {
            this.Name = Name;
        }
    }

    public class _DHWNJPostilEvents_NotifyDocOpenedEvent
    {
        public System.Int32 iStatus;

        public _DHWNJPostilEvents_NotifyDocOpenedEvent(System.Int32 iStatus)
        {
            this.iStatus = iStatus;
        }
    }

    public class _DHWNJPostilEvents_NotifyMenuMsgEvent
    {
        public System.Int32 iMenu;
        public System.Int32 iResult;

        public _DHWNJPostilEvents_NotifyMenuMsgEvent(System.Int32 iMenu, System.Int32 iResult)
        {
            this.iMenu = iMenu;
            this.iResult = iResult;
        }
    }

    public class _DHWNJPostilEvents_NotifyPosChangeEvent
    {
        public System.String PostilName;

        public _DHWNJPostilEvents_NotifyPosChangeEvent(System.String PostilName)
        {
            this.PostilName = PostilName;
        }
    }

    public class _DHWNJPostilEvents_NotifySelectEvent
    {
        public System.String PostilName;
        public System.Int32 iType;

        public _DHWNJPostilEvents_NotifySelectEvent(System.String PostilName, System.Int32 iType)
        {
            this.PostilName = PostilName;
            this.iType = iType;
        }
    }

    public class _DHWNJPostilEvents_JSNotifyMenuMsgEvent
    {
        public System.Int32 iMenu;

        public _DHWNJPostilEvents_JSNotifyMenuMsgEvent(System.Int32 iMenu)
        {
            this.iMenu = iMenu;
        }
    }

    public class _DHWNJPostilEvents_NotifyBeforeActionEvent
    {
        public System.Int32 iPageNumber;
        public System.Int32 iOffset;
        public System.String PostilValue;
        public System.String PostilName;
        public System.Int32 iAction;

        public _DHWNJPostilEvents_NotifyBeforeActionEvent(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName, System.Int32 iAction)
        {
            this.iPageNumber = iPageNumber;
            this.iOffset = iOffset;
            this.PostilValue = PostilValue;
            this.PostilName = PostilName;
            this.iAction = iAction;
        }
    }

    public class _DHWNJPostilEvents_JSNotifyBeforeActionEvent
    {
        public System.Int32 iPageNumber;
        public System.Int32 iOffset;
        public System.String PostilValue;
        public System.String PostilName;

        public _DHWNJPostilEvents_JSNotifyBeforeActionEvent(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName)
        {
            this.iPageNumber = iPageNumber;
            this.iOffset = iOffset;
            this.PostilValue = PostilValue;
            this.PostilName = PostilName;
        }
    }

    public class _DHWNJPostilEvents_NotifyLineActionEvent
    {
        public System.Int32 iPageNumber;
        public System.Int32 iOffset;
        public System.Int32 iAction;

        public _DHWNJPostilEvents_NotifyLineActionEvent(System.Int32 iPageNumber, System.Int32 iOffset, System.Int32 iAction)
        {
            this.iPageNumber = iPageNumber;
            this.iOffset = iOffset;
            this.iAction = iAction;
        }
    }

    public class _DHWNJPostilEvents_NotifyDocumentEventEvent
    {
        public System.String bsmValue;

        public _DHWNJPostilEvents_NotifyDocumentEventEvent(System.String bsmValue)
        {
            this.bsmValue = bsmValue;
        }
    }

    public class _DHWNJPostilEvents_NotifyAfterActionEvent
    {
        public System.Int32 iPageNumber;
        public System.Int32 iOffset;
        public System.String PostilValue;
        public System.String PostilName;

        public _DHWNJPostilEvents_NotifyAfterActionEvent(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName)
        {
            this.iPageNumber = iPageNumber;
            this.iOffset = iOffset;
            this.PostilValue = PostilValue;
            this.PostilName = PostilName;
        }
    }
}
