/*
 * Declares eighteen handler delegates for _DHWPostilEvents in sender-plus-args form, each paired
 * with its own ...Event args type. Fourteen of them have counterparts with the same suffix in
 * AxSelteFen under the _DHWNJPostilEvents prefix. Because those are different types, code shared
 * between the two namespaces must be written once for each.
 */
namespace AxHWPOSTILLib
{
    /// <summary>
    /// JSNotifyBeforeAction and NotifyBeforeAction are distinct delegate types with distinct args,
    /// as are JSNotifyMenuMsg and NotifyMenuMsg, so a handler for one of a pair cannot serve the
    /// other.
    /// </summary>
    public delegate void _DHWPostilEvents_JSNotifyBeforeActionEventHandler(object sender, _DHWPostilEvents_JSNotifyBeforeActionEvent e);

    public delegate void _DHWPostilEvents_JSNotifyMenuMsgEventHandler(object sender, _DHWPostilEvents_JSNotifyMenuMsgEvent e);

    public delegate void _DHWPostilEvents_NotifyAfterActionEventHandler(object sender, _DHWPostilEvents_NotifyAfterActionEvent e);

    /// <summary>
    /// HW-only event, together with ChangeStatus, MultiTouch and PressPen; there is no VALTEVIA
    /// equivalent.
    /// </summary>
    public delegate void _DHWPostilEvents_NotifyAsyncCallEventHandler(object sender, _DHWPostilEvents_NotifyAsyncCallEvent e);

    /// <summary>
    /// NotifyBeforeAction and NotifyAfterAction are separate events; subscribing to one gives no
    /// calls for the other.
    /// </summary>
    public delegate void _DHWPostilEvents_NotifyBeforeActionEventHandler(object sender, _DHWPostilEvents_NotifyBeforeActionEvent e);

    public delegate void _DHWPostilEvents_NotifyChangeStatusEventHandler(object sender, _DHWPostilEvents_NotifyChangeStatusEvent e);

    public delegate void _DHWPostilEvents_NotifyChangeValueEventHandler(object sender, _DHWPostilEvents_NotifyChangeValueEvent e);

    public delegate void _DHWPostilEvents_NotifyClickEventHandler(object sender, _DHWPostilEvents_NotifyClickEvent e);

    public delegate void _DHWPostilEvents_NotifyDocOpenedEventHandler(object sender, _DHWPostilEvents_NotifyDocOpenedEvent e);

    /// <summary>
    /// The doubled Event in this name comes from the event name NotifyDocumentEvent itself.
    /// </summary>
    public delegate void _DHWPostilEvents_NotifyDocumentEventEventHandler(object sender, _DHWPostilEvents_NotifyDocumentEventEvent e);

    public delegate void _DHWPostilEvents_NotifyLineActionEventHandler(object sender, _DHWPostilEvents_NotifyLineActionEvent e);

    public delegate void _DHWPostilEvents_NotifyMenuMsgEventHandler(object sender, _DHWPostilEvents_NotifyMenuMsgEvent e);

    public delegate void _DHWPostilEvents_NotifyMultiTouchEventHandler(object sender, _DHWPostilEvents_NotifyMultiTouchEvent e);

    public delegate void _DHWPostilEvents_NotifyPosChangeEventHandler(object sender, _DHWPostilEvents_NotifyPosChangeEvent e);

    public delegate void _DHWPostilEvents_NotifyPressPenEventHandler(object sender, _DHWPostilEvents_NotifyPressPenEvent e);

    public delegate void _DHWPostilEvents_NotifyResetEventHandler(object sender, _DHWPostilEvents_NotifyResetEvent e);

    public delegate void _DHWPostilEvents_NotifySelectEventHandler(object sender, _DHWPostilEvents_NotifySelectEvent e);

    public delegate void _DHWPostilEvents_NotifySumbitEventHandler(object sender, _DHWPostilEvents_NotifySumbitEvent e);
}
