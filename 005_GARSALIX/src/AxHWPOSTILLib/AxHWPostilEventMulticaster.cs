namespace AxHWPOSTILLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink handed to the control's connection point; it handles no events, so nothing from the
    /// control reaches the parent.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHWPostilEventMulticaster : HWPOSTILLib._DHWPostilEvents
    {
        private AxHWPostil parent;

        public AxHWPostilEventMulticaster(AxHWPostil parent)
        {
            this.parent = parent;
        }
    }

    /// <summary>
    ///_DHWPostilEvents_JSNotifyBeforeActionEvent
    ///</summary>
    public class _DHWPostilEvents_JSNotifyBeforeActionEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_JSNotifyMenuMsgEvent
    ///</summary>
    public class _DHWPostilEvents_JSNotifyMenuMsgEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyAfterActionEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyAfterActionEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyAsyncCallEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyAsyncCallEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyBeforeActionEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyBeforeActionEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyChangeStatusEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyChangeStatusEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyChangeValueEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyChangeValueEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyClickEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyClickEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyDocOpenedEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyDocOpenedEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyDocumentEventEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyDocumentEventEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyLineActionEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyLineActionEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyMenuMsgEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyMenuMsgEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyMultiTouchEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyMultiTouchEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyPosChangeEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyPosChangeEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyPressPenEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyPressPenEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifyResetEvent
    ///</summary>
    public class _DHWPostilEvents_NotifyResetEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifySelectEvent
    ///</summary>
    public class _DHWPostilEvents_NotifySelectEvent
    {
    }

    /// <summary>
    ///_DHWPostilEvents_NotifySumbitEvent
    ///</summary>
    public class _DHWPostilEvents_NotifySumbitEvent
    {
    }
}
