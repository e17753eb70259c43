/*
 * Receives the control's COM events through the _DHWNJPostilEvents interface and relays each one,
 * with its sender and argument object unchanged, to the matching internal RaiseOn method of the
 * owning AxVALTEVIAPostil. Besides that owner reference it holds no state, so which handlers run
 * is decided entirely by the owner's delegate fields.
 */
namespace AxSelteFen
{
    using SelteFen;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Implementing the interop event interface is what lets ConnectionPointCookie attach an
    /// instance to the control; CreateSink creates one instance per call.
    /// </summary>
    internal class AxVALTEVIAPostilEventMulticaster : _DHWNJPostilEvents
    {
        /// <summary>
        /// Set once in the constructor and never replaced; each method dereferences it, so it has
        /// to be non-null.
        /// </summary>
        private AxVALTEVIAPostil parent;

        /// <summary>
        /// The host passes itself here, which ties the sink's lifetime to the host that created it.
        /// </summary>
        public AxVALTEVIAPostilEventMulticaster(AxVALTEVIAPostil parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// DispId 1 maps this method to the control's dispatch id for NotifyClick.
        /// </summary>
        [DispId(1)
        ]
        public void NotifyClick(object sender, _DHWNJPostilEvents_NotifyClickEvent e)
        {
            // Passes sender and e as received; no copying or filtering happens in between.
            this.parent.RaiseOnNotifyClick(sender, e);
        }

        public void NotifyChangeValue(object sender, _DHWNJPostilEvents_NotifyChangeValueEvent e)
        {
            this.parent.RaiseOnNotifyChangeValue(sender, e);
        }

        public void NotifyReset(object sender, _DHWNJPostilEvents_NotifyResetEvent e)
        {
            this.parent.RaiseOnNotifyReset(sender, e);
        }

        public void NotifySumbit(object sender, _DHWNJPostilEvents_NotifySumbitEvent e)
        {
            this.parent.RaiseOnNotifySumbit(sender, e);
        }

        public void NotifyDocOpened(object sender, _DHWNJPostilEvents_NotifyDocOpenedEvent e)
        {
            this.parent.RaiseOnNotifyDocOpened(sender, e);
        }

        /// <summary>
        /// Plain EventArgs events follow the same relay, with no payload added.
        /// </summary>
        public void NotifyChangePage(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyChangePage(sender, e);
        }

        public void NotifyCtrlReady(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyCtrlReady(sender, e);
        }

        public void NotifyChangeCurrUser(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyChangeCurrUser(sender, e);
        }

        public void NotifyCloseDoc(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyCloseDoc(sender, e);
        }

        public void NotifyChangePenColor(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyChangePenColor(sender, e);
        }

        public void NotifyChangePenWidth(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyChangePenWidth(sender, e);
        }

        public void NotifyMenuMsg(object sender, _DHWNJPostilEvents_NotifyMenuMsgEvent e)
        {
            this.parent.RaiseOnNotifyMenuMsg(sender, e);
        }

        public void NotifyModifyStatus(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyModifyStatus(sender, e);
        }

        public void NotifyFullScreen(object sender, EventArgs e)
        {
            this.parent.RaiseOnNotifyFullScreen(sender, e);
        }

        public void NotifyPosChange(object sender, _DHWNJPostilEvents_NotifyPosChangeEvent e)
        {
            this.parent.RaiseOnNotifyPosChange(sender, e);
        }

        public void NotifySelect(object sender, _DHWNJPostilEvents_NotifySelectEvent e)
        {
            this.parent.RaiseOnNotifySelect(sender, e);
        }

        public void JSNotifyMenuMsg(object sender, _DHWNJPostilEvents_JSNotifyMenuMsgEvent e)
        {
            this.parent.RaiseOnJSNotifyMenuMsg(sender, e);
        }

        /// <summary>
        /// Before and after action events go to separate RaiseOn methods and so to separate
        /// subscriber lists.
        /// </summary>
        public void NotifyBeforeAction(object sender, _DHWNJPostilEvents_NotifyBeforeActionEvent e)
        {
            this.parent.RaiseOnNotifyBeforeAction(sender, e);
        }

        public void JSNotifyBeforeAction(object sender, _DHWNJPostilEvents_JSNotifyBeforeActionEvent e)
        {
            this.parent.RaiseOnJSNotifyBeforeAction(sender, e);
        }

        public void NotifyLineAction(object sender, _DHWNJPostilEvents_NotifyLineActionEvent e)
        {
            this.parent.RaiseOnNotifyLineAction(sender, e);
        }

        public void NotifyDocumentEvent(object sender, _DHWNJPostilEvents_NotifyDocumentEventEvent e)
        {
            this.parent.RaiseOnNotifyDocumentEvent(sender, e);
        }

        /// <summary>
        /// The last relay; every method in this class is a single forwarding call.
        /// </summary>
        public void NotifyAfterAction(object sender, _DHWNJPostilEvents_NotifyAfterActionEvent e)
        {
            this.parent.RaiseOnNotifyAfterAction(sender, e);
        }
    }
}
