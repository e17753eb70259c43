/*
 * Declares fourteen handler delegates for _DHWNJPostilEvents in sender-plus-args form. The set
 * matches the one in AxHWPOSTILLib minus NotifyAsyncCall, NotifyChangeStatus, NotifyMultiTouch and
 * NotifyPressPen, so code ported from that namespace must drop its handlers for those four.
 */
namespace AxSelteFen
{
    /// <summary>
    /// The VALTEVIA and HW postil namespaces declare near-identical event sets; the type names differ
    /// only in their prefix.
    /// </summary>
    public delegate void _DHWNJPostilEvents_JSNotifyBeforeActionEventHandler(object sender, _DHWNJPostilEvents_JSNotifyBeforeActionEvent e);

    /// <summary>
    /// JSNotifyMenuMsg and NotifyMenuMsg are separate delegate types, as are the two BeforeAction
    /// delegates, so a handler for one cannot be attached to its pair.
    /// </summary>
    public delegate void _DHWNJPostilEvents_JSNotifyMenuMsgEventHandler(object sender, _DHWNJPostilEvents_JSNotifyMenuMsgEvent e);

    /// <summary>
    /// NotifyAfterAction has no JS-prefixed counterpart, unlike NotifyBeforeAction and
    /// NotifyMenuMsg.
    /// </summary>
    public delegate void _DHWNJPostilEvents_NotifyAfterActionEventHandler(object sender, _DHWNJPostilEvents_NotifyAfterActionEvent e);

    public delegate void _DHWNJPostilEvents_NotifyBeforeActionEventHandler(object sender, _DHWNJPostilEvents_NotifyBeforeActionEvent e);

    public delegate void _DHWNJPostilEvents_NotifyChangeValueEventHandler(object sender, _DHWNJPostilEvents_NotifyChangeValueEvent e);

    public delegate void _DHWNJPostilEvents_NotifyClickEventHandler(object sender, _DHWNJPostilEvents_NotifyClickEvent e);

    public delegate void _DHWNJPostilEvents_NotifyDocOpenedEventHandler(object sender, _DHWNJPostilEvents_NotifyDocOpenedEvent e);

    /// <summary>
    /// The doubled Event in this name comes from the event name NotifyDocumentEvent.
    /// </summary>
    public delegate void _DHWNJPostilEvents_NotifyDocumentEventEventHandler(object sender, _DHWNJPostilEvents_NotifyDocumentEventEvent e);

    public delegate void _DHWNJPostilEvents_NotifyLineActionEventHandler(object sender, _DHWNJPostilEvents_NotifyLineActionEvent e);

    public delegate void _DHWNJPostilEvents_NotifyMenuMsgEventHandler(object sender, _DHWNJPostilEvents_NotifyMenuMsgEvent e);

    public delegate void _DHWNJPostilEvents_NotifyPosChangeEventHandler(object sender, _DHWNJPostilEvents_NotifyPosChangeEvent e);

    public delegate void _DHWNJPostilEvents_NotifyResetEventHandler(object sender, _DHWNJPostilEvents_NotifyResetEvent e);

    public delegate void _DHWNJPostilEvents_NotifySelectEventHandler(object sender, _DHWNJPostilEvents_NotifySelectEvent e);

    public delegate void _DHWNJPostilEvents_NotifySumbitEventHandler(object sender, _DHWNJPostilEvents_NotifySumbitEvent e);
}
