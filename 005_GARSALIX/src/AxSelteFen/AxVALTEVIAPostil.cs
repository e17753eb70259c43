/*
 * Hosts an ActiveX document control inside Windows Forms through AxHost and exposes its interface
 * as ordinary .NET methods, properties and events. AttachInterfaces stores the created control's
 * interface in ocx. Every public wrapper method and property accessor first checks ocx and throws
 * InvalidActiveXStateException while it is null; otherwise it forwards its arguments unchanged and
 * returns the control's own result. CreateSink connects an AxVALTEVIAPostilEventMulticaster to the
 * control's _DHWNJPostilEvents connection point, and DetachSink disconnects it. COM events reach
 * the multicaster, which calls the internal RaiseOn methods here, and those invoke the delegates
 * that callers attached through the public events.
 */
namespace AxSelteFen
{
    using SelteFen;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes NotifyClick the event the designer wires up on a double-click.
    /// ClsidAttribute repeats the CLSID string that the constructor passes to AxHost, so the two
    /// strings must be changed together.
    /// </summary>
    [DefaultEvent("NotifyClick"), DesignTimeVisible(true), AxHost.ClsidAttribute("{ec31b0f3-9a21-4859-aba9-11a35efe6379}")]
    public class AxVALTEVIAPostil : AxHost
    {
        /// <summary>
        /// Typed interface to the running control. It is assigned only in AttachInterfaces and
        /// stays null until then, or for good if the cast there fails, which is why every wrapper
        /// tests it before use.
        /// </summary>
        private SelteFen._DHWNJPostil ocx;
        /// <summary>
        /// Sink object built in CreateSink. It keeps a back reference to this host and turns each
        /// incoming COM event into a call to the matching RaiseOn method.
        /// </summary>
        private AxVALTEVIAPostilEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle created in CreateSink and released in DetachSink. It stays null if
        /// CreateSink failed before its assignment.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Holds the NotifyClick subscribers. The event's add accessor combines into it and
        /// RaiseOnNotifyClick invokes it; it is null while nobody subscribes.
        /// </summary>
        private _DHWNJPostilEvents_NotifyClickEventHandler lj;
        /// <summary>
        /// Backs NotifyChangeValue and is read only by RaiseOnNotifyChangeValue.
        /// </summary>
        private _DHWNJPostilEvents_NotifyChangeValueEventHandler lk;
        /// <summary>
        /// Backs NotifyReset and is read by RaiseOnNotifyReset.
        /// </summary>
        private _DHWNJPostilEvents_NotifyResetEventHandler ll;
        /// <summary>
        /// Backs NotifySumbit and is read by RaiseOnNotifySumbit; the event keeps that spelling on
        /// both the interop side and here.
        /// </summary>
        private _DHWNJPostilEvents_NotifySumbitEventHandler lm;
        /// <summary>
        /// Backs NotifyDocOpened and is read by RaiseOnNotifyDocOpened.
        /// </summary>
        private _DHWNJPostilEvents_NotifyDocOpenedEventHandler ln;
        /// <summary>
        /// Backs NotifyChangePage. This is the first of the plain EventHandler fields, whose events
        /// carry only sender and EventArgs.
        /// </summary>
        private EventHandler lo;
        /// <summary>
        /// Backs NotifyChangeCurrUser and is read by RaiseOnNotifyChangeCurrUser.
        /// </summary>
        private EventHandler lp;
        /// <summary>
        /// Backs NotifyCloseDoc and is read by RaiseOnNotifyCloseDoc.
        /// </summary>
        private EventHandler lq;
        /// <summary>
        /// Backs NotifyChangePenColor, which pairs with the CurrPenColor property.
        /// </summary>
        private EventHandler lr;
        /// <summary>
        /// Backs NotifyChangePenWidth, which pairs with the CurrPenWidth property.
        /// </summary>
        private EventHandler ls;
        /// <summary>
        /// Backs NotifyCtrlReady and is read by RaiseOnNotifyCtrlReady.
        /// </summary>
        private EventHandler lt;
        /// <summary>
        /// Backs NotifyMenuMsg; the JavaScript-style variant JSNotifyMenuMsg uses lz instead.
        /// </summary>
        private _DHWNJPostilEvents_NotifyMenuMsgEventHandler lu;
        /// <summary>
        /// Backs NotifyModifyStatus and is read by RaiseOnNotifyModifyStatus.
        /// </summary>
        private EventHandler lv;
        /// <summary>
        /// Backs NotifyFullScreen, which pairs with the ShowFullScreen property.
        /// </summary>
        private EventHandler lw;
        /// <summary>
        /// Backs NotifyPosChange and is read by RaiseOnNotifyPosChange.
        /// </summary>
        private _DHWNJPostilEvents_NotifyPosChangeEventHandler lx;
        /// <summary>
        /// Backs NotifySelect and is read by RaiseOnNotifySelect.
        /// </summary>
        private _DHWNJPostilEvents_NotifySelectEventHandler ly;
        /// <summary>
        /// Backs JSNotifyMenuMsg, kept separate from lu so each event has its own subscriber list.
        /// </summary>
        private _DHWNJPostilEvents_JSNotifyMenuMsgEventHandler lz;
        /// <summary>
        /// Backs NotifyBeforeAction; the JS variant uses mb.
        /// </summary>
        private _DHWNJPostilEvents_NotifyBeforeActionEventHandler ma;
        /// <summary>
        /// Backs JSNotifyBeforeAction and is read by RaiseOnJSNotifyBeforeAction.
        /// </summary>
        private _DHWNJPostilEvents_JSNotifyBeforeActionEventHandler mb;
        /// <summary>
        /// Backs NotifyLineAction and is read by RaiseOnNotifyLineAction.
        /// </summary>
        private _DHWNJPostilEvents_NotifyLineActionEventHandler mc;
        /// <summary>
        /// Backs NotifyDocumentEvent and is read by RaiseOnNotifyDocumentEvent.
        /// </summary>
        private _DHWNJPostilEvents_NotifyDocumentEventEventHandler md;
        /// <summary>
        /// Backs NotifyAfterAction, the counterpart of ma on the after side.
        /// </summary>
        private _DHWNJPostilEvents_NotifyAfterActionEventHandler me;

        /// <summary>
        /// AxHost creates the ActiveX object from this CLSID string. ocx is not set here but later
        /// in AttachInterfaces, so calling any wrapper from a constructor, this one or a derived
        /// one, would throw InvalidActiveXStateException.
        /// </summary>
        public AxVALTEVIAPostil() : base("ec31b0f3-9a21-4859-aba9-11a35efe6379")
        {
            // Registers AboutBox as AxHost's about-box callback, so showing the box goes through
            // the same ocx check and throws while the control is not attached.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Passes the control's int result back untouched. The wrapper gives the number no meaning
        /// of its own, so callers compare it against the control's conventions.
        /// </summary>
        public virtual int AcceptAllRevisions()
        {
            // ocx is null before AttachInterfaces has run or after its cast failed. The exception
            // then names this method and MethodInvoke, which tells a caller the control was not
            // yet usable, not that the arguments were bad.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AcceptAllRevisions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AcceptAllRevisions();
        }

        /// <summary>
        /// Both strings go to the control as given. This class keeps no copy of document
        /// properties, so reading them back always asks the control.
        /// </summary>
        public virtual int AddDocProperty(string pcName, string pcValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDocProperty(pcName, pcValue);
        }

        /// <summary>
        /// Four arguments are forwarded in the same order the interop method declares. The wrapper
        /// checks neither the int nor the page string against PageCount.
        /// </summary>
        public virtual int AddQifengSeal(int lFrom, string pcPages, string pcOriSealName, string pcSealName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddQifengSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQifengSeal(lFrom, pcPages, pcOriSealName, pcSealName);
        }

        /// <summary>
        /// Void, so the caller gets no status. A null ocx throws here too, including when AxHost
        /// invokes it through the delegate set in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Forwards with no arguments and returns the control's int. The wrapper records nothing
        /// between BeforeConvert, BeforeConvertEx and this call, so any pairing between them is
        /// kept only by the control.
        /// </summary>
        public virtual int AfterConvert()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AfterConvert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AfterConvert();
        }

        /// <summary>
        /// Custom add and remove accessors store subscribers in me instead of a compiler-generated
        /// field, so RaiseOnNotifyAfterAction can reach them. Synchronized locks on this instance
        /// for each accessor call, which serializes concurrent subscribe and unsubscribe calls.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyAfterActionEventHandler NotifyAfterAction
        {
            // Delegate.Combine appends value to the invocation list. Adding handlers A, B and then
            // A again gives A, B, A, so A runs twice per event; a null value leaves the list as it
            // was.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.me = (_DHWNJPostilEvents_NotifyAfterActionEventHandler)
                    Delegate.Combine(this.me, value);
            }
            // Delegate.Remove drops the last occurrence of value, so from A, B, A it leaves A, B.
            // Removing a handler that was never added changes nothing, and removing the only one
            // sets me back to null.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.me = (_DHWNJPostilEvents_NotifyAfterActionEventHandler)
                    Delegate.Remove(this.me, value);
            }
        }

        /// <summary>
        /// Both accessors go straight to the control, so a read returns what the control holds now,
        /// not a cached copy. DispId 21 ties the property to the control's dispatch id, and Hidden
        /// keeps the designer from serializing it into generated code.
        /// </summary>
        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AppendTipInfo
        {
            get
            {
                // The getter reports PropertyGet and the setter PropertySet, so the exception
                // shows whether a read or a write came too early.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AppendTipInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AppendTipInfo;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AppendTipInfo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AppendTipInfo = value;
            }
        }

        /// <summary>
        /// Forwards one paper name string. BeforeConvertEx is the overload-like sibling that takes
        /// width and height as two ints instead.
        /// </summary>
        public virtual int BeforeConvert(string pcPaperName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeforeConvert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeforeConvert(pcPaperName);
        }

        /// <summary>
        /// Both ints are passed as they are, with no unit conversion or range check on this side.
        /// </summary>
        public virtual int BeforeConvertEx(int lPaperWidth, int lPaperHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeforeConvertEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeforeConvertEx(lPaperWidth, lPaperHeight);
        }

        /// <summary>
        /// Returns an int, not a bool. Redo returns void, so a caller that wants to know in advance
        /// has to test this value itself.
        /// </summary>
        public virtual int CanRedo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanRedo();
        }

        /// <summary>
        /// Undo and UndoAll are both void, so this int is the only result a caller gets on the undo
        /// side of this wrapper.
        /// </summary>
        public virtual int CanUndo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanUndo();
        }

        /// <summary>
        /// Old and new strings are handed to the control in that order. This class neither stores
        /// nor inspects them.
        /// </summary>
        public virtual int ChangeCurrUserPwd(string pcOldPwd, string pcNewPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeCurrUserPwd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeCurrUserPwd(pcOldPwd, pcNewPwd);
        }

        /// <summary>
        /// The int flag goes through without conversion. The close itself happens inside the
        /// control, and any NotifyCloseDoc that follows reaches handlers through the sink, not
        /// through this return value.
        /// </summary>
        public virtual int CloseDoc(int blReqSaved)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseDoc(blReqSaved);
        }

        /// <summary>
        /// Void call; whatever the copy produces happens inside the control, and nothing comes back
        /// to this wrapper.
        /// </summary>
        public virtual void CopySelectText()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CopySelectText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopySelectText();
        }

        /// <summary>
        /// Builds the sink and connects it to the control's _DHWNJPostilEvents connection point;
        /// this is how the public events get their calls from the control. It passes ocx as the
        /// source, so it relies on AttachInterfaces having run first. If ocx is null or the
        /// connection is refused, the exception is caught and dropped: method calls still work, but
        /// events from the control are not delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this host so that its COM-facing methods can call back
                // into the internal RaiseOn methods.
                this.eventMulticaster = new AxVALTEVIAPostilEventMulticaster(this);
                // cookie is assigned only after the connection call returns, so if that call
                // throws, cookie keeps its earlier value, which is null on the first attempt.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, 
                    typeof(_DHWNJPostilEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Read and write both pass through. The int is whatever code the control uses for its
        /// current action; the wrapper attaches no meaning to it.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrAction
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrAction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrAction;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrAction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrAction = value;
            }
        }

        /// <summary>
        /// Forwarded both ways with no validation on the .NET side, so an unsupported value is
        /// refused, if at all, only by the control.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrDocType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrDocType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrDocType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrDocType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrDocType = value;
            }
        }

        /// <summary>
        /// The setter forwards the int without checking it against PageCount. Any bound, and
        /// whether counting starts at zero or one, is decided by the control.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrPage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrPage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrPage = value;
            }
        }

        /// <summary>
        /// Uses plain EventHandler. The multicaster passes sender and EventArgs through unchanged,
        /// so handlers learn nothing beyond the fact that the event fired.
        /// </summary>
        public event EventHandler NotifyCloseDoc
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lq = (EventHandler)Delegate.Combine(this.lq, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lq = (EventHandler)Delegate.Remove(this.lq, value);
            }
        }

        /// <summary>
        /// Same plain pattern, backed by lt. If CreateSink failed, handlers added here are stored
        /// but never called.
        /// </summary>
        public event EventHandler NotifyCtrlReady
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lt = (EventHandler)Delegate.Combine(this.lt, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lt = (EventHandler)Delegate.Remove(this.lt, value);
            }
        }

        /// <summary>
        /// The int colour is passed through as is. The wrapper does no packing or unpacking of
        /// colour components, so the caller must use the control's own encoding.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrPenColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrPenColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrPenColor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrPenColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrPenColor = value;
            }
        }

        /// <summary>
        /// Raised through the sink and RaiseOnNotifyChangePenColor. Handlers get no colour in the
        /// arguments and must read CurrPenColor if they need the new value.
        /// </summary>
        public event EventHandler NotifyChangePenColor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lr = (EventHandler)Delegate.Combine(this.lr, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lr = (EventHandler)Delegate.Remove(this.lr, value);
            }
        }

        /// <summary>
        /// This property is short, unlike the int pen colour, so callers must cast when they assign
        /// from int arithmetic.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CurrPenWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrPenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrPenWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrPenWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrPenWidth = value;
            }
        }

        /// <summary>
        /// Handlers receive only EventArgs and read CurrPenWidth for the value.
        /// </summary>
        public event EventHandler NotifyChangePenWidth
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ls = (EventHandler)Delegate.Combine(this.ls, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ls = (EventHandler)Delegate.Remove(this.ls, value);
            }
        }

        /// <summary>
        /// The name goes to the control, which does any deletion itself; nothing in this class
        /// touches the file system.
        /// </summary>
        public virtual int DeleteLocalFile(string pcFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteLocalFile(pcFileName);
        }

        /// <summary>
        /// The note name string is forwarded and the control's int comes back unchanged.
        /// </summary>
        public virtual int DeleteNote(string strNoteName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteNote(strNoteName);
        }

        /// <summary>
        /// The page index is forwarded without being checked against PageCount.
        /// </summary>
        public virtual int DeletePage(int lPage)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeletePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeletePage(lPage);
        }

        /// <summary>
        /// Disconnects the sink so the control stops calling the multicaster. If CreateSink never
        /// assigned cookie, the call throws on null and the catch absorbs it, as it absorbs any
        /// failure from Disconnect itself.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The cast from GetOcx to the typed interface is the only place ocx is set. If GetOcx or
        /// the cast throws, the catch leaves ocx null, and from then on every wrapper throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A hard cast: if the object does not implement the interface, it throws
                // InvalidCastException, which the catch below absorbs.
                this.ocx = (SelteFen._DHWNJPostil)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// hDC is passed as an int by value. The caller owns that handle and must keep it valid for
        /// the duration of the call, because this wrapper neither creates nor releases it.
        /// </summary>
        public virtual int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawFirstPage(hDC, lLeft, lTop, lWidth, lHeight);
        }

        /// <summary>
        /// A plain pass-through int property at dispatch id 16. InputHotKey is a separate method
        /// and does not read this value on the .NET side.
        /// </summary>
        [DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EnableHotKey
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableHotKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableHotKey;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableHotKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableHotKey = value;
            }
        }

        /// <summary>
        /// ForceSignType2 further down is a separate property at dispatch id 0xae (174). The two
        /// are not linked in this class.
        /// </summary>
        [DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ForceSignType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForceSignType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceSignType = value;
            }
        }

        /// <summary>
        /// Returns short, where most methods here return int. The user and password strings are
        /// forwarded in one call and never kept by this class.
        /// </summary>
        public virtual short FtpConnect(string strURL, int lPort, string strUser, string strPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FtpConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpConnect(strURL, lPort, strUser, strPwd);
        }

        /// <summary>
        /// A short result comes back; the wrapper does not track whether FtpConnect succeeded
        /// before, so calling this while unconnected is left to the control.
        /// </summary>
        public virtual short FtpDisConnect()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FtpDisConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpDisConnect();
        }

        /// <summary>
        /// Argument order is remote then local, the reverse of FtpPutFile, which is easy to swap by
        /// mistake.
        /// </summary>
        public virtual short FtpGetFile(string strRemoteFile, string strLocalFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FtpGetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpGetFile(strRemoteFile, strLocalFile);
        }

        /// <summary>
        /// Local then remote, followed by the short overwrite flag, which is passed without
        /// conversion.
        /// </summary>
        public virtual short FtpPutFile(string strLocalFile, string strRemoteFile, short blOverWrite)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FtpPutFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpPutFile(strLocalFile, strRemoteFile, blOverWrite);
        }

        /// <summary>
        /// Takes no path; GetFileSize below is the variant that receives a path string.
        /// </summary>
        public virtual int GetCurrFileSize()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrFileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrFileSize();
        }

        /// <summary>
        /// The result comes back as one string in a single marshalled call, so its length grows
        /// with the document.
        /// </summary>
        public virtual string GetCurrFileBase64()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrFileBase64();
        }

        /// <summary>
        /// The int goes back as is; the wrapper does not turn it into flags or an enum.
        /// </summary>
        public virtual int GetCurrUserAccess()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrUserAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrUserAccess();
        }

        /// <summary>
        /// String result straight from the control; this class caches no user state.
        /// </summary>
        public virtual string GetCurrUserID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrUserID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrUserID();
        }

        /// <summary>
        /// plServerID is ref: the caller's variable goes in and receives whatever the control
        /// writes, while the string comes back as the return value. JSGetCurrServer is the variant
        /// without the ref parameter.
        /// </summary>
        public virtual string GetCurrServer(ref int plServerID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrServer(ref plServerID);
        }

        /// <summary>
        /// Returns the control's string. The RemoteAddr property is a separate settable member and
        /// is not consulted by this wrapper.
        /// </summary>
        public virtual string GetUserRemoteAddr()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserRemoteAddr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserRemoteAddr();
        }

        /// <summary>
        /// The full text is marshalled back as a single string.
        /// </summary>
        public virtual string GetDocText()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDocText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocText();
        }

        /// <summary>
        /// Returns object, so the caller has to cast it. The wrapper neither tracks nor releases
        /// the COM object behind it.
        /// </summary>
        public virtual object GetDocumentObject()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDocumentObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocumentObject();
        }

        /// <summary>
        /// Takes the int code and returns the control's text for it; this wrapper keeps no table of
        /// messages.
        /// </summary>
        public virtual string GetErrorString(int lErrorNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorString(lErrorNo);
        }

        /// <summary>
        /// Named like AddDocProperty's counterpart; the name is forwarded and the int result
        /// returned.
        /// </summary>
        public virtual int DelDocProperty(string pcName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DelDocProperty",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelDocProperty(pcName);
        }

        /// <summary>
        /// Takes the previous name and returns the next, so the position of the enumeration lives
        /// in the caller's loop, not in this class. What value starts and what value ends the
        /// sequence is decided by the control.
        /// </summary>
        public virtual string GetNextDocProperty(string pcPrevName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNextDocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextDocProperty(pcPrevName);
        }

        /// <summary>
        /// Returns short like the other Http methods. Name and file path strings are forwarded in
        /// that order.
        /// </summary>
        public virtual short HttpAddPostFile(string strName, string strFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostFile(strName, strFile);
        }

        /// <summary>
        /// The value is an int here; HttpAddPostString is the string counterpart.
        /// </summary>
        public virtual short HttpAddPostValue(string strName, int lValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostValue(strName, lValue);
        }

        /// <summary>
        /// Same shape as HttpAddPostValue but with a string value.
        /// </summary>
        public virtual short HttpAddPostString(string strName, string szValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostString",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostString(strName, szValue);
        }

        /// <summary>
        /// The plain single-argument load; LoadFileEx, LoadFileBase64 and LoadOriginalFile are the
        /// other loading entry points, each forwarded just as directly.
        /// </summary>
        public virtual int LoadFile(string pcFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFile(pcFileName);
        }
        /// <summary>
        /// Name and value go to the control as strings; the int status comes back unchanged.
        /// </summary>
        public virtual int SetValue(string pcName, string pcValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetValue(pcName, pcValue);
        }

        /// <summary>
        /// The counterpart read by name; SetValue and GetValue share no state in this class.
        /// </summary>
        public virtual string GetValue(string pcName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValue(pcName);
        }

        /// <summary>
        /// Only a name is passed. Which file is attached is decided by the control from its current
        /// document.
        /// </summary>
        public virtual short HttpAddPostCurrFile(string strName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostCurrFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostCurrFile(strName);
        }

        /// <summary>
        /// The buffer arrives as a string and its length as a separate int. The wrapper does not
        /// compare lLen with pbBuffer.Length before forwarding.
        /// </summary>
        public virtual short HttpAddPostBuffer(string strName, string strRelateFile, string pbBuffer, int lLen)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostBuffer(strName, strRelateFile, pbBuffer, lLen);
        }

        /// <summary>
        /// No arguments; the short result is returned without being checked, so a caller that
        /// chains HttpAddPost calls after it must test the value itself.
        /// </summary>
        public virtual short HttpInit()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpInit();
        }

        /// <summary>
        /// The URL string goes in and the control's string response comes back. This class adds no
        /// timeout or retry.
        /// </summary>
        public virtual string HttpPost(string strHttpURL)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HttpPost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpPost(strHttpURL);
        }

        /// <summary>
        /// The int selector goes in and an int colour comes out. SetCustomColour is the void
        /// counterpart.
        /// </summary>
        public virtual int GetCustomColour(int lType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCustomColour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCustomColour(lType);
        }

        /// <summary>
        /// An iterator in the same style as GetNextDocProperty: the caller passes the previous note
        /// id back in on each call, and this class keeps no cursor.
        /// </summary>
        public virtual string GetNextNote(string pcUserID, int lServerID, string pcNoteID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNextNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextNote(pcUserID, lServerID, pcNoteID);
        }

        /// <summary>
        /// Four ref ints receive the note's position and size. Their incoming values are passed to
        /// the control as well, and the int return is separate from them.
        /// </summary>
        public virtual int GetNotePos(string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNotePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNotePos(pcNoteName, ref plLeft, ref plTop, ref plWidth, ref plHeight);
        }

        /// <summary>
        /// One coordinate at a time; GetNotePos returns all four values in a single call.
        /// </summary>
        public virtual int GetNotePosX(string pcName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNotePosX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNotePosX(pcName);
        }

        /// <summary>
        /// Y counterpart of GetNotePosX; both take only the note name.
        /// </summary>
        public virtual int GetNotePosY(string pcName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNotePosY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNotePosY(pcName);
        }

        /// <summary>
        /// Returns the count that bounds the index arguments of the three GetOriginalFile methods
        /// below; the wrapper itself checks no index against it.
        /// </summary>
        public virtual int GetOriginalFileCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFileCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFileCount();
        }

        /// <summary>
        /// The index is forwarded unchecked, so out-of-range handling belongs to the control.
        /// </summary>
        public virtual string GetOriginalFileName(int lOriginalIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFileName(lOriginalIndex);
        }

        /// <summary>
        /// File name first, then index, the reverse of how the index stands alone in the other two
        /// getters.
        /// </summary>
        public virtual int GetOriginalFile(string pcFileName, int lOriginalIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFile(pcFileName, lOriginalIndex);
        }

        /// <summary>
        /// The int type code comes back uninterpreted.
        /// </summary>
        public virtual int GetOriginalFileType(int lOriginalIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFileType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFileType(lOriginalIndex);
        }

        /// <summary>
        /// A method form returning a string; the settable CurrSerialNumber property is a separate
        /// member at dispatch id 0xaf.
        /// </summary>
        public virtual string GetSerialNumber()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSerialNumber();
        }

        /// <summary>
        /// Takes an explicit path, unlike GetCurrFileSize, which takes none.
        /// </summary>
        public virtual int GetFileSize(string strFilePath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileSize(strFilePath);
        }

        /// <summary>
        /// The int and the string go in, and an object comes out that the caller must cast.
        /// </summary>
        public virtual object GetHttpPostData(int lParam, string strParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetHttpPostData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHttpPostData(lParam, strParam);
        }

        /// <summary>
        /// Height of the named note only; GetNotePos returns it together with the other three
        /// values.
        /// </summary>
        public virtual int GetNoteHeight(string pcNoteName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNoteHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteHeight(pcNoteName);
        }

        /// <summary>
        /// The int note type selects what is counted; the count is returned unchanged.
        /// </summary>
        public virtual int GetNoteNum(int lNoteType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNoteNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteNum(lNoteType);
        }

        /// <summary>
        /// Width counterpart of GetNoteHeight.
        /// </summary>
        public virtual int GetNoteWidth(string pcNoteName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNoteWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteWidth(pcNoteName);
        }

        /// <summary>
        /// Page index forwarded without a range check; the int height comes from the control.
        /// </summary>
        public virtual int GetPageHeight(int lPageIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageHeight(lPageIndex);
        }

        /// <summary>
        /// Same as GetPageHeight for width.
        /// </summary>
        public virtual int GetPageWidth(int lPageIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageWidth(lPageIndex);
        }

        /// <summary>
        /// Reads the interop interface's indexer keyed by pcName. It is exposed as a method pair
        /// because C# cannot declare a named indexed property, which is also why a failure reports
        /// MethodInvoke rather than PropertyGet.
        /// </summary>
        public virtual string get_DocProperty(string pcName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_DocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx[pcName];
        }

        /// <summary>
        /// Writes param0 through the same indexer. AddDocProperty is a separate call that returns a
        /// status, while this setter returns nothing.
        /// </summary>
        public virtual void set_DocProperty(string pcName, string param0)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_DocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx[pcName] = param0;
        }

        /// <summary>
        /// Returns short; SetRotateType takes the same name plus a short value.
        /// </summary>
        public virtual short GetRotateType(string pcName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRotateType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRotateType(pcName);
        }

        /// <summary>
        /// The type string goes in and a name string comes out. This class neither creates nor
        /// deletes the file.
        /// </summary>
        public virtual string GetTempFileName(string pcFileType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTempFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTempFileName(pcFileType);
        }

        /// <summary>
        /// Four ref outputs, three int and one short, receive the user's details, while the int
        /// return is separate. Both the id and the server id are needed to name a user.
        /// </summary>
        public virtual int GetUserInfo(string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime,
            ref int plPenColor, ref short psPenWidth)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserInfo(pcUserID, lServerID, ref plUserType, ref plUserLastTime, ref plPenColor,
                ref psPenWidth);
        }

        /// <summary>
        /// A string-returning variant that selects one item by lType instead of filling several
        /// refs.
        /// </summary>
        public virtual string GetUserInfoEx(string pcUserID, int lServerID, int lType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserInfoEx(pcUserID, lServerID, lType);
        }

        /// <summary>
        /// Iterates users: the previous id goes in, and plServerID is both input and output, so the
        /// caller has to keep passing the updated value back in.
        /// </summary>
        public virtual string GetNextUser(string pcUserID, ref int plServerID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNextUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextUser(pcUserID, ref plServerID);
        }

        /// <summary>
        /// The short return and the ref short zoom are two separate outputs. SetPageMode takes the
        /// same two kinds of value as inputs.
        /// </summary>
        public virtual short GetPageMode(ref short sZoomPercent)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageMode(ref sZoomPercent);
        }

        /// <summary>
        /// Five arguments are forwarded in declared order. Its parameter list differs from
        /// SetValueEx, so the two are not symmetric calls.
        /// </summary>
        public virtual string GetValueEx(string pcName, int lValueType, string pcValueName, int lParam, string pcParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetValueEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValueEx(pcName, lValueType, pcValueName, lParam, pcParam);
        }

        /// <summary>
        /// Type, name, page and coordinates are forwarded together; which of them the control
        /// actually uses is decided inside the control.
        /// </summary>
        public virtual int GotoPosition(int lType, string pcName, int lPageIndex, int lPosx, int lPosy)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoPosition(lType, pcName, lPageIndex, lPosx, lPosy);
        }

        /// <summary>
        /// A single int selector is forwarded and the int result returned.
        /// </summary>
        public virtual int GrayData(int lGrayType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GrayData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GrayData(lGrayType);
        }

        /// <summary>
        /// The int state is forwarded without interpretation.
        /// </summary>
        public virtual int HideMenuItem(int lMenuState)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HideMenuItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HideMenuItem(lMenuState);
        }

        /// <summary>
        /// Nine arguments, forwarded unchanged and in order. The string result is what the control
        /// returns, which may differ from pcName.
        /// </summary>
        public virtual string InsertNote2(string pcName, int lNoteType, string pcValue, int lStartPage, 
            int lEndPage, int lTagType, string pcTagName, int lOffset, int lZoom)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertNote2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertNote2(pcName, lNoteType, pcValue, lStartPage, lEndPage, lTagType, pcTagName, lOffset, lZoom);
        }

        /// <summary>
        /// Page index, type and a rectangle given as left, top, width and height; the returned
        /// string comes from the control.
        /// </summary>
        public virtual string InsertNote(string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertNote(pcName, lPageIndex, lType, lPosx, lPosy, lWidth, lHeight);
        }

        /// <summary>
        /// Tag-based placement variant with five arguments, forwarded as they are.
        /// </summary>
        public virtual string InsertNoteEx(string pcName, int lNoteType, int lTagType, string pcTagName, int lLevel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertNoteEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertNoteEx(pcName, lNoteType, lTagType, pcTagName, lLevel);
        }

        /// <summary>
        /// Name and count are forwarded; the count is not checked for zero or negative values here.
        /// </summary>
        public virtual int InsertDepartmentCopy(string strDepName, int lCopys)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertDepartmentCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertDepartmentCopy(strDepName, lCopys);
        }

        /// <summary>
        /// Index, type and size are forwarded; PageCount is not updated by this class, so reading
        /// it afterwards asks the control again.
        /// </summary>
        public virtual int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertEmptyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertEmptyPage(lPageIndex, lType, lWidth, lHeight);
        }

        /// <summary>
        /// Six arguments; the returned string is the control's, which may differ from pcPicName.
        /// </summary>
        public virtual string InsertPicture(string pcPicName, string pcPicValue, int lPage, int lLeft, 
            int lTop, int lZoom)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertPicture(pcPicName, pcPicValue, lPage, lLeft, lTop, lZoom);
        }

        /// <summary>
        /// Separate from the EnableHotKey property; this call forwards only the int type.
        /// </summary>
        public virtual int InputHotKey(int lType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InputHotKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InputHotKey(lType);
        }

        /// <summary>
        /// Five ints pass through unchanged; the wrapper assigns them no meaning.
        /// </summary>
        public virtual int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InternalCmd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InternalCmd(lParam1, lParam2, lParam3, lParam4, lParam5);
        }

        /// <summary>
        /// An int answer, not a bool; compare it against the control's convention.
        /// </summary>
        public virtual int IsLogin()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsLogin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsLogin();
        }

        /// <summary>
        /// IsOpened and IsOpening are separate queries, so a caller polling during a load may need
        /// both.
        /// </summary>
        public virtual int IsOpened()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsOpened", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsOpened();
        }

        /// <summary>
        /// Returns the control's int for the opening state; the wrapper does not wait.
        /// </summary>
        public virtual int IsOpening()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsOpening", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsOpening();
        }

        /// <summary>
        /// The same first three parameters as ProtectObject, which changes protection, while this
        /// call only reads it.
        /// </summary>
        public virtual int IsProtect(string pcName, int lSource, int lType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsProtect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsProtect(pcName, lSource, lType);
        }

        /// <summary>
        /// Read side of the saved state; SetSaved writes it with a short, while this returns an
        /// int.
        /// </summary>
        public virtual int IsSaved()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsSaved", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSaved();
        }

        /// <summary>
        /// Both id and server id identify the user, as in GetUserInfo.
        /// </summary>
        public virtual int IsUserExist(string pcUserID, int lServerID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsUserExist", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsUserExist(pcUserID, lServerID);
        }

        /// <summary>
        /// No ref parameter, unlike GetCurrServer, so only the string result is available.
        /// </summary>
        public virtual string JSGetCurrServer()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("JSGetCurrServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.JSGetCurrServer();
        }

        /// <summary>
        /// Single-argument form of GetNextUser, with no ref server id.
        /// </summary>
        public virtual string JSGetNextUser(string pcUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("JSGetNextUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.JSGetNextUser(pcUserID);
        }

        /// <summary>
        /// Returns only the short mode; the zoom that GetPageMode writes through ref is not
        /// available here.
        /// </summary>
        public virtual short JSGetPageMode()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("JSGetPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.JSGetPageMode();
        }

        /// <summary>
        /// Dispatch id 125; both accessors forward the int unchanged.
        /// </summary>
        [DispId(125), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int JSEnv
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JSEnv",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.JSEnv;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JSEnv",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.JSEnv = value;
            }
        }

        /// <summary>
        /// Dispatch id 126, next to JSEnv; the two are unrelated on the .NET side.
        /// </summary>
        [DispId(126), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int JSValue
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JSValue",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.JSValue;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JSValue",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.JSValue = value;
            }
        }

        /// <summary>
        /// Settable as well as readable, so a caller can overwrite the value before a call; this
        /// class never sets it itself.
        /// </summary>
        [DispId(145), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LastError
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LastError",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastError;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LastError",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LastError = value;
            }
        }

        /// <summary>
        /// Named lVersion on the interop interface as well; the setter forwards any int without a
        /// check.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int lVersion
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("lVersion",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lVersion;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("lVersion",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lVersion = value;
            }
        }

        /// <summary>
        /// Five arguments, including the password string, are forwarded in one call and not kept
        /// here. IsLogin and Logout query and end the session on the control side.
        /// </summary>
        public virtual int Login(string pcUserID, int lUserType, int lUserAccess, string pcPwd, string pcRemoteAddr)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Login",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Login(pcUserID, lUserType, lUserAccess, pcPwd, pcRemoteAddr);
        }

        /// <summary>
        /// Login data is passed as a string with a separate length int; the two are not compared
        /// here.
        /// </summary>
        public virtual int LoginEx(string pcRemoteAddr, string pLoginData, int lDataLen)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoginEx",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoginEx(pcRemoteAddr, pLoginData, lDataLen);
        }

        /// <summary>
        /// No arguments; the int status is returned untouched.
        /// </summary>
        public virtual int Logout()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Logout",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Logout();
        }

        /// <summary>
        /// The whole document arrives as one string argument in a single marshalled call.
        /// </summary>
        public virtual int LoadFileBase64(string pcBase64String)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadFileBase64",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFileBase64(pcBase64String);
        }

        /// <summary>
        /// Takes a file name or URL and a type string, plus the same two int flags that
        /// ConvertToAip receives.
        /// </summary>
        public virtual int LoadFileEx(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadFileEx",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFileEx(pcFileNameOrUrl, pcType, blAddOri, blNormal);
        }

        /// <summary>
        /// Receives the same two int flags as LoadFileEx but no source, so it acts on what the
        /// control already holds.
        /// </summary>
        public virtual int ConvertToAip(int blAddOri, int blNormal)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ConvertToAip",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertToAip(blAddOri, blNormal);
        }

        /// <summary>
        /// Loads into the original-file list that the GetOriginalFile methods read by index.
        /// </summary>
        public virtual int LoadOriginalFile(string pcFileNameOrUrl, string pcType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadOriginalFile",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadOriginalFile(pcFileNameOrUrl, pcType);
        }

        /// <summary>
        /// Eleven ints are forwarded in declared order; a transposed argument compiles silently
        /// because all of them are int.
        /// </summary>
        public virtual int MergerPage(int lColumn, int lRow, int lFlag, int lPageWidth, int lPageHeight,
            int lStartPage, int lEndPage, int lMarginVert, int lMarginHorz, int lSpanVert, int lSpanHorz)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MergerPage",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergerPage(lColumn, lRow, lFlag, lPageWidth, lPageHeight, lStartPage, 
                lEndPage, lMarginVert, lMarginHorz, lSpanVert, lSpanHorz);
        }

        /// <summary>
        /// The start index comes before the file name, the reverse of the name-first order of most
        /// methods here.
        /// </summary>
        public virtual int MergeFile(int lPageStartIndex, string pcFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MergeFile",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeFile(lPageStartIndex, pcFileName);
        }

        /// <summary>
        /// Old name then new name; renaming is done by the control only.
        /// </summary>
        public virtual int ModifyName(string pcOldName, string pcNewName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ModifyName",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyName(pcOldName, pcNewName);
        }

        /// <summary>
        /// DefaultEvent points to this event, so the designer creates a handler for it first.
        /// Subscribers are held in lj.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyClickEventHandler NotifyClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combine works on the current value of lj, and Synchronized makes the read and
                // the write happen under one lock.
                this.lj = (_DHWNJPostilEvents_NotifyClickEventHandler)(
                    Delegate.Combine(this.lj, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lj = (_DHWNJPostilEvents_NotifyClickEventHandler)
                    (Delegate.Remove(this.lj, value));
            }
        }

        /// <summary>
        /// Backed by ma. The JS variant below has its own list, so subscribing here does not
        /// receive JSNotifyBeforeAction.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyBeforeActionEventHandler NotifyBeforeAction
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ma = (_DHWNJPostilEvents_NotifyBeforeActionEventHandler)(
                    Delegate.Combine(this.ma, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ma = (_DHWNJPostilEvents_NotifyBeforeActionEventHandler)(
                    Delegate.Remove(this.ma, value));
            }
        }

        /// <summary>
        /// Separate from NotifyBeforeAction, with its own event argument type and its own field mb.
        /// </summary>
        public event _DHWNJPostilEvents_JSNotifyBeforeActionEventHandler JSNotifyBeforeAction
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mb = (_DHWNJPostilEvents_JSNotifyBeforeActionEventHandler)(
                    Delegate.Combine(this.mb, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mb = (_DHWNJPostilEvents_JSNotifyBeforeActionEventHandler)(
                    Delegate.Remove(this.mb, value));
            }
        }

        /// <summary>
        /// Backed by lk; the argument type comes from the interop assembly and reaches handlers
        /// unchanged.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyChangeValueEventHandler NotifyChangeValue
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lk = (_DHWNJPostilEvents_NotifyChangeValueEventHandler)(
                    Delegate.Combine(this.lk, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lk = (_DHWNJPostilEvents_NotifyChangeValueEventHandler)(
                    Delegate.Remove(this.lk, value));
            }
        }

        /// <summary>
        /// Backed by ln and raised only through the sink, so loads performed before CreateSink
        /// succeeds produce no call here.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyDocOpenedEventHandler NotifyDocOpened
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ln = (_DHWNJPostilEvents_NotifyDocOpenedEventHandler)(
                    Delegate.Combine(this.ln, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ln = (_DHWNJPostilEvents_NotifyDocOpenedEventHandler)(
                    Delegate.Remove(this.ln, value));
            }
        }

        /// <summary>
        /// Backed by md and raised through RaiseOnNotifyDocumentEvent.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyDocumentEventEventHandler NotifyDocumentEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.md = (_DHWNJPostilEvents_NotifyDocumentEventEventHandler)(
                    Delegate.Combine(this.md, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.md = (_DHWNJPostilEvents_NotifyDocumentEventEventHandler)(
                    Delegate.Remove(this.md, value));
            }
        }

        /// <summary>
        /// Backed by mc; its argument object is the one the multicaster received.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyLineActionEventHandler NotifyLineAction
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mc = (_DHWNJPostilEvents_NotifyLineActionEventHandler)(
                    Delegate.Combine(this.mc, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mc = (_DHWNJPostilEvents_NotifyLineActionEventHandler)(
                    Delegate.Remove(this.mc, value));
            }
        }

        /// <summary>
        /// Backed by lu; JSNotifyMenuMsg is a distinct event with its own list.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyMenuMsgEventHandler NotifyMenuMsg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lu = (_DHWNJPostilEvents_NotifyMenuMsgEventHandler)(
                    Delegate.Combine(this.lu, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lu = (_DHWNJPostilEvents_NotifyMenuMsgEventHandler)(
                    Delegate.Remove(this.lu, value));
            }
        }

        /// <summary>
        /// Backed by lz and raised through RaiseOnJSNotifyMenuMsg.
        /// </summary>
        public event _DHWNJPostilEvents_JSNotifyMenuMsgEventHandler JSNotifyMenuMsg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lz = (_DHWNJPostilEvents_JSNotifyMenuMsgEventHandler)(
                    Delegate.Combine(this.lz, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lz = (_DHWNJPostilEvents_JSNotifyMenuMsgEventHandler)(
                    Delegate.Remove(this.lz, value));
            }
        }

        /// <summary>
        /// Plain EventHandler backed by lp; handlers must query the user methods for details.
        /// </summary>
        public event EventHandler NotifyChangeCurrUser
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lp = (EventHandler)(Delegate.Combine(this.lp, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lp = (EventHandler)(Delegate.Remove(this.lp, value));
            }
        }

        /// <summary>
        /// Backed by ly with its own event argument type.
        /// </summary>
        public event _DHWNJPostilEvents_NotifySelectEventHandler NotifySelect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ly = (_DHWNJPostilEvents_NotifySelectEventHandler)(
                    Delegate.Combine(this.ly, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ly = (_DHWNJPostilEvents_NotifySelectEventHandler)(
                    Delegate.Remove(this.ly, value));
            }
        }

        /// <summary>
        /// Backed by lx and raised through RaiseOnNotifyPosChange.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyPosChangeEventHandler NotifyPosChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lx = (_DHWNJPostilEvents_NotifyPosChangeEventHandler)(
                    Delegate.Combine(this.lx, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lx = (_DHWNJPostilEvents_NotifyPosChangeEventHandler)(
                    Delegate.Remove(this.lx, value));
            }
        }

        /// <summary>
        /// Backed by lm; the name keeps the interop spelling Sumbit, so renaming it here would
        /// break existing subscribers.
        /// </summary>
        public event _DHWNJPostilEvents_NotifySumbitEventHandler NotifySumbit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lm = (_DHWNJPostilEvents_NotifySumbitEventHandler)(
                    Delegate.Combine(this.lm, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lm = (_DHWNJPostilEvents_NotifySumbitEventHandler)(
                    Delegate.Remove(this.lm, value));
            }
        }

        /// <summary>
        /// Plain EventHandler backed by lv; IsSaved can be read afterwards for the state itself.
        /// </summary>
        public event EventHandler NotifyModifyStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lv = (EventHandler)(Delegate.Combine(this.lv, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lv = (EventHandler)(Delegate.Remove(this.lv, value));
            }
        }

        /// <summary>
        /// Plain EventHandler backed by lo; CurrPage holds the page, since the arguments carry
        /// none.
        /// </summary>
        public event EventHandler NotifyChangePage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lo = (EventHandler) (Delegate.Combine(this.lo, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lo = (EventHandler) (Delegate.Remove(this.lo, value));
            }
        }

        /// <summary>
        /// Backed by ll and raised through RaiseOnNotifyReset.
        /// </summary>
        public event _DHWNJPostilEvents_NotifyResetEventHandler NotifyReset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ll = (_DHWNJPostilEvents_NotifyResetEventHandler)(
                    Delegate.Combine(this.ll, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ll = (_DHWNJPostilEvents_NotifyResetEventHandler)(
                    Delegate.Remove(this.ll, value));
            }
        }


        /// <summary>
        /// Readable and writable; the setter forwards any int, so whether writing it has an effect
        /// is up to the control.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageCount
        {

            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageCount = value;
            }
        }

        /// <summary>
        /// A pass-through string at dispatch id 15, with no path normalization on this side.
        /// </summary>
        [DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PathName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PathName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PathName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PathName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PathName = value;
            }
        }

        /// <summary>
        /// A string property forwarded unchanged, at dispatch id 157.
        /// </summary>
        [DispId(157), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PdfDllAddr
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PdfDllAddr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PdfDllAddr;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PdfDllAddr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PdfDllAddr = value;
            }
        }

        /// <summary>
        /// An int at dispatch id 12, forwarded without a range check.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Pressurelevel
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Pressurelevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Pressurelevel;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Pressurelevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Pressurelevel = value;
            }
        }

        /// <summary>
        /// Type, password string and int flag are forwarded; the password is not kept by this
        /// class.
        /// </summary>
        public virtual int ProtectDoc(int lType, string pcPwd, int blProtect)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ProtectDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ProtectDoc(lType, pcPwd, blProtect);
        }

        /// <summary>
        /// Name, source and type locate the object as in IsProtect, and the old and new strings
        /// follow.
        /// </summary>
        public virtual int ProtectObject(string pcName, int lSource, int lType, string pcOld, string pcNew)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ProtectObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ProtectObject(pcName, lSource, lType, pcOld, pcNew);
        }

        /// <summary>
        /// Read and write pass through at dispatch id 19; ProtectDoc is the method form that also
        /// takes a password.
        /// </summary>
        [DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ProtectType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProtectType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProtectType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProtectType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProtectType = value;
            }
        }

        /// <summary>
        /// Distinct from Component.DesignMode inherited through AxHost: this value lives in the
        /// control and is read over COM each time.
        /// </summary>
        [DispId(161), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int InDesignMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InDesignMode",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InDesignMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InDesignMode",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InDesignMode = value;
            }
        }

        /// <summary>
        /// Dispatch id 0xa5, which is 165 decimal, given in hex like several others; the accessors
        /// behave the same as the decimal-id ones.
        /// </summary>
        [DispId(0xa5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int InTabSortMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InTabSortMode",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InTabSortMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InTabSortMode",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InTabSortMode = value;
            }
        }

        /// <summary>
        /// Separate from ForceSignType at dispatch id 17; setting one does not change the other in
        /// this class.
        /// </summary>
        [DispId(0xae), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ForceSignType2
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType2",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForceSignType2;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType2",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceSignType2 = value;
            }
        }

        /// <summary>
        /// A settable string; GetSerialNumber is a separate method, and this class does not tie the
        /// two together.
        /// </summary>
        [DispId(0xaf), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrSerialNumber
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrSerialNumber",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrSerialNumber;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrSerialNumber",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrSerialNumber = value;
            }
        }

        /// <summary>
        /// A string property at dispatch id 0xb0 (176), forwarded unchanged.
        /// </summary>
        [DispId(0xb0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrSubjectName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrSubjectName",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrSubjectName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrSubjectName",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrSubjectName = value;
            }
        }

        /// <summary>
        /// Dispatch id 166; a string that goes straight through in both directions.
        /// </summary>
        [DispId(166), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrTextEditUser
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditUser",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrTextEditUser;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditUser",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrTextEditUser = value;
            }
        }

        /// <summary>
        /// An int at dispatch id 0xa8 (168), next to CurrTextEditUser; the two are independent
        /// here.
        /// </summary>
        [DispId(0xa8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrTextEditPRI
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditPRI",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrTextEditPRI;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditPRI",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrTextEditPRI = value;
            }
        }

        /// <summary>
        /// Eight shorts forwarded in order; callers passing int values have to cast each one.
        /// </summary>
        public virtual int PageSetupSet(short shStartPage, short shEndPage, short shMode, short shReserve,
            short shExtendL, short shExtendT, short shExtendR, short shExtendB)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PageSetupSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PageSetupSet(shStartPage, shEndPage, shMode, shReserve, shExtendL, shExtendT, 
                shExtendR, shExtendB);
        }

        /// <summary>
        /// Void; no settings come back, so PageSetupSet is the form that takes explicit values.
        /// </summary>
        public virtual void PageSetup()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PageSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PageSetup();
        }

        /// <summary>
        /// Two int flags, forwarded unchanged; PrintDocEx takes these two flags plus nine more
        /// arguments.
        /// </summary>
        public virtual int PrintDoc(int blPrintNote, int blShowDlg)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintDoc(blPrintNote, blShowDlg);
        }

        /// <summary>
        /// Printer name plus ten ints. The page range arguments are not checked against PageCount
        /// or against each other here.
        /// </summary>
        public virtual int PrintDocEx(string strPrinterName, int blPrintNote, int blShowDlg, int blZoom, 
            int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintDocEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintDocEx(strPrinterName, blPrintNote, blShowDlg, blZoom, lFromPage, lToPage, 
                blOriSize, lCopys, blCollate, blTranFirst, blDulpex);
        }

        /// <summary>
        /// A settable string at dispatch id 104. Login and LoginEx take their own remote-address
        /// argument, and this wrapper does not copy between them.
        /// </summary>
        [DispId(104), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string RemoteAddr
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RemoteAddr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RemoteAddr;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RemoteAddr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RemoteAddr = value;
            }
        }

        /// <summary>
        /// Three ints are forwarded; the int result is returned unchanged.
        /// </summary>
        public virtual int RunCommand(int lCmdType, int lCmdCode, int lRunMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RunCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RunCommand(lCmdType, lCmdCode, lRunMode);
        }

        /// <summary>
        /// Void; check CanRedo beforehand, since no status is returned here.
        /// </summary>
        public virtual void Redo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Redo();
        }

        /// <summary>
        /// Void like Redo; any NotifyChangeValue or similar event that follows arrives through the
        /// sink.
        /// </summary>
        public virtual void RedoAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RedoAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RedoAll();
        }

        /// <summary>
        /// Dispatch id 1, the lowest here; plain pass-through int.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowView
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowView", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowView;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowView", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowView = value;
            }
        }

        /// <summary>
        /// Dispatch id 2; a pass-through int with no bool conversion.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowToolBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowToolBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowToolBar = value;
            }
        }

        /// <summary>
        /// Plain EventHandler backed by lw; ShowFullScreen holds the resulting state.
        /// </summary>
        public event EventHandler NotifyFullScreen
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.lw = (EventHandler)Delegate.Combine(this.lw, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.lw = (EventHandler)Delegate.Remove(this.lw, value);
            }
        }

        /// <summary>
        /// Void; whether the values were accepted shows only by reading GetPageMode afterwards.
        /// </summary>
        public virtual void SetPageMode(short sZoomType, short sZoomPercent)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPageMode(sZoomType, sZoomPercent);
        }

        /// <summary>
        /// Seven arguments, with the whole result returned as one string.
        /// </summary>
        public virtual string SaveAsBase64(string pcSaveType, int lPageStart, int lPageEnd, int lPageWidth,
            int lPageHeight, int lZoomPercent, string pcReserve)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveAsBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsBase64(pcSaveType, lPageStart, lPageEnd, lPageWidth, lPageHeight, lZoomPercent,
                pcReserve);
        }

        /// <summary>
        /// Destination, type and an int flag are forwarded; the int result is returned unchanged.
        /// </summary>
        public virtual int SaveTo(string pcFileNameOrUrl, string pcSaveType, int lClosed)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveTo(pcFileNameOrUrl, pcSaveType, lClosed);
        }

        /// <summary>
        /// Resolution and depth ints are forwarded unchecked, so zero or negative values reach the
        /// control as given.
        /// </summary>
        public virtual int SaveToTiff(string pcFileName, int xDPI, int yDPI, int nBpp, int blGray)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToTiff", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToTiff(pcFileName, xDPI, yDPI, nBpp, blGray);
        }

        /// <summary>
        /// Void; text, case flag and direction flag are forwarded and no match position comes back.
        /// </summary>
        public virtual void SearchText(string pcSearchText, int blMatchCase, int blFindNext)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchText(pcSearchText, blMatchCase, blFindNext);
        }

        /// <summary>
        /// Source, type and page index are forwarded; the index is not checked here.
        /// </summary>
        public virtual int SetBackgroundDoc(string pcFileNameOrUrl, string pcType, int lPageIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBackgroundDoc", 
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetBackgroundDoc(pcFileNameOrUrl, pcType, lPageIndex);
        }

        /// <summary>
        /// The time travels as a string; this class does no parsing or formatting of it.
        /// </summary>
        public virtual int SetCurrTime(string bstDateTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrTime(bstDateTime);
        }

        /// <summary>
        /// User id and server id identify the user as elsewhere; the int flag goes through
        /// unchanged.
        /// </summary>
        public virtual int SetCurrUserVisibilityForUser(string pcUserID, int lServerID, int blDel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrUserVisibilityForUser", 
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrUserVisibilityForUser(pcUserID, lServerID, blDel);
        }

        /// <summary>
        /// The password string is forwarded and not kept.
        /// </summary>
        public virtual int SetCurrUserVisibilityPwd(string pcPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrUserVisibilityPwd", 
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrUserVisibilityPwd(pcPwd);
        }

        /// <summary>
        /// Void counterpart of GetCustomColour, with the same int selector.
        /// </summary>
        public virtual void SetCustomColour(int lType, int lColour)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCustomColour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCustomColour(lType, lColour);
        }

        /// <summary>
        /// Field name, value and sheet name go through in that order.
        /// </summary>
        public virtual int SetFieldValue(string strFieldName, string strValue, string strSheetName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFieldValue(strFieldName, strValue, strSheetName);
        }

        /// <summary>
        /// The by-value counterpart of GetNotePos, with the same four numbers in the same order.
        /// </summary>
        public virtual int SetNotePos(string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetNotePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetNotePos(pcNoteName, lLeft, lTop, lWidth, lHeight);
        }

        /// <summary>
        /// No arguments; the copy list it uses comes from the control's own state, such as
        /// InsertDepartmentCopy calls.
        /// </summary>
        public virtual int SetPrintCopyList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPrintCopyList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPrintCopyList();
        }

        /// <summary>
        /// Takes a short, matching the short that GetRotateType returns.
        /// </summary>
        public virtual int SetRotateType(string pcName, short sRotateType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetRotateType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRotateType(pcName, sRotateType);
        }

        /// <summary>
        /// Takes a short, while IsSaved returns an int, so round-tripping the value needs a cast.
        /// </summary>
        public virtual int SetSaved(short blSaved)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSaved", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSaved(blSaved);
        }

        /// <summary>
        /// Writes one item chosen by lType, mirroring GetUserInfoEx with an added value.
        /// </summary>
        public virtual int SetUserInfoEx(string pcUserID, int lServerID, int lType, string pcValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUserInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserInfoEx(pcUserID, lServerID, lType, pcValue);
        }

        /// <summary>
        /// The int flag is forwarded, and user visibility is held by the control.
        /// </summary>
        public virtual int SetUserVisible(string pcUserID, int lServerID, int blShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUserVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserVisible(pcUserID, lServerID, blShow);
        }

        /// <summary>
        /// Four arguments whose list differs from GetValueEx, so a value written here is not
        /// necessarily read back with the same arguments there.
        /// </summary>
        public virtual int SetValueEx(string pcName, int lType, int lParam, string pParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetValueEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetValueEx(pcName, lType, lParam, pParam);
        }

        /// <summary>
        /// Void; the int flag is forwarded unchanged.
        /// </summary>
        public virtual void ShowAllNotes(int blShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowAllNotes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllNotes(blShow);
        }

        /// <summary>
        /// A pass-through int at dispatch id 9.
        /// </summary>
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowDefMenu
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDefMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDefMenu;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDefMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDefMenu = value;
            }
        }

        /// <summary>
        /// Four arguments; the string result is whatever the control's dialog returns.
        /// </summary>
        public virtual string ShowDialog(int lDialogType, string pcTitle, string pcInitValue, string pcFilter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowDialog(lDialogType, pcTitle, pcInitValue, pcFilter);
        }

        /// <summary>
        /// Dispatch id 159; an int forwarded in both directions.
        /// </summary>
        [DispId(159), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowErrMsgMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowErrMsgMode",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowErrMsgMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowErrMsgMode",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowErrMsgMode = value;
            }
        }

        /// <summary>
        /// Void; the control shows the information itself and nothing is returned.
        /// </summary>
        public virtual void ShowFileInfo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowFileInfo",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFileInfo();
        }

        /// <summary>
        /// Void like ShowFileInfo.
        /// </summary>
        public virtual void ShowFileSecurity()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowFileSecurity",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFileSecurity();
        }

        /// <summary>
        /// Dispatch id 3; changes may be followed by NotifyFullScreen through the sink.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowFullScreen
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowFullScreen;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowFullScreen = value;
            }
        }

        /// <summary>
        /// A pass-through int at dispatch id 13.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowScrollBarButton
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarButton",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowScrollBarButton;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarButton",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowScrollBarButton = value;
            }
        }

        /// <summary>
        /// Message, caption and type are forwarded; the int result is the control's answer.
        /// </summary>
        public virtual int ShowMessage(string pcMessage, string pcCaption, int lType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowMessage",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowMessage(pcMessage, pcCaption, lType);
        }

        /// <summary>
        /// A pass-through int; TrackRevisions and AcceptAllRevisions are separate members and are
        /// not linked here.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowRevisions
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRevisions",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRevisions;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRevisions",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRevisions = value;
            }
        }

        /// <summary>
        /// Synchronous: the wrapper returns only when the control's method returns, so the calling
        /// thread waits that long.
        /// </summary>
        public virtual int SleepSecond(int lSecond)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SleepSecond", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SleepSecond(lSecond);
        }

        /// <summary>
        /// Dispatch id 156; the int is forwarded as is.
        /// </summary>
        [DispId(156), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SilentMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SilentMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SilentMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SilentMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SilentMode = value;
            }
        }

        /// <summary>
        /// The millisecond count is forwarded unchanged; the call returns when the control returns.
        /// </summary>
        public virtual int WaitConverting(int lMilliseconds)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("WaitConverting",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WaitConverting(lMilliseconds);
        }

        /// <summary>
        /// The watermark properties from here to WaterMarkAngle all pass through independently;
        /// setting one does not touch the others on this side. This one is short.
        /// </summary>
        [DispId(0x92), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WaterMarkMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkMode",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkMode",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkMode = value;
            }
        }

        /// <summary>
        /// Short like WaterMarkMode; no range is enforced here.
        /// </summary>
        [DispId(0x93), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WaterMarkAlpha
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAlpha",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkAlpha;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAlpha",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkAlpha = value;
            }
        }

        /// <summary>
        /// An int at dispatch id 0x95 (149).
        /// </summary>
        [DispId(0x95), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int WaterMarkAddition
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAddition",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkAddition;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAddition",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkAddition = value;
            }
        }

        /// <summary>
        /// Short at dispatch id 150; decimal and hex ids appear side by side in this group.
        /// </summary>
        [DispId(150), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WaterMarkTxtHOrImgZoom
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTxtHOrImgZoom",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkTxtHOrImgZoom;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTxtHOrImgZoom",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkTxtHOrImgZoom = value;
            }
        }

        /// <summary>
        /// A single string field at dispatch id 148, forwarded as is.
        /// </summary>
        [DispId(148), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WaterMarkTextOrPath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextOrPath",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkTextOrPath;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextOrPath",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkTextOrPath = value;
            }
        }

        /// <summary>
        /// X coordinate, forwarded with no unit conversion; CurrXYMode does not alter it on this
        /// side.
        /// </summary>
        [DispId(0x97), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int WaterMarkPosX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkPosX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkPosX = value;
            }
        }

        [DispId(0x98), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int WaterMarkPosY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosY",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkPosY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosY",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkPosY = value;
            }
        }

        /// <summary>
        /// An int colour forwarded as is, like CurrPenColor.
        /// </summary>
        [DispId(0x99), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int WaterMarkTextColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextColor", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkTextColor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextColor",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkTextColor = value;
            }
        }

        /// <summary>
        /// An int angle at dispatch id 0x9a (154), with no normalization.
        /// </summary>
        [DispId(0x9a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int WaterMarkAngle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAngle",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkAngle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAngle",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkAngle = value;
            }
        }

        /// <summary>
        /// Dispatch id 0x9b (155). ConvertXYModeW and ConvertXYModeH take source and destination
        /// mode ints explicitly, so they do not read this property on this side.
        /// </summary>
        [DispId(0x9b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrXYMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrXYMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrXYMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrXYMode",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrXYMode = value;
            }
        }

        /// <summary>
        /// Converts one width value for a page between the two given mode ints; the result comes
        /// from the control.
        /// </summary>
        public virtual int ConvertXYModeW(int lPageIndex, int lW, int lSXYMode, int lDXYMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ConvertXYModeW",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertXYModeW(lPageIndex, lW, lSXYMode, lDXYMode);
        }

        /// <summary>
        /// Height counterpart of ConvertXYModeW, with the same argument order.
        /// </summary>
        public virtual int ConvertXYModeH(int lPageIndex, int lH, int lSXYMode, int lDXYMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ConvertXYModeH",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertXYModeH(lPageIndex, lH, lSXYMode, lDXYMode);
        }

        /// <summary>
        /// Dispatch id 18, a pass-through int.
        /// </summary>
        [DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TrackRevisions
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TrackRevisions",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrackRevisions;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TrackRevisions",
                        AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrackRevisions = value;
            }
        }

        /// <summary>
        /// Dispatch id 11, a pass-through int.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextSmooth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextSmooth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextSmooth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextSmooth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextSmooth = value;
            }
        }

        /// <summary>
        /// Name, string parameter and int parameter are forwarded; the string result is the
        /// control's.
        /// </summary>
        public virtual string VerifyNotes(string pcNoteName, string pcParam, int lParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyNotes",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyNotes(pcNoteName, pcParam, lParam);
        }

        /// <summary>
        /// Void; CanUndo is the int query for this side.
        /// </summary>
        public virtual void Undo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Undo",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Undo();
        }

        /// <summary>
        /// Void; it returns no count of steps undone.
        /// </summary>
        public virtual void UndoAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UndoAll",
                    AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UndoAll();
        }

        /// <summary>
        /// Called by the multicaster on the thread where the control fires. The null test skips the
        /// call when nobody has subscribed. Handlers run in the order they were added, and an
        /// exception from one stops the rest and propagates out to the multicaster's caller.
        /// </summary>
        internal void RaiseOnNotifyClick(object sender, _DHWNJPostilEvents_NotifyClickEvent e)
        {
            // lj is read twice, once for the test and once for the call. A remove between the two
            // on another thread could leave it null.
            if (this.lj != null)
            {
                this.lj(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for lk; the event argument object is passed through unchanged.
        /// </summary>
        internal void RaiseOnNotifyChangeValue(object sender, _DHWNJPostilEvents_NotifyChangeValueEvent e)
        {
            if (this.lk != null)
            {
                this.lk(sender, e);
            }
        }

        /// <summary>
        /// Forwards to ll's handlers or does nothing when there are none.
        /// </summary>
        internal void RaiseOnNotifyReset(object sender, _DHWNJPostilEvents_NotifyResetEvent e)
        {
            if (this.ll != null)
            {
                this.ll(sender, e);
            }
        }

        /// <summary>
        /// Invokes lm; the Sumbit spelling matches the event and the multicaster method.
        /// </summary>
        internal void RaiseOnNotifySumbit(object sender, _DHWNJPostilEvents_NotifySumbitEvent e)
        {
            if (this.lm != null)
            {
                this.lm(sender, e);
            }
        }

        /// <summary>
        /// Invokes ln with the original sender and argument.
        /// </summary>
        internal void RaiseOnNotifyDocOpened(object sender, _DHWNJPostilEvents_NotifyDocOpenedEvent e)
        {
            if (this.ln != null)
            {
                this.ln(sender, e);
            }
        }

        /// <summary>
        /// Invokes lo; the EventArgs come from the multicaster unchanged.
        /// </summary>
        internal void RaiseOnNotifyChangePage(object sender, EventArgs e)
        {
            if (this.lo != null)
            {
                this.lo(sender, e);
            }
        }

        /// <summary>
        /// Invokes lp when at least one handler is attached.
        /// </summary>
        internal void RaiseOnNotifyChangeCurrUser(object sender, EventArgs e)
        {
            if (this.lp != null)
            {
                this.lp(sender, e);
            }
        }

        /// <summary>
        /// Invokes lq; with no subscriber the notification is dropped without trace.
        /// </summary>
        internal void RaiseOnNotifyCloseDoc(object sender, EventArgs e)
        {
            if (this.lq != null)
            {
                this.lq(sender, e);
            }
        }

        /// <summary>
        /// Invokes lr with plain EventArgs.
        /// </summary>
        internal void RaiseOnNotifyChangePenColor(object sender, EventArgs e)
        {
            if (this.lr != null)
            {
                this.lr(sender, e);
            }
        }

        /// <summary>
        /// Invokes ls with plain EventArgs.
        /// </summary>
        internal void RaiseOnNotifyChangePenWidth(object sender, EventArgs e)
        {
            if (this.ls != null)
            {
                this.ls(sender, e);
            }
        }

        /// <summary>
        /// Invokes lt; handlers attached after the event fired are not called retroactively.
        /// </summary>
        internal void RaiseOnNotifyCtrlReady(object sender, EventArgs e)
        {
            if (this.lt != null)
            {
                this.lt(sender, e);
            }
        }

        /// <summary>
        /// Invokes lu only, not lz, so menu handlers must subscribe to the variant they need.
        /// </summary>
        internal void RaiseOnNotifyMenuMsg(object sender, _DHWNJPostilEvents_NotifyMenuMsgEvent e)
        {
            if (this.lu != null)
            {
                this.lu(sender, e);
            }
        }

        /// <summary>
        /// Invokes lv with plain EventArgs.
        /// </summary>
        internal void RaiseOnNotifyModifyStatus(object sender, EventArgs e)
        {
            if (this.lv != null)
            {
                this.lv(sender, e);
            }
        }

        /// <summary>
        /// Invokes lw with plain EventArgs.
        /// </summary>
        internal void RaiseOnNotifyFullScreen(object sender, EventArgs e)
        {
            if (this.lw != null)
            {
                this.lw(sender, e);
            }
        }

        /// <summary>
        /// Invokes lx with its typed argument.
        /// </summary>
        internal void RaiseOnNotifyPosChange(object sender, _DHWNJPostilEvents_NotifyPosChangeEvent e)
        {
            if (this.lx != null)
            {
                this.lx(sender, e);
            }
        }

        /// <summary>
        /// Invokes ly with its typed argument.
        /// </summary>
        internal void RaiseOnNotifySelect(object sender, _DHWNJPostilEvents_NotifySelectEvent e)
        {
            if (this.ly != null)
            {
                this.ly(sender, e);
            }
        }

        /// <summary>
        /// Invokes lz, the JS menu list.
        /// </summary>
        internal void RaiseOnJSNotifyMenuMsg(object sender, _DHWNJPostilEvents_JSNotifyMenuMsgEvent e)
        {
            if (this.lz != null)
            {
                this.lz(sender, e);
            }
        }

        /// <summary>
        /// Invokes ma; any changes handlers make to the argument object happen on the same instance
        /// the multicaster received.
        /// </summary>
        internal void RaiseOnNotifyBeforeAction(object sender, _DHWNJPostilEvents_NotifyBeforeActionEvent e)
        {
            if (this.ma != null)
            {
                this.ma(sender, e);
            }
        }

        /// <summary>
        /// Invokes mb, kept separate from ma.
        /// </summary>
        internal void RaiseOnJSNotifyBeforeAction(object sender, _DHWNJPostilEvents_JSNotifyBeforeActionEvent e)
        {
            if (this.mb != null)
            {
                this.mb(sender, e);
            }
        }

        /// <summary>
        /// Invokes mc with its typed argument.
        /// </summary>
        internal void RaiseOnNotifyLineAction(object sender, _DHWNJPostilEvents_NotifyLineActionEvent e)
        {
            if (this.mc != null)
            {
                this.mc(sender, e);
            }
        }

        /// <summary>
        /// Invokes md with its typed argument.
        /// </summary>
        internal void RaiseOnNotifyDocumentEvent(object sender, _DHWNJPostilEvents_NotifyDocumentEventEvent e)
        {
            if (this.md != null)
            {
                this.md(sender, e);
            }
        }

        /// <summary>
        /// Invokes me, the list filled by NotifyAfterAction's add accessor.
        /// </summary>
        internal void RaiseOnNotifyAfterAction(object sender, _DHWNJPostilEvents_NotifyAfterActionEvent e)
        {
            if (this.me != null)
            {
                this.me(sender, e);
            }
        }

    }




}
