/*
 * Hosts an ActiveX control, named by a fixed class id, as a Windows Forms control, so that .NET
 * code can read and write its properties, call its methods and subscribe to its events. AxHost
 * creates the control. AttachInterfaces then casts it to _DHWPostil and stores it in ocx. Every
 * property and method checks that field, throws InvalidActiveXStateException while it is null, and
 * otherwise hands the arguments to the control unchanged. Five members that _DHWPostil lacks are
 * called by name through InvokeByName. For events, CreateSink connects a sink built around this
 * control to the control's _DHWPostilEvents connection point, DetachSink disconnects it, and the
 * internal RaiseOn methods run each event's current delegate chain.
 */
namespace AxHWPOSTILLib {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using HWPOSTILLib;
    
    
    /// <summary>
    /// DefaultEvent makes the designer open a NotifyClick handler when the control is
    /// double-clicked. DesignTimeVisible lets the control appear in the toolbox and on design
    /// surfaces. ClsidAttribute records the class of the control to host. The same id string is
    /// passed to the base constructor below, and both must name the same class, so change them
    /// together or not at all.
    /// </summary>
    [DefaultEvent("NotifyClick")]
    [AxHost.ClsidAttribute("{ff1fe7a0-0578-4fee-a34e-fb21b277d561}")]
    [DesignTimeVisible(true)]
    public class AxHWPostil : AxHost {
        
        /// <summary>
        /// Typed reference to the live control, set only in AttachInterfaces by casting the result
        /// of GetOcx. While it is null, every property accessor, every forwarding method and
        /// InvokeByName throw InvalidActiveXStateException rather than dereference it. The event
        /// accessors never touch it, so handlers can be added before the control exists.
        /// </summary>
        private HWPOSTILLib._DHWPostil ocx;
        
        /// <summary>
        /// Sink object that CreateSink builds with this control as its argument and registers with
        /// the control's connection point. Holding it in a field keeps a reference to it for as
        /// long as the connection lasts. Only CreateSink assigns it.
        /// </summary>
        private AxHWPostilEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink. DetachSink calls Disconnect on it. It
        /// stays null if building the connection threw, and DetachSink then depends on its own
        /// catch block to absorb the resulting null dereference.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for NotifyClick. It is null while no handler is attached. The add and
        /// remove accessors replace it with a newly combined delegate instead of changing it in
        /// place. RaiseOnNotifyClick invokes whatever chain the field holds at the moment it runs.
        /// </summary>
        private _DHWPostilEvents_NotifyClickEventHandler notifyClick;
        
        private _DHWPostilEvents_NotifyChangeValueEventHandler notifyChangeValue;
        
        private _DHWPostilEvents_NotifyResetEventHandler notifyReset;
        
        private _DHWPostilEvents_NotifySumbitEventHandler notifySumbit;
        
        private _DHWPostilEvents_NotifyDocOpenedEventHandler notifyDocOpened;
        
        /// <summary>
        /// Events that carry no data of their own use the plain EventHandler type. Their RaiseOn
        /// methods take a System.EventArgs and pass it to each handler as given. The other
        /// EventHandler fields below follow the same pattern.
        /// </summary>
        private EventHandler notifyChangePage;
        
        private EventHandler notifyChangeCurrUser;
        
        private EventHandler notifyCloseDoc;
        
        private EventHandler notifyChangePenColor;
        
        private EventHandler notifyChangePenWidth;
        
        private EventHandler notifyCtrlReady;
        
        /// <summary>
        /// Menu notifications get a dedicated handler type and event object, unlike the
        /// EventHandler fields around it. Handlers for this event receive the control's data
        /// through that typed object.
        /// </summary>
        private _DHWPostilEvents_NotifyMenuMsgEventHandler notifyMenuMsg;
        
        private EventHandler notifyModifyStatus;
        
        private EventHandler notifyFullScreen;
        
        private _DHWPostilEvents_NotifyPosChangeEventHandler notifyPosChange;
        
        private _DHWPostilEvents_NotifySelectEventHandler notifySelect;
        
        /// <summary>
        /// The JS-prefixed menu event keeps its own delegate field and event-object type, separate
        /// from notifyMenuMsg. A handler attached to one event is never invoked by the other's
        /// RaiseOn method.
        /// </summary>
        private _DHWPostilEvents_JSNotifyMenuMsgEventHandler jsNotifyMenuMsg;
        
        private _DHWPostilEvents_NotifyBeforeActionEventHandler notifyBeforeAction;
        
        /// <summary>
        /// As with the menu pair, the JS-prefixed before-action event has a delegate separate from
        /// notifyBeforeAction. Each is fired only by its own RaiseOn method.
        /// </summary>
        private _DHWPostilEvents_JSNotifyBeforeActionEventHandler jsNotifyBeforeAction;
        
        private _DHWPostilEvents_NotifyLineActionEventHandler notifyLineAction;
        
        private _DHWPostilEvents_NotifyDocumentEventEventHandler notifyDocumentEvent;
        
        private _DHWPostilEvents_NotifyAfterActionEventHandler notifyAfterAction;
        
        private _DHWPostilEvents_NotifyChangeStatusEventHandler notifyChangeStatus;
        
        private _DHWPostilEvents_NotifyPressPenEventHandler notifyPressPen;
        
        private _DHWPostilEvents_NotifyAsyncCallEventHandler notifyAsyncCall;
        
        private _DHWPostilEvents_NotifyMultiTouchEventHandler notifyMultiTouch;

        /// <summary>
        /// The string is the class id that AxHost uses to create the control. Creation happens
        /// later in AxHost's own lifecycle, not in this constructor. Until it happens, ocx is null
        /// and every member that checks it throws.
        /// </summary>
        public AxHWPostil() : 
                base("ff1fe7a0-0578-4fee-a34e-fb21b277d561") {
            // Registers AboutBox as the handler for AxHost's About box command, so that command
            // reaches the forwarding method further down. Like every other member here, that
            // method throws if the control has not been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// The dispatch id ties this wrapper property to the matching member in the control's type
        /// information. Each DispId here must stay equal to the control's own id for that member,
        /// or AxHost's handling of property notifications will not match the right property.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowView {
            get {
                // Guard that opens every accessor in this class. ocx is null until
                // AttachInterfaces has cast the created control. For example, reading ShowView in
                // a form constructor, before the control's handle exists, lands here.
                if ((this.ocx == null)) {
                    // The exception names the member and marks the access as a property read. Its
                    // message therefore tells which access failed. The setter below reports
                    // PropertySet for the same member.
                    throw new AxHost.InvalidActiveXStateException("ShowView", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads through the _DHWPostil interface on each call. Nothing is cached in this
                // class, so two reads can return different values if the control changes the value
                // in between.
                return this.ocx.ShowView;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowView", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The int goes to the control unchanged. This class applies no range or meaning
                // check, so whether a value such as 0, 1 or 2 is accepted is decided entirely by
                // the control.
                this.ocx.ShowView = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual int ShowToolBar {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Like every getter in this class, this returns the control's answer directly. A
                // failure inside the control surfaces as the interop exception for that call, not
                // as InvalidActiveXStateException, because the null check has already passed.
                return this.ocx.ShowToolBar;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assignment reaches the control at once. If the control rejects it, the
                // caller sees the interop exception after the null guard has passed, and no value
                // is stored on this side.
                this.ocx.ShowToolBar = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual int ShowFullScreen {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned as a 32-bit int with no conversion. Callers that treat it as on or off
                // must compare against whatever values the control itself uses, because this
                // wrapper defines none.
                return this.ocx.ShowFullScreen;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowFullScreen = value;
            }
        }
        
        /// <summary>
        /// Both the getter and the setter go to the control. Assigning a number is how code asks
        /// the control to change page. Whether numbering starts at 0 or at 1, and what happens
        /// outside the page range, is left to the control, because no check sits here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual int CurrPage {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read asks the control for its current page. After the user scrolls or a
                // page-change notification arrives, a fresh read is needed to see the new value.
                return this.ocx.CurrPage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrPage = value;
            }
        }
        
        /// <summary>
        /// PageCount has a setter like every other property in this class. An assigned count is
        /// forwarded just as a read is. The wrapper never relates it to CurrPage or checks one
        /// against the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int PageCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageCount = value;
            }
        }
        
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrAction {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrAction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The action value crosses as an int both ways. This class keeps no table of valid
                // actions, so any number the caller assigns reaches the control.
                return this.ocx.CurrAction;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrAction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrAction = value;
            }
        }
        
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrPenColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrPenColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The pen colour is an int here. How its bits are packed is defined by the
                // control, since this wrapper neither converts nor inspects the value.
                return this.ocx.CurrPenColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrPenColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrPenColor = value;
            }
        }
        
        /// <summary>
        /// Unlike most numeric properties here, the pen width is a short, so values must fit in 16
        /// bits. A constant such as 3 converts implicitly. An int variable needs an explicit cast,
        /// and an unchecked cast wraps: (short)70000 is 70000 - 65536 = 4464.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual short CurrPenWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrPenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's width as a short. Storing it into an int widens it without
                // loss. For example, -1 stays -1.
                return this.ocx.CurrPenWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrPenWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The short goes to the control as it is. Any clamping of an odd width, such as 0
                // or a negative number, would happen inside the control, not here.
                this.ocx.CurrPenWidth = value;
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShowDefMenu {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowDefMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDefMenu;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowDefMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDefMenu = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual int lVersion {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The property keeps the control's own member name. Callers reach it by that name,
                // and the dispatch id above ties it to the control, so renaming it here only
                // changes the .NET side.
                return this.ocx.lVersion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lVersion = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual int TextSmooth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextSmooth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A plain int read. The wrapper does not turn it into a bool, so callers that test
                // it must compare with the control's own values, for example != 0.
                return this.ocx.TextSmooth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextSmooth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextSmooth = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual int Pressurelevel {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pressurelevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Forwarded as an int in both directions. Valid levels are whatever the control
                // accepts, since nothing here limits the number.
                return this.ocx.Pressurelevel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pressurelevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Pressurelevel = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual int ShowScrollBarButton {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarButton", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowScrollBarButton;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowScrollBarButton", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowScrollBarButton = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual int CurrDocType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrDocType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Document type is exposed as a writable int. Assigning it sends the new number
                // straight to the control, with no check that it fits the document currently
                // loaded.
                return this.ocx.CurrDocType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrDocType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrDocType = value;
            }
        }
        
        /// <summary>
        /// String properties cross to the control as COM strings. A null .NET string is marshalled
        /// as a null string, and how the control treats that case is up to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual string PathName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PathName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns a new .NET string built from the control's value. Changing the returned
                // string does not affect the control; only the setter does.
                return this.ocx.PathName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PathName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The path is not checked, normalised or resolved here. Relative paths, URLs or
                // empty strings all reach the control exactly as given.
                this.ocx.PathName = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual int EnableHotKey {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableHotKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableHotKey;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableHotKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableHotKey = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual int ForceSignType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Like the other ForceSignType properties, this is a separate int with its own
                // dispatch id. Setting one does not set the others from this class.
                return this.ocx.ForceSignType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceSignType = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual int TrackRevisions {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TrackRevisions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrackRevisions;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TrackRevisions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A plain int forward. Switching the value on or off takes effect only through the
                // control, and no state is mirrored here.
                this.ocx.TrackRevisions = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual int ProtectType {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProtectType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProtectType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProtectType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProtectType = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual int ShowRevisions {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowRevisions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRevisions;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowRevisions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRevisions = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual string AppendTipInfo {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AppendTipInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The tip text crosses as a string in both directions. No length limit or
                // formatting is applied by the wrapper.
                return this.ocx.AppendTipInfo;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AppendTipInfo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AppendTipInfo = value;
            }
        }
        
        /// <summary>
        /// Dispatch ids need not be contiguous. Here 21 is followed by 104. Each must simply match
        /// the control's own id for the member, so never renumber these to close gaps.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(104)]
        public virtual string RemoteAddr {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RemoteAddr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The address string is returned as the control holds it. The wrapper does not
                // parse or validate it.
                return this.ocx.RemoteAddr;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RemoteAddr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RemoteAddr = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(125)]
        public virtual int JSEnv {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JSEnv", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The JS-prefixed properties forward ints like the rest. Nothing in this class
                // links JSEnv and JSValue, so any coupling between them lives in the control.
                return this.ocx.JSEnv;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JSEnv", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.JSEnv = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(126)]
        public virtual int JSValue {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JSValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.JSValue;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JSValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.JSValue = value;
            }
        }
        
        /// <summary>
        /// LastError is writable as well as readable, so a caller can assign a value, for example
        /// 0, before a call and read it afterwards. The wrapper keeps no copy of its own, and each
        /// read asks the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(145)]
        public virtual int LastError {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // To turn the number into text, GetErrorString further down takes an int and
                // returns the control's string for it.
                return this.ocx.LastError;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LastError = value;
            }
        }
        
        /// <summary>
        /// WaterMarkMode, WaterMarkAlpha and WaterMarkTxtHOrImgZoom are shorts, while the other
        /// watermark settings are ints or strings. Mixing up the types at call sites needs explicit
        /// casts, with the same wrap-around rule as CurrPenWidth.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(146)]
        public virtual short WaterMarkMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(147)]
        public virtual short WaterMarkAlpha {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAlpha", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A 16-bit value from the control. Any range the control expects, such as 0 to
                // 255, is not enforced here.
                return this.ocx.WaterMarkAlpha;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAlpha", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkAlpha = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(148)]
        public virtual string WaterMarkTextOrPath {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextOrPath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkTextOrPath;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextOrPath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkTextOrPath = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(149)]
        public virtual int WaterMarkAddition {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAddition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkAddition;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAddition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkAddition = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(150)]
        public virtual short WaterMarkTxtHOrImgZoom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTxtHOrImgZoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Another short. The wrapper reads it unchanged, so any zoom or height scale it
                // encodes must be interpreted by the caller using the control's own rules.
                return this.ocx.WaterMarkTxtHOrImgZoom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTxtHOrImgZoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkTxtHOrImgZoom = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(151)]
        public virtual int WaterMarkPosX {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Horizontal and vertical watermark positions are separate int properties. Setting
                // one leaves the other as the control last had it.
                return this.ocx.WaterMarkPosX;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkPosX = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(152)]
        public virtual int WaterMarkPosY {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkPosY;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkPosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkPosY = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(153)]
        public virtual int WaterMarkTextColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkTextColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkTextColor = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(154)]
        public virtual int WaterMarkAngle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The angle is a plain int. No normalisation into a range such as 0 to 359 takes
                // place in this class.
                return this.ocx.WaterMarkAngle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkAngle = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(155)]
        public virtual int CurrXYMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrXYMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The coordinate mode is also readable and writable. ConvertXYModeW and
                // ConvertXYModeH further down take explicit source and destination modes instead
                // of reading this property.
                return this.ocx.CurrXYMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrXYMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrXYMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(156)]
        public virtual int SilentMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SilentMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A plain int read from the control. Any effect on dialogs or messages is handled
                // inside the control, not in this wrapper.
                return this.ocx.SilentMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SilentMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SilentMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(157)]
        public virtual string PdfDllAddr {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PdfDllAddr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A string property like PathName. It is forwarded unchanged and never checked for
                // existence or format.
                return this.ocx.PdfDllAddr;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PdfDllAddr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PdfDllAddr = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(159)]
        public virtual int ShowErrMsgMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowErrMsgMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowErrMsgMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowErrMsgMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowErrMsgMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(161)]
        public virtual int InDesignMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InDesignMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // InDesignMode is the control's own value and is unrelated to the Windows Forms
                // DesignMode of this AxHost. Reading one never consults the other.
                return this.ocx.InDesignMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InDesignMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InDesignMode = value;
            }
        }
        
        [DispId(165)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int InTabSortMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InTabSortMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InTabSortMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InTabSortMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InTabSortMode = value;
            }
        }
        
        [DispId(166)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrTextEditUser {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditUser", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The user string is returned as held by the control. Clearing it means assigning
                // whatever the control treats as empty, because the wrapper adds no meaning of its
                // own.
                return this.ocx.CurrTextEditUser;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditUser", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrTextEditUser = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(168)]
        public virtual int CurrTextEditPRI {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditPRI", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrTextEditPRI;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrTextEditPRI", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrTextEditPRI = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(174)]
        public virtual int ForceSignType2 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForceSignType2;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceSignType2 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(175)]
        public virtual string CurrSerialNumber {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrSerialNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Certificate-related strings such as this one and CurrSubjectName are passed
                // through unchanged. The wrapper performs no parsing or checking of their
                // contents.
                return this.ocx.CurrSerialNumber;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrSerialNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrSerialNumber = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(176)]
        public virtual string CurrSubjectName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrSubjectName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrSubjectName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrSubjectName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrSubjectName = value;
            }
        }
        
        [DispId(196)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ForceSignType3 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // ForceSignType3 has dispatch id 196 and ForceSignType4 has 219. Each is
                // independent of ForceSignType and ForceSignType2 on this side.
                return this.ocx.ForceSignType3;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceSignType3 = value;
            }
        }
        
        [DispId(217)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrCertDN {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrCertDN", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The distinguished-name string comes back exactly as the control reports it. Any
                // comparison or parsing is left to the caller.
                return this.ocx.CurrCertDN;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrCertDN", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrCertDN = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(219)]
        public virtual int ForceSignType4 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForceSignType4;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ForceSignType4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceSignType4 = value;
            }
        }

        /// <summary>
        /// Public event for the control's click notification. Handlers are stored in notifyClick,
        /// and RaiseOnNotifyClick calls them synchronously with the sender and event object it
        /// receives.
        /// </summary>
        public event _DHWPostilEvents_NotifyClickEventHandler NotifyClick {
            // MethodImplOptions.Synchronized makes each accessor lock on this instance. Concurrent
            // add and remove calls on the same control therefore run one at a time, and no
            // registration is lost between reading the field and writing it back.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new chain with the handler at the end. Adding A and
                // then B makes RaiseOnNotifyClick call A then B. Adding A twice makes it run
                // twice. Adding null leaves the chain as it was.
                this.notifyClick = ((_DHWPostilEvents_NotifyClickEventHandler)(System.Delegate.Combine(this.notifyClick, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last occurrence of the handler. With a chain A, B,
                // A, removing A leaves A, B. Removing a handler that is absent changes nothing,
                // and removing the only one leaves the field null.
                this.notifyClick = ((_DHWPostilEvents_NotifyClickEventHandler)(System.Delegate.Remove(this.notifyClick, value)));
            }
        }
        
        /// <summary>
        /// Change-value notifications have their own handler type. Their event object carries the
        /// control's data for the change, and this class passes it on untouched.
        /// </summary>
        public event _DHWPostilEvents_NotifyChangeValueEventHandler NotifyChangeValue {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyChangeValue = ((_DHWPostilEvents_NotifyChangeValueEventHandler)(System.Delegate.Combine(this.notifyChangeValue, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyChangeValue = ((_DHWPostilEvents_NotifyChangeValueEventHandler)(System.Delegate.Remove(this.notifyChangeValue, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifyResetEventHandler NotifyReset {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyReset = ((_DHWPostilEvents_NotifyResetEventHandler)(System.Delegate.Combine(this.notifyReset, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyReset = ((_DHWPostilEvents_NotifyResetEventHandler)(System.Delegate.Remove(this.notifyReset, value)));
            }
        }
        
        /// <summary>
        /// The member name is kept exactly as the control's event interface spells it, and the
        /// handler type matches. Renaming it here would break code that subscribes by this name.
        /// </summary>
        public event _DHWPostilEvents_NotifySumbitEventHandler NotifySumbit {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifySumbit = ((_DHWPostilEvents_NotifySumbitEventHandler)(System.Delegate.Combine(this.notifySumbit, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifySumbit = ((_DHWPostilEvents_NotifySumbitEventHandler)(System.Delegate.Remove(this.notifySumbit, value)));
            }
        }
        
        /// <summary>
        /// Subscribers see the document-opened object exactly as the raiser passes it. This class
        /// neither copies nor inspects it.
        /// </summary>
        public event _DHWPostilEvents_NotifyDocOpenedEventHandler NotifyDocOpened {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyDocOpened = ((_DHWPostilEvents_NotifyDocOpenedEventHandler)(System.Delegate.Combine(this.notifyDocOpened, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyDocOpened = ((_DHWPostilEvents_NotifyDocOpenedEventHandler)(System.Delegate.Remove(this.notifyDocOpened, value)));
            }
        }
        
        /// <summary>
        /// An EventHandler-typed event, so handlers receive only a sender and an EventArgs. To find
        /// the new page they must read CurrPage afterwards.
        /// </summary>
        public event EventHandler NotifyChangePage {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyChangePage = ((EventHandler)(System.Delegate.Combine(this.notifyChangePage, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyChangePage = ((EventHandler)(System.Delegate.Remove(this.notifyChangePage, value)));
            }
        }
        
        public event EventHandler NotifyChangeCurrUser {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyChangeCurrUser = ((EventHandler)(System.Delegate.Combine(this.notifyChangeCurrUser, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyChangeCurrUser = ((EventHandler)(System.Delegate.Remove(this.notifyChangeCurrUser, value)));
            }
        }
        
        public event EventHandler NotifyCloseDoc {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyCloseDoc = ((EventHandler)(System.Delegate.Combine(this.notifyCloseDoc, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyCloseDoc = ((EventHandler)(System.Delegate.Remove(this.notifyCloseDoc, value)));
            }
        }
        
        public event EventHandler NotifyChangePenColor {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyChangePenColor = ((EventHandler)(System.Delegate.Combine(this.notifyChangePenColor, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyChangePenColor = ((EventHandler)(System.Delegate.Remove(this.notifyChangePenColor, value)));
            }
        }
        
        public event EventHandler NotifyChangePenWidth {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyChangePenWidth = ((EventHandler)(System.Delegate.Combine(this.notifyChangePenWidth, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyChangePenWidth = ((EventHandler)(System.Delegate.Remove(this.notifyChangePenWidth, value)));
            }
        }
        
        /// <summary>
        /// Because the control may report readiness only after it has been created, attaching this
        /// handler early is the way to learn when property and method calls will stop throwing
        /// InvalidActiveXStateException.
        /// </summary>
        public event EventHandler NotifyCtrlReady {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyCtrlReady = ((EventHandler)(System.Delegate.Combine(this.notifyCtrlReady, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyCtrlReady = ((EventHandler)(System.Delegate.Remove(this.notifyCtrlReady, value)));
            }
        }
        
        /// <summary>
        /// Menu messages arrive with a typed event object. Subscribers to NotifyMenuMsg and to
        /// JSNotifyMenuMsg are kept apart, so attaching to one does not register for the other.
        /// </summary>
        public event _DHWPostilEvents_NotifyMenuMsgEventHandler NotifyMenuMsg {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyMenuMsg = ((_DHWPostilEvents_NotifyMenuMsgEventHandler)(System.Delegate.Combine(this.notifyMenuMsg, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyMenuMsg = ((_DHWPostilEvents_NotifyMenuMsgEventHandler)(System.Delegate.Remove(this.notifyMenuMsg, value)));
            }
        }
        
        public event EventHandler NotifyModifyStatus {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyModifyStatus = ((EventHandler)(System.Delegate.Combine(this.notifyModifyStatus, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyModifyStatus = ((EventHandler)(System.Delegate.Remove(this.notifyModifyStatus, value)));
            }
        }
        
        public event EventHandler NotifyFullScreen {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyFullScreen = ((EventHandler)(System.Delegate.Combine(this.notifyFullScreen, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyFullScreen = ((EventHandler)(System.Delegate.Remove(this.notifyFullScreen, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifyPosChangeEventHandler NotifyPosChange {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyPosChange = ((_DHWPostilEvents_NotifyPosChangeEventHandler)(System.Delegate.Combine(this.notifyPosChange, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyPosChange = ((_DHWPostilEvents_NotifyPosChangeEventHandler)(System.Delegate.Remove(this.notifyPosChange, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifySelectEventHandler NotifySelect {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifySelect = ((_DHWPostilEvents_NotifySelectEventHandler)(System.Delegate.Combine(this.notifySelect, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifySelect = ((_DHWPostilEvents_NotifySelectEventHandler)(System.Delegate.Remove(this.notifySelect, value)));
            }
        }
        
        public event _DHWPostilEvents_JSNotifyMenuMsgEventHandler JSNotifyMenuMsg {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jsNotifyMenuMsg = ((_DHWPostilEvents_JSNotifyMenuMsgEventHandler)(System.Delegate.Combine(this.jsNotifyMenuMsg, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jsNotifyMenuMsg = ((_DHWPostilEvents_JSNotifyMenuMsgEventHandler)(System.Delegate.Remove(this.jsNotifyMenuMsg, value)));
            }
        }
        
        /// <summary>
        /// The before-action event is raised through RaiseOnNotifyBeforeAction with the event
        /// object it is handed. Any value a handler writes into that object is visible only to
        /// whoever passed the object in.
        /// </summary>
        public event _DHWPostilEvents_NotifyBeforeActionEventHandler NotifyBeforeAction {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyBeforeAction = ((_DHWPostilEvents_NotifyBeforeActionEventHandler)(System.Delegate.Combine(this.notifyBeforeAction, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyBeforeAction = ((_DHWPostilEvents_NotifyBeforeActionEventHandler)(System.Delegate.Remove(this.notifyBeforeAction, value)));
            }
        }
        
        public event _DHWPostilEvents_JSNotifyBeforeActionEventHandler JSNotifyBeforeAction {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jsNotifyBeforeAction = ((_DHWPostilEvents_JSNotifyBeforeActionEventHandler)(System.Delegate.Combine(this.jsNotifyBeforeAction, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jsNotifyBeforeAction = ((_DHWPostilEvents_JSNotifyBeforeActionEventHandler)(System.Delegate.Remove(this.jsNotifyBeforeAction, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifyLineActionEventHandler NotifyLineAction {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyLineAction = ((_DHWPostilEvents_NotifyLineActionEventHandler)(System.Delegate.Combine(this.notifyLineAction, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyLineAction = ((_DHWPostilEvents_NotifyLineActionEventHandler)(System.Delegate.Remove(this.notifyLineAction, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifyDocumentEventEventHandler NotifyDocumentEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyDocumentEvent = ((_DHWPostilEvents_NotifyDocumentEventEventHandler)(System.Delegate.Combine(this.notifyDocumentEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyDocumentEvent = ((_DHWPostilEvents_NotifyDocumentEventEventHandler)(System.Delegate.Remove(this.notifyDocumentEvent, value)));
            }
        }
        
        /// <summary>
        /// After-action notifications use a separate delegate from the before-action ones, so a
        /// handler for one does not see the other.
        /// </summary>
        public event _DHWPostilEvents_NotifyAfterActionEventHandler NotifyAfterAction {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyAfterAction = ((_DHWPostilEvents_NotifyAfterActionEventHandler)(System.Delegate.Combine(this.notifyAfterAction, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyAfterAction = ((_DHWPostilEvents_NotifyAfterActionEventHandler)(System.Delegate.Remove(this.notifyAfterAction, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifyChangeStatusEventHandler NotifyChangeStatus {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyChangeStatus = ((_DHWPostilEvents_NotifyChangeStatusEventHandler)(System.Delegate.Combine(this.notifyChangeStatus, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyChangeStatus = ((_DHWPostilEvents_NotifyChangeStatusEventHandler)(System.Delegate.Remove(this.notifyChangeStatus, value)));
            }
        }
        
        public event _DHWPostilEvents_NotifyPressPenEventHandler NotifyPressPen {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyPressPen = ((_DHWPostilEvents_NotifyPressPenEventHandler)(System.Delegate.Combine(this.notifyPressPen, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyPressPen = ((_DHWPostilEvents_NotifyPressPenEventHandler)(System.Delegate.Remove(this.notifyPressPen, value)));
            }
        }
        
        /// <summary>
        /// Asynchronous-call results come through this event. LoadFileExAsync and
        /// LoadOriginalFileAsync return at once, and results reported later reach the caller only
        /// if a handler is attached here.
        /// </summary>
        public event _DHWPostilEvents_NotifyAsyncCallEventHandler NotifyAsyncCall {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyAsyncCall = ((_DHWPostilEvents_NotifyAsyncCallEventHandler)(System.Delegate.Combine(this.notifyAsyncCall, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyAsyncCall = ((_DHWPostilEvents_NotifyAsyncCallEventHandler)(System.Delegate.Remove(this.notifyAsyncCall, value)));
            }
        }
        
        /// <summary>
        /// Last event in the class. Its add and remove follow the same synchronized Combine and
        /// Remove pattern as every event above.
        /// </summary>
        public event _DHWPostilEvents_NotifyMultiTouchEventHandler NotifyMultiTouch {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.notifyMultiTouch = ((_DHWPostilEvents_NotifyMultiTouchEventHandler)(System.Delegate.Combine(this.notifyMultiTouch, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.notifyMultiTouch = ((_DHWPostilEvents_NotifyMultiTouchEventHandler)(System.Delegate.Remove(this.notifyMultiTouch, value)));
            }
        }
        
        /// <summary>
        /// Forwarding methods follow the pattern of the properties but report MethodInvoke in the
        /// state exception. Sheet index and range name go to the control in the order given.
        /// </summary>
        public virtual string GetSheetRangeFormula(int lSheetIndex, string pcRngName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSheetRangeFormula", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's string directly. An unknown sheet index or range name is
            // handled inside the control, with no check here.
            return this.ocx.GetSheetRangeFormula(lSheetIndex, pcRngName);
        }
        
        /// <summary>
        /// The protect flag is an int, not a bool. The password string is forwarded as given and
        /// never kept in this class.
        /// </summary>
        public virtual int ProtectSheet(int lSheetIndex, string pcPwd, int blProtect) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ProtectSheet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ProtectSheet(lSheetIndex, pcPwd, blProtect);
        }
        
        public virtual int IsFolderExist(string strFolder) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsFolderExist", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsFolderExist(strFolder);
        }
        
        public virtual string GetFileInfo(string strFilePath, int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileInfo(strFilePath, lType);
        }

        /// <summary>
        /// Six arguments are passed in the declared order. Swapping the three file strings would
        /// send the wrong file to each slot, because none of them is checked here.
        /// </summary>
        public virtual int InsertXmlFilePage(int nPageIndex, string pcXmlFileOrStr, string pcContentFile, string pcCoverHeadFile, string pcCoverEndFile, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertXmlFilePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertXmlFilePage(nPageIndex, pcXmlFileOrStr, pcContentFile, pcCoverHeadFile, pcCoverEndFile, lFlag);
        }
        
        /// <summary>
        /// Every filter string goes to the control unchanged. Which folders or files are removed is
        /// decided there, so empty strings should be passed only with the control's meaning in
        /// mind.
        /// </summary>
        public virtual int DeleteFolderEx(string strFolder, string strTypes, string strModDate, string strCreateDate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteFolderEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteFolderEx(strFolder, strTypes, strModDate, strCreateDate);
        }
        
        /// <summary>
        /// Replacement is done entirely by the control. The returned int is the control's result
        /// code or count, unchanged.
        /// </summary>
        public virtual int ReplaceText(string strSearchText, string strReplaceText, int lGradation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReplaceText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReplaceText(strSearchText, strReplaceText, lGradation);
        }
        
        /// <summary>
        /// Count and info queries come in pairs, such as GetRevCount with GetRevInfo and
        /// GetBookMarkCount with GetBookMarkInfo. The info methods take an index that this class
        /// never checks against the count.
        /// </summary>
        public virtual int GetRevCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRevCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRevCount();
        }
        
        public virtual string GetRevInfo(int lIndex, int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRevInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRevInfo(lIndex, lType);
        }
        
        public virtual int GetBookMarkCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBookMarkCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBookMarkCount();
        }
        
        public virtual string GetBookMarkInfo(int lIndex, int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBookMarkInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBookMarkInfo(lIndex, lType);
        }
        
        /// <summary>
        /// Registered in the constructor as the About box callback. It returns nothing, and it
        /// throws the state exception if the control is absent.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Same parameters as LoadFileEx further down. This call returns to the caller at once, and
        /// any later result must be caught through NotifyAsyncCall.
        /// </summary>
        public virtual int LoadFileExAsync(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadFileExAsync", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFileExAsync(pcFileNameOrUrl, pcType, blAddOri, blNormal);
        }
        
        /// <summary>
        /// Six arguments cross unchanged, including the password file path and the seal command.
        /// The returned string is whatever the control reports.
        /// </summary>
        public virtual string ZipDir(string pcDir, string pcOutFile, string pcToType, int lEncMode, string pcPwdFile, string pcAddSealCmd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ZipDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZipDir(pcDir, pcOutFile, pcToType, lEncMode, pcPwdFile, pcAddSealCmd);
        }
        
        public virtual int UnzipFile(string pcFile, string pcDir, string pcPwd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UnzipFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UnzipFile(pcFile, pcDir, pcPwd);
        }
        
        public virtual string EncFile(string pcInFile, string pcOutFile, string pcPwdFile) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EncFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncFile(pcInFile, pcOutFile, pcPwdFile);
        }
        
        public virtual int DecFile(string pcInFile, string pcOutFile, string pcPwd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DecFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecFile(pcInFile, pcOutFile, pcPwd);
        }
        
        public virtual int UpdateAllField(string pcFieldSettings) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UpdateAllField", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UpdateAllField(pcFieldSettings);
        }
        
        /// <summary>
        /// A single int selects the direction of the operation. The wrapper does not interpret it.
        /// </summary>
        public virtual int SaveLoadOri(int lSaveOrLoad) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveLoadOri", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveLoadOri(lSaveOrLoad);
        }
        
        public virtual int ShowPaperFile(string pcFileOrUrl) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPaperFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowPaperFile(pcFileOrUrl);
        }
        
        public virtual int ClosePaperFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClosePaperFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClosePaperFile();
        }
        
        public virtual int AddSealByDir(string pcFromDir, string pcSaveDir, string pcToType, string pcAddSealCmd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSealByDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSealByDir(pcFromDir, pcSaveDir, pcToType, pcAddSealCmd);
        }
        
        public virtual int PlayFlash(string pszFileName, int bLoopPlay) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PlayFlash", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PlayFlash(pszFileName, bLoopPlay);
        }
        
        /// <summary>
        /// The object parameter is marshalled as a VARIANT, so a byte array or another
        /// COM-compatible value can be passed. What types the control accepts is decided by the
        /// control.
        /// </summary>
        public virtual int LoadBinary(object vB) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadBinary", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadBinary(vB);
        }
        
        public virtual int WriteLocalFile(string pszFileName, string pszFileData, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WriteLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WriteLocalFile(pszFileName, pszFileData, lFlag);
        }
        
        public virtual string ReadLocalFile(string pszFileName, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadLocalFile(pszFileName, lFlag);
        }
        
        /// <summary>
        /// HTTP helper methods return short codes from the control. The wrapper widens nothing, so
        /// callers compare against 16-bit values.
        /// </summary>
        public virtual short HttpAddPostCurrFileEx(string strName, string strFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostCurrFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostCurrFileEx(strName, strFileName);
        }
        
        /// <summary>
        /// The waiting flag is an int. Whether the call blocks is decided by the control, and this
        /// wrapper adds no timeout.
        /// </summary>
        public virtual int StartDownloadFile(string strURL, string strFileName, int blWaiting) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartDownloadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartDownloadFile(strURL, strFileName, blWaiting);
        }

        public virtual int StopDownloadFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopDownloadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopDownloadFile();
        }
        
        public virtual int CreateFolder(string strFolder) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateFolder(strFolder);
        }

        public virtual int DeleteFolder(string strFolder) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteFolder(strFolder);
        }

        public virtual int CopyLocalFile(string pcFromFile, string pcToFile) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CopyLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CopyLocalFile(pcFromFile, pcToFile);
        }
        
        public virtual string GetNoteByIndex(int lIndex, int lNoteType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNoteByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteByIndex(lIndex, lNoteType);
        }
        
        /// <summary>
        /// The result comes back as an object, the unmarshalled VARIANT, so callers must cast it to
        /// the type the control produced, such as a byte array.
        /// </summary>
        public virtual object SaveBinary(string pcSaveType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveBinary", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveBinary(pcSaveType);
        }
        
        public virtual string PwdEncFile(string pcInFile, string pcOutFile, string pcPwd, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PwdEncFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PwdEncFile(pcInFile, pcOutFile, pcPwd, lFlag);
        }
        
        public virtual int PwdDecFile(string pcInFile, string pcOutFile, string pcPwd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PwdDecFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PwdDecFile(pcInFile, pcOutFile, pcPwd);
        }
        
        public virtual int ExecuteCmd(string pcExe, string pcParamer, int lFlag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExecuteCmd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExecuteCmd(pcExe, pcParamer, lFlag);
        }
        
        /// <summary>
        /// Eight arguments are forwarded in order. Only the first is numeric, and the rest are
        /// strings handed over without trimming or validation.
        /// </summary>
        public virtual int SetPrnBarInfo(int lPrnBarMode, string pcBarCode, string pcPrnExtInfo, string pcPrnBarServAddr, string pcPrnBarUserID, string pcPrnBarDocTitle, string pcPrnBarBusiID, string pcPrnBarWenHao) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPrnBarInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPrnBarInfo(lPrnBarMode, pcBarCode, pcPrnExtInfo, pcPrnBarServAddr, pcPrnBarUserID, pcPrnBarDocTitle, pcPrnBarBusiID, pcPrnBarWenHao);
        }
        
        /// <summary>
        /// The page and the left and top coordinates are ints passed straight through. The returned
        /// string is the control's result for the inserted item.
        /// </summary>
        public virtual string InsertEmbFile(string pcEmbName, string pcFilePath, string pcFileData, int lPage, int lLeft, int lTop) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertEmbFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertEmbFile(pcEmbName, pcFilePath, pcFileData, lPage, lLeft, lTop);
        }
        
        /// <summary>
        /// Sheet methods take either an index or a name. GetSheetIndex and GetSheetName convert
        /// between the two through the control, and no mapping is cached here.
        /// </summary>
        public virtual int GetSheetCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSheetCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSheetCount();
        }
        
        public virtual string GetSheetName(int lSheetIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSheetName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSheetName(lSheetIndex);
        }
        
        public virtual int GetSheetIndex(string pcSheetName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSheetIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSheetIndex(pcSheetName);
        }
        
        public virtual string GetSheetRangeText(int lSheetIndex, string pcRngName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSheetRangeText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSheetRangeText(lSheetIndex, pcRngName);
        }
        
        public virtual string GetSheetRangeValue(int lSheetIndex, string pcRngName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSheetRangeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSheetRangeValue(lSheetIndex, pcRngName);
        }
        
        /// <summary>
        /// Nine arguments cross in declared order. The start and end pages are not checked against
        /// PageCount in this class.
        /// </summary>
        public virtual string InsertNote2(string pcName, int lNoteType, string pcValue, int lStartPage, int lEndPage, int lTagType, string pcTagName, int lOffset, int lZoom) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertNote2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertNote2(pcName, lNoteType, pcValue, lStartPage, lEndPage, lTagType, pcTagName, lOffset, lZoom);
        }
        
        public virtual string ShowDialog(int lDialogType, string pcTitle, string pcInitValue, string pcFilter) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowDialog(lDialogType, pcTitle, pcInitValue, pcFilter);
        }
        
        public virtual string VerifyNotes(string pcNoteName, string pcParam, int lParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyNotes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyNotes(pcNoteName, pcParam, lParam);
        }
        
        public virtual int GetOriginalFileType(int lOriginalIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFileType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFileType(lOriginalIndex);
        }
        
        /// <summary>
        /// Returns an object, the VARIANT from the control, so callers must cast to the actual
        /// type.
        /// </summary>
        public virtual object GetHttpPostData(int lParam, string strParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetHttpPostData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHttpPostData(lParam, strParam);
        }

        public virtual int SetBackgroundDoc(string pcFileNameOrUrl, string pcType, int lPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetBackgroundDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetBackgroundDoc(pcFileNameOrUrl, pcType, lPageIndex);
        }

        /// <summary>
        /// The position type selects how the other arguments are used, and that choice is made by
        /// the control. Unused arguments must still be supplied.
        /// </summary>
        public virtual int GotoPosition(int lType, string pcName, int lPageIndex, int lPosx, int lPosy) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GotoPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoPosition(lType, pcName, lPageIndex, lPosx, lPosy);
        }
        
        public virtual int GetBMPos(string strBMName, int lPosType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBMPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBMPos(strBMName, lPosType);
        }
        
        public virtual int PartialProtect(string strPosList, string strPwd, string strParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PartialProtect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PartialProtect(strPosList, strPwd, strParam);
        }
        
        /// <summary>
        /// The file path and compress flag go to the control, and the base64 text comes back as a
        /// string. SaveBinaryFileFromBase64 below takes such a string and writes it to a path.
        /// </summary>
        public virtual string GetFileBase64(string strFilePath, int blCompress) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileBase64(strFilePath, blCompress);
        }
        
        public virtual int SaveBinaryFileFromBase64(string strFilePath, string strBase64) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveBinaryFileFromBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveBinaryFileFromBase64(strFilePath, strBase64);
        }
        
        public virtual string GetFileListUnderDir(string pcDir) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileListUnderDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileListUnderDir(pcDir);
        }
        
        /// <summary>
        /// StartDrawDoc, StartDrawPage, EndDrawPage and EndDrawDoc are forwarded one by one. This
        /// class tracks no drawing state, so any required order between them must be kept by the
        /// caller.
        /// </summary>
        public virtual int StartDrawDoc() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartDrawDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartDrawDoc();
        }
        
        /// <summary>
        /// Returns an object from the control for the page just started. The width and height pass
        /// through as ints, with no check here.
        /// </summary>
        public virtual object StartDrawPage(int nWidth, int nHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartDrawPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartDrawPage(nWidth, nHeight);
        }
        
        public virtual int EndDrawPage(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EndDrawPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EndDrawPage(nPageIndex);
        }
        
        public virtual int EndDrawDoc(string pcDir) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EndDrawDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EndDrawDoc(pcDir);
        }
        
        public virtual string ExportEditNodeValue(string pcOpenFileName, string pcSaveFileName, int lWithHeader) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExportEditNodeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportEditNodeValue(pcOpenFileName, pcSaveFileName, lWithHeader);
        }
        
        /// <summary>
        /// Printer helpers take and return strings. Printer names go to the control unchanged.
        /// </summary>
        public virtual string GetPrinterList() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPrinterList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPrinterList();
        }
        
        public virtual string GetPrinterStatusByStr(string pcPrintName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPrinterStatusByStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPrinterStatusByStr(pcPrintName);
        }
        
        public virtual string GetJobInfoByStr(string pcPrintName, int dwJobID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetJobInfoByStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetJobInfoByStr(pcPrintName, dwJobID);
        }
        
        public virtual int ResetPrinterByStr(string pcPrintName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResetPrinterByStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResetPrinterByStr(pcPrintName);
        }
        
        /// <summary>
        /// The data and PIN strings go to the control for signing. The result string comes back
        /// unchanged, and nothing is stored here.
        /// </summary>
        public virtual string SignData(string pcData, string pcPin) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignData(pcData, pcPin);
        }
        
        public virtual int VerifyData(string pcData, string pcSignData, string pcCert) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyData(pcData, pcSignData, pcCert);
        }
        
        public virtual int SplitPages(string pcPages, string pcSavePath, string pcSaveType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SplitPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SplitPages(pcPages, pcSavePath, pcSaveType);
        }
        
        public virtual int VerifyDocText(string pcDocText, string pcBorderText) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyDocText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyDocText(pcDocText, pcBorderText);
        }
        
        public virtual string GetCurrPagePos(int lPagePosType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrPagePos(lPagePosType);
        }
        
        public virtual int SetCurrPagePos(int lPagePosType, string pcPagePos) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrPagePos(lPagePosType, pcPagePos);
        }
        
        /// <summary>
        /// Nine arguments: the search text, a case flag, and start and end positions, each given as
        /// a page and x,y coordinates, plus a search index. All are forwarded in order without
        /// checks.
        /// </summary>
        public virtual string FindText(string pcText, int blCase, int lPageS, int lPosXS, int lPosYS, int lPageE, int lPosXE, int lPosYE, int lSearchIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindText(pcText, blCase, lPageS, lPosXS, lPosYS, lPageE, lPosXE, lPosYE, lSearchIndex);
        }
        
        public virtual int SetFieldShowInfo(string strFieldName, string strFieldToName, string strFieldShowName, int lFieldFlag, string strItemsValue, string strItemTipsValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFieldShowInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFieldShowInfo(strFieldName, strFieldToName, strFieldShowName, lFieldFlag, strItemsValue, strItemTipsValue);
        }
        
        /// <summary>
        /// Six int bit sets or flags go through unchanged. Their meaning is defined by the control.
        /// </summary>
        public virtual int HideBarItems(int lMenu1, int lMenu2, int lToolBar1, int lToolBar2, int lExtBar1, int lExtBar2) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HideBarItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HideBarItems(lMenu1, lMenu2, lToolBar1, lToolBar2, lExtBar1, lExtBar2);
        }
        
        public virtual int IsEmptyDoc() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsEmptyDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsEmptyDoc();
        }
        
        public virtual int LoadOriginalFileAsync(string pcFileNameOrUrl, string pcType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadOriginalFileAsync", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadOriginalFileAsync(pcFileNameOrUrl, pcType);
        }
        
        public virtual int GetNoteHeight(string pcNoteName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNoteHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteHeight(pcNoteName);
        }
        
        public virtual string GetValueEx(string pcName, int lValueType, string pcValueName, int lParam, string pcParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetValueEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValueEx(pcName, lValueType, pcValueName, lParam, pcParam);
        }
        
        /// <summary>
        /// Eleven int arguments, in the declared order. Page range, layout and margin values are
        /// not cross-checked here.
        /// </summary>
        public virtual int MergerPage(int lColumn, int lRow, int lFlag, int lPageWidth, int lPageHeight, int lStartPage, int lEndPage, int lMarginVert, int lMarginHorz, int lSpanVert, int lSpanHorz) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MergerPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergerPage(lColumn, lRow, lFlag, lPageWidth, lPageHeight, lStartPage, lEndPage, lMarginVert, lMarginHorz, lSpanVert, lSpanHorz);
        }
        
        public virtual int GetPageWidth(int lPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageWidth(lPageIndex);
        }
        
        public virtual int GetPageHeight(int lPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageHeight(lPageIndex);
        }
        
        /// <summary>
        /// The control exposes DocProperty as a parameterised property, and the interop type makes
        /// it an indexer on ocx. Reading ocx[pcName] performs the property get, even though the
        /// state exception reports a method call.
        /// </summary>
        public virtual string get_DocProperty(string pcName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_DocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx[pcName];
        }
        
        /// <summary>
        /// Writes through the same indexer. param0 is the new value for the named property, and
        /// nothing else is changed by this class.
        /// </summary>
        public virtual void set_DocProperty(string pcName, string param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_DocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx[pcName] = param0;
        }
        
        public virtual string JSGetNextUser(string pcUserID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("JSGetNextUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.JSGetNextUser(pcUserID);
        }
        
        public virtual short JSGetPageMode() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("JSGetPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.JSGetPageMode();
        }
        
        public virtual string JSGetCurrServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("JSGetCurrServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.JSGetCurrServer();
        }
        
        public virtual int ShowMessage(string pcMessage, string pcCaption, int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowMessage(pcMessage, pcCaption, lType);
        }
        
        public virtual int GetCurrFileSize() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrFileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrFileSize();
        }
        
        public virtual int GetFileSize(string strFilePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileSize(strFilePath);
        }
        
        public virtual string GetSerialNumber() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSerialNumber();
        }
        
        /// <summary>
        /// BeforeConvert, AfterConvert and WaitConverting are separate forwards. The wrapper does
        /// not pair them or remember which was called, so the caller keeps any needed order.
        /// </summary>
        public virtual int BeforeConvert(string pcPaperName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BeforeConvert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeforeConvert(pcPaperName);
        }
        
        public virtual int AfterConvert() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AfterConvert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AfterConvert();
        }
        
        /// <summary>
        /// The timeout is passed in milliseconds, as the name suggests. The wrapper adds no wait of
        /// its own.
        /// </summary>
        public virtual int WaitConverting(int lMilliseconds) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WaitConverting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WaitConverting(lMilliseconds);
        }
        
        public virtual int SleepSecond(int lSecond) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SleepSecond", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SleepSecond(lSecond);
        }
        
        public virtual int ProtectObject(string pcName, int lSource, int lType, string pcOld, string pcNew) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ProtectObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ProtectObject(pcName, lSource, lType, pcOld, pcNew);
        }
        
        /// <summary>
        /// Converts a width between two coordinate modes for one page. Both modes are given
        /// explicitly rather than taken from CurrXYMode.
        /// </summary>
        public virtual int ConvertXYModeW(int lPageIndex, int lW, int lSXYMode, int lDXYMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertXYModeW", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertXYModeW(lPageIndex, lW, lSXYMode, lDXYMode);
        }
        
        public virtual int ConvertXYModeH(int lPageIndex, int lH, int lSXYMode, int lDXYMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertXYModeH", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertXYModeH(lPageIndex, lH, lSXYMode, lDXYMode);
        }
        
        public virtual string GetUserInfoEx(string pcUserID, int lServerID, int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserInfoEx(pcUserID, lServerID, lType);
        }
        
        public virtual int SetUserInfoEx(string pcUserID, int lServerID, int lType, string pcValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUserInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserInfoEx(pcUserID, lServerID, lType, pcValue);
        }
        
        /// <summary>
        /// A void forward. It gives no result to the caller and throws only when ocx is null or the
        /// control call fails.
        /// </summary>
        public virtual void SetCustomColour(int lType, int lColour) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCustomColour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCustomColour(lType, lColour);
        }
        
        public virtual int GetCustomColour(int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCustomColour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCustomColour(lType);
        }
        
        public virtual int DeletePage(int lPage) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeletePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeletePage(lPage);
        }
        
        public virtual int SetCurrTime(string bstDateTime) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrTime(bstDateTime);
        }
        
        public virtual string InsertPicture(string pcPicName, string pcPicValue, int lPage, int lLeft, int lTop, int lZoom) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertPicture(pcPicName, pcPicValue, lPage, lLeft, lTop, lZoom);
        }
        
        public virtual string InsertNoteEx(string pcName, int lNoteType, int lTagType, string pcTagName, int lLevel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertNoteEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertNoteEx(pcName, lNoteType, lTagType, pcTagName, lLevel);
        }
        
        public virtual int RunCommand(int lCmdType, int lCmdCode, int lRunMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RunCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RunCommand(lCmdType, lCmdCode, lRunMode);
        }
        
        public virtual string SaveAsBase64(string pcSaveType, int lPageStart, int lPageEnd, int lPageWidth, int lPageHeight, int lZoomPercent, string pcReserve) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveAsBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsBase64(pcSaveType, lPageStart, lPageEnd, lPageWidth, lPageHeight, lZoomPercent, pcReserve);
        }
        
        public virtual int BeforeConvertEx(int lPaperWidth, int lPaperHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BeforeConvertEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeforeConvertEx(lPaperWidth, lPaperHeight);
        }
        
        public virtual int IsOpening() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsOpening", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsOpening();
        }
        
        /// <summary>
        /// The login data string and its length are passed separately. The wrapper does not check
        /// that lDataLen matches the string's length.
        /// </summary>
        public virtual int LoginEx(string pcRemoteAddr, string pLoginData, int lDataLen) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoginEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoginEx(pcRemoteAddr, pLoginData, lDataLen);
        }
        
        public virtual int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertEmptyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertEmptyPage(lPageIndex, lType, lWidth, lHeight);
        }
        
        public virtual int MergeFile(int lPageStartIndex, string pcFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MergeFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeFile(lPageStartIndex, pcFileName);
        }
        
        /// <summary>
        /// The ref int is filled by the control. For example, a caller passing 0 receives the
        /// server id the control writes back. The string result is returned as well.
        /// </summary>
        public virtual string GetCurrServer(ref int plServerID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrServer(ref plServerID);
        }
        
        public virtual int AcceptAllRevisions() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AcceptAllRevisions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AcceptAllRevisions();
        }
        
        public virtual int SetSaved(short blSaved) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSaved", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSaved(blSaved);
        }
        
        public virtual string GetCurrFileBase64() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrFileBase64();
        }
        
        public virtual int LoadFileBase64(string pcBase64String) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFileBase64(pcBase64String);
        }
        
        public virtual int SetFieldValue(string strFieldName, string strValue, string strSheetName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFieldValue(strFieldName, strValue, strSheetName);
        }
        
        public virtual int AddQifengSeal(int lFrom, string pcPages, string pcOriSealName, string pcSealName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddQifengSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQifengSeal(lFrom, pcPages, pcOriSealName, pcSealName);
        }
        
        /// <summary>
        /// All eight arguments are shorts, so values must fit in 16 bits, such as a zoom of 100.
        /// int variables need explicit casts.
        /// </summary>
        public virtual int PageSetupSet(short shStartPage, short shEndPage, short shMode, short shZoom, short shExtendL, short shExtendT, short shExtendR, short shExtendB) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PageSetupSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PageSetupSet(shStartPage, shEndPage, shMode, shZoom, shExtendL, shExtendT, shExtendR, shExtendB);
        }
        
        /// <summary>
        /// Eleven arguments in the declared order, most of them int flags. The printer name string
        /// is forwarded as given.
        /// </summary>
        public virtual int PrintDocEx(string strPrinterName, int lPrintFlag, int blShowDlg, int blZoom, int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintDocEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintDocEx(strPrinterName, lPrintFlag, blShowDlg, blZoom, lFromPage, lToPage, blOriSize, lCopys, blCollate, blTranFirst, blDulpex);
        }
        
        public virtual string InsertNote(string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertNote(pcName, lPageIndex, lType, lPosx, lPosy, lWidth, lHeight);
        }
        
        /// <summary>
        /// Four ref ints receive the note's left, top, width and height from the control. Their
        /// values on entry are passed in as well, and callers must read them after the call.
        /// </summary>
        public virtual int GetNotePos(string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNotePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNotePos(pcNoteName, ref plLeft, ref plTop, ref plWidth, ref plHeight);
        }
        
        /// <summary>
        /// SetNotePos takes the same four values by value, so a position read with GetNotePos can
        /// be written back unchanged.
        /// </summary>
        public virtual int SetNotePos(string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetNotePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetNotePos(pcNoteName, lLeft, lTop, lWidth, lHeight);
        }
        
        public virtual int DeleteLocalFile(string pcFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteLocalFile(pcFileName);
        }
        
        public virtual string GetTempFileName(string pcFileType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTempFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTempFileName(pcFileType);
        }
        
        public virtual int GetNoteNum(int lNoteType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNoteNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteNum(lNoteType);
        }
        
        public virtual int InsertDepartmentCopy(string strDepName, int lCopys) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertDepartmentCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertDepartmentCopy(strDepName, lCopys);
        }
        
        public virtual int SetPrintCopyList() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPrintCopyList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPrintCopyList();
        }
        
        public virtual int DeleteNote(string strNoteName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteNote(strNoteName);
        }
        
        public virtual int GrayData(int lGrayType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GrayData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GrayData(lGrayType);
        }
        
        /// <summary>
        /// The rotate type is a short in both GetRotateType and SetRotateType, so values round-trip
        /// without casting.
        /// </summary>
        public virtual short GetRotateType(string pcName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRotateType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRotateType(pcName);
        }
        
        public virtual int SetRotateType(string pcName, short sRotateType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRotateType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRotateType(pcName, sRotateType);
        }
        
        public virtual int SaveToTiff(string pcFileName, int xDPI, int yDPI, int nBpp, int blGray) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveToTiff", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToTiff(pcFileName, xDPI, yDPI, nBpp, blGray);
        }
        
        public virtual int GetNotePosX(string pcName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNotePosX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNotePosX(pcName);
        }
        
        public virtual int GetNotePosY(string pcName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNotePosY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNotePosY(pcName);
        }
        
        public virtual string GetErrorString(int lErrorNo) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorString(lErrorNo);
        }
        
        /// <summary>
        /// The int and string parameters are both passed. Which one the control uses depends on
        /// lType, and that choice is not made here.
        /// </summary>
        public virtual int SetValueEx(string pcName, int lType, int lParam, string pParam) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetValueEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetValueEx(pcName, lType, lParam, pParam);
        }
        
        public virtual int IsProtect(string pcName, int lSource, int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsProtect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsProtect(pcName, lSource, lType);
        }
        
        public virtual int GetNoteWidth(string pcNoteName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNoteWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteWidth(pcNoteName);
        }
        
        /// <summary>
        /// AddDocProperty, DelDocProperty and GetNextDocProperty work on the same named properties
        /// as get_DocProperty and set_DocProperty. Every change is made inside the control.
        /// </summary>
        public virtual int AddDocProperty(string pcName, string pcValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddDocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDocProperty(pcName, pcValue);
        }
        
        public virtual int DelDocProperty(string pcName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DelDocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelDocProperty(pcName);
        }
        
        /// <summary>
        /// The walk over property names happens one call at a time. Each call hands the previous
        /// name to the control and gets the next, and the wrapper holds no cursor of its own.
        /// </summary>
        public virtual string GetNextDocProperty(string pcPrevName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNextDocProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextDocProperty(pcPrevName);
        }
        
        /// <summary>
        /// The HttpAdd methods and HttpPost are independent forwards. This class does not track an
        /// HTTP session, so any setup order, such as HttpInit first, is kept by the caller.
        /// </summary>
        public virtual short HttpAddPostFile(string strName, string strFile) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostFile(strName, strFile);
        }
        
        public virtual short HttpAddPostValue(string strName, int lValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostValue(strName, lValue);
        }
        
        public virtual short HttpAddPostString(string strName, string szValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostString(strName, szValue);
        }
        
        public virtual short HttpAddPostBuffer(string strName, string strRelateFile, string pbBuffer, int lLen) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostBuffer(strName, strRelateFile, pbBuffer, lLen);
        }
        
        public virtual short HttpInit() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpInit();
        }
        
        public virtual string HttpPost(string strHttpURL) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpPost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpPost(strHttpURL);
        }
        
        /// <summary>
        /// FTP methods return short codes. The connection state is held by the control, not here.
        /// </summary>
        public virtual short FtpConnect(string strURL, int lPort, string strUser, string strPwd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FtpConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpConnect(strURL, lPort, strUser, strPwd);
        }
        
        public virtual short FtpDisConnect() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FtpDisConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpDisConnect();
        }
        
        public virtual short FtpGetFile(string strRemoteFile, string strLocalFile) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FtpGetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpGetFile(strRemoteFile, strLocalFile);
        }
        
        public virtual short FtpPutFile(string strLocalFile, string strRemoteFile, short blOverWrite) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FtpPutFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpPutFile(strLocalFile, strRemoteFile, blOverWrite);
        }
        
        public virtual short HttpAddPostCurrFile(string strName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostCurrFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostCurrFile(strName);
        }
        
        /// <summary>
        /// The blocking counterpart of LoadFileExAsync, with identical parameters. It returns the
        /// control's result code as an int.
        /// </summary>
        public virtual int LoadFileEx(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFileEx(pcFileNameOrUrl, pcType, blAddOri, blNormal);
        }
        
        public virtual int SetCurrUserVisibilityForUser(string pcUserID, int lServerID, int blDel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrUserVisibilityForUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrUserVisibilityForUser(pcUserID, lServerID, blDel);
        }
        
        public virtual int SetCurrUserVisibilityPwd(string pcPwd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrUserVisibilityPwd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrUserVisibilityPwd(pcPwd);
        }
        
        public virtual void ShowFileInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowFileInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFileInfo();
        }
        
        public virtual void ShowFileSecurity() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowFileSecurity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFileSecurity();
        }
        
        public virtual void PageSetup() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PageSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PageSetup();
        }
        
        public virtual int LoadOriginalFile(string pcFileNameOrUrl, string pcType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadOriginalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadOriginalFile(pcFileNameOrUrl, pcType);
        }
        
        public virtual int HideMenuItem(int lMenuState) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HideMenuItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HideMenuItem(lMenuState);
        }
        
        public virtual int ProtectDoc(int lType, string pcPwd, int blProtect) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ProtectDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ProtectDoc(lType, pcPwd, blProtect);
        }
        
        /// <summary>
        /// The device context is taken as a 32-bit int handle and passed unchanged. The coordinates
        /// and size are also ints.
        /// </summary>
        public virtual int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DrawFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawFirstPage(hDC, lLeft, lTop, lWidth, lHeight);
        }
        
        public virtual int GetCurrUserAccess() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrUserAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrUserAccess();
        }
        
        public virtual void CopySelectText() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CopySelectText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopySelectText();
        }
        
        public virtual void SearchText(string pcSearchText, int blMatchCase, int lFindMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchText(pcSearchText, blMatchCase, lFindMode);
        }
        
        public virtual int Logout() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Logout();
        }
        
        public virtual int ChangeCurrUserPwd(string pcOldPwd, string pcNewPwd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ChangeCurrUserPwd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeCurrUserPwd(pcOldPwd, pcNewPwd);
        }
        
        public virtual object GetDocumentObject() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDocumentObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocumentObject();
        }
        
        public virtual int ConvertToAip(int blAddOri, int blNormal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertToAip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertToAip(blAddOri, blNormal);
        }
        
        public virtual int InputHotKey(int lType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InputHotKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InputHotKey(lType);
        }
        
        public virtual int LoadFile(string pcFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFile(pcFileName);
        }
        
        public virtual int SetValue(string pcName, string pcValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetValue(pcName, pcValue);
        }
        
        public virtual string GetValue(string pcName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValue(pcName);
        }
        
        public virtual int IsSaved() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsSaved", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSaved();
        }
        
        public virtual int IsOpened() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsOpened", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsOpened();
        }
        
        public virtual string GetDocText() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDocText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocText();
        }
        
        public virtual int ModifyName(string pcOldName, string pcNewName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ModifyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyName(pcOldName, pcNewName);
        }
        
        public virtual int IsLogin() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsLogin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsLogin();
        }
        
        public virtual string GetCurrUserID() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrUserID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrUserID();
        }
        
        public virtual string GetUserRemoteAddr() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserRemoteAddr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserRemoteAddr();
        }
        
        public virtual int IsUserExist(string pcUserID, int lServerID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsUserExist", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsUserExist(pcUserID, lServerID);
        }
        
        /// <summary>
        /// Four ref values come back from the control. Three are ints and the pen width is a short,
        /// matching the CurrPenWidth type.
        /// </summary>
        public virtual int GetUserInfo(string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime, ref int plPenColor, ref short psPenWidth) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserInfo(pcUserID, lServerID, ref plUserType, ref plUserLastTime, ref plPenColor, ref psPenWidth);
        }
        
        public virtual void ShowAllNotes(int blShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowAllNotes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllNotes(blShow);
        }
        
        public virtual int SaveTo(string pcFileNameOrUrl, string pcSaveType, int lClosed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveTo(pcFileNameOrUrl, pcSaveType, lClosed);
        }
        
        /// <summary>
        /// Takes the previous user id and returns the next one. The server id for that user is
        /// written back through the ref int, so callers pass a variable, not a constant.
        /// </summary>
        public virtual string GetNextUser(string pcUserID, ref int plServerID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNextUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextUser(pcUserID, ref plServerID);
        }
        
        public virtual int PrintDoc(int lPrintFlag, int blShowDlg) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintDoc(lPrintFlag, blShowDlg);
        }
        
        public virtual int CanUndo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanUndo();
        }
        
        public virtual int CanRedo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanRedo();
        }
        
        public virtual void Undo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Undo();
        }
        
        public virtual void Redo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Redo();
        }
        
        public virtual void UndoAll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UndoAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UndoAll();
        }
        
        public virtual void RedoAll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RedoAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RedoAll();
        }
        
        /// <summary>
        /// The flag is an int. Whether a save is requested before closing is decided by the
        /// control.
        /// </summary>
        public virtual int CloseDoc(int blReqSaved) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseDoc(blReqSaved);
        }
        
        public virtual int Login(string pcUserID, int lUserType, int lUserAccess, string pcPwd, string pcRemoteAddr) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Login", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Login(pcUserID, lUserType, lUserAccess, pcPwd, pcRemoteAddr);
        }
        
        public virtual string GetNextNote(string pcUserID, int lServerID, string pcNoteID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNextNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextNote(pcUserID, lServerID, pcNoteID);
        }
        
        public virtual void SetPageMode(short sZoomType, short sZoomPercent) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPageMode(sZoomType, sZoomPercent);
        }
        
        /// <summary>
        /// Returns the mode as a short and writes the zoom percent through the ref short. A caller
        /// reads both values after the call.
        /// </summary>
        public virtual short GetPageMode(ref short sZoomPercent) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageMode(ref sZoomPercent);
        }
        
        public virtual int GetOriginalFile(string pcFileName, int lOriginalIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFile(pcFileName, lOriginalIndex);
        }
        
        public virtual string GetOriginalFileName(int lOriginalIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFileName(lOriginalIndex);
        }
        
        public virtual int GetOriginalFileCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOriginalFileCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOriginalFileCount();
        }
        
        /// <summary>
        /// Five ints forwarded unchanged. The wrapper gives them no meaning.
        /// </summary>
        public virtual int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InternalCmd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InternalCmd(lParam1, lParam2, lParam3, lParam4, lParam5);
        }
        
        public virtual int SetUserVisible(string pcUserID, int lServerID, int blShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUserVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserVisible(pcUserID, lServerID, blShow);
        }
        
        /// <summary>
        /// AxHost calls this to hook the control's events. The sink gets this control, and
        /// ConnectionPointCookie connects it to the _DHWPostilEvents connection point of ocx.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The sink is built before the cookie because the cookie needs it as the object to
                // connect.
                this.eventMulticaster = new AxHWPostilEventMulticaster(this);
                // If ocx is null, or the control has no matching connection point, this throws.
                // The catch below then leaves cookie null, no connection exists, and handlers
                // added to the events are not called from the control.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DHWPostilEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to unhook events. Disconnect is attempted inside a try, so a null
        /// cookie or a failing disconnect is absorbed without an exception.
        /// </summary>
        protected override void DetachSink() {
            try {
                // When CreateSink failed before assigning cookie, this dereferences null. The
                // empty catch swallows the exception, and teardown carries on.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        // The document members of the control that 054's 点聚签章 control calls. They are not in
        // _DHWPostil, so they are called by name through the control's dispatch interface.
        public virtual int OpenFile(string pcFileName) {
            // Goes through InvokeByName. Convert.ToInt32 maps the returned object to an int: a
            // null result gives 0, a boxed short 1 gives 1, and a double 2.5 gives 2 because it
            // rounds to even.
            return System.Convert.ToInt32(this.InvokeByName("OpenFile", pcFileName));
        }
        
        public virtual int SaveFileAs(string pcFileName) {
            // Same conversion as OpenFile. A non-numeric string result would make Convert.ToInt32
            // throw a FormatException.
            return System.Convert.ToInt32(this.InvokeByName("SaveFileAs", pcFileName));
        }
        
        public virtual void CloseFile() {
            // Any return value from the control is discarded. The call still throws if ocx is null
            // or the dispatch call fails.
            this.InvokeByName("CloseFile");
        }
        
        public virtual int DocumentOutlineCount() {
            // No arguments, so the params array is empty and the member is invoked with none.
            return System.Convert.ToInt32(this.InvokeByName("DocumentOutlineCount"));
        }
        
        public virtual int InsertSignatureKeywordType(int lType, string pcPages, string pcKeyword) {
            // Arguments go in the order given: an int, then two strings. Late binding passes them
            // as VARIANTs without checking them against the control's signature.
            return System.Convert.ToInt32(this.InvokeByName("InsertSignatureKeywordType", lType, pcPages, pcKeyword));
        }
        
        /// <summary>
        /// Shared helper for the by-name members. It checks ocx, then invokes the member on the COM
        /// object through reflection, which late-binds through the object's dispatch interface.
        /// </summary>
        private object InvokeByName(string name, params object[] args) {
            // The exception carries the member name the caller asked for. A failure to attach
            // therefore reports OpenFile or CloseFile, not InvokeByName.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException(name, AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // BindingFlags.InvokeMethod calls the member as a method. An unknown name or a failing
            // call comes back as an exception from InvokeMember, and the raw result object is
            // returned for the caller to convert.
            return this.ocx.GetType().InvokeMember(name, System.Reflection.BindingFlags.InvokeMethod, null, this.ocx, args);
        }
        
        /// <summary>
        /// AxHost calls this once the control exists. It is the only place ocx is set.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the created object does not implement _DHWPostil, the cast throws. The catch
                // then leaves ocx null, so every property and method keeps throwing
                // InvalidActiveXStateException.
                this.ocx = ((_DHWPostil)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Internal, so only types in this assembly can fire the event. The sender and event object
        /// are passed to the handlers as received.
        /// </summary>
        internal void RaiseOnNotifyClick(object sender, _DHWPostilEvents_NotifyClickEvent e) {
            // The null test skips the call when no handler is attached. Invoking a null delegate
            // would throw.
            if ((this.notifyClick != null)) {
                // Handlers run in the order they were added, on the calling thread. An exception
                // from one handler stops the rest of the chain and propagates to the caller.
                this.notifyClick(sender, e);
            }
        }
        
        internal void RaiseOnNotifyChangeValue(object sender, _DHWPostilEvents_NotifyChangeValueEvent e) {
            if ((this.notifyChangeValue != null)) {
                this.notifyChangeValue(sender, e);
            }
        }
        
        internal void RaiseOnNotifyReset(object sender, _DHWPostilEvents_NotifyResetEvent e) {
            if ((this.notifyReset != null)) {
                this.notifyReset(sender, e);
            }
        }
        
        internal void RaiseOnNotifySumbit(object sender, _DHWPostilEvents_NotifySumbitEvent e) {
            if ((this.notifySumbit != null)) {
                this.notifySumbit(sender, e);
            }
        }
        
        internal void RaiseOnNotifyDocOpened(object sender, _DHWPostilEvents_NotifyDocOpenedEvent e) {
            if ((this.notifyDocOpened != null)) {
                this.notifyDocOpened(sender, e);
            }
        }
        
        /// <summary>
        /// EventHandler-based raisers take a System.EventArgs, for example EventArgs.Empty, and
        /// hand it on unchanged.
        /// </summary>
        internal void RaiseOnNotifyChangePage(object sender, System.EventArgs e) {
            if ((this.notifyChangePage != null)) {
                this.notifyChangePage(sender, e);
            }
        }
        
        internal void RaiseOnNotifyChangeCurrUser(object sender, System.EventArgs e) {
            if ((this.notifyChangeCurrUser != null)) {
                this.notifyChangeCurrUser(sender, e);
            }
        }
        
        internal void RaiseOnNotifyCloseDoc(object sender, System.EventArgs e) {
            if ((this.notifyCloseDoc != null)) {
                this.notifyCloseDoc(sender, e);
            }
        }
        
        internal void RaiseOnNotifyChangePenColor(object sender, System.EventArgs e) {
            if ((this.notifyChangePenColor != null)) {
                this.notifyChangePenColor(sender, e);
            }
        }
        
        internal void RaiseOnNotifyChangePenWidth(object sender, System.EventArgs e) {
            if ((this.notifyChangePenWidth != null)) {
                this.notifyChangePenWidth(sender, e);
            }
        }
        
        internal void RaiseOnNotifyCtrlReady(object sender, System.EventArgs e) {
            if ((this.notifyCtrlReady != null)) {
                this.notifyCtrlReady(sender, e);
            }
        }
        
        internal void RaiseOnNotifyMenuMsg(object sender, _DHWPostilEvents_NotifyMenuMsgEvent e) {
            if ((this.notifyMenuMsg != null)) {
                this.notifyMenuMsg(sender, e);
            }
        }
        
        internal void RaiseOnNotifyModifyStatus(object sender, System.EventArgs e) {
            if ((this.notifyModifyStatus != null)) {
                this.notifyModifyStatus(sender, e);
            }
        }
        
        internal void RaiseOnNotifyFullScreen(object sender, System.EventArgs e) {
            if ((this.notifyFullScreen != null)) {
                this.notifyFullScreen(sender, e);
            }
        }
        
        internal void RaiseOnNotifyPosChange(object sender, _DHWPostilEvents_NotifyPosChangeEvent e) {
            if ((this.notifyPosChange != null)) {
                this.notifyPosChange(sender, e);
            }
        }
        
        internal void RaiseOnNotifySelect(object sender, _DHWPostilEvents_NotifySelectEvent e) {
            if ((this.notifySelect != null)) {
                this.notifySelect(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only the JS-prefixed menu handlers. NotifyMenuMsg subscribers are reached through
        /// RaiseOnNotifyMenuMsg alone.
        /// </summary>
        internal void RaiseOnJSNotifyMenuMsg(object sender, _DHWPostilEvents_JSNotifyMenuMsgEvent e) {
            if ((this.jsNotifyMenuMsg != null)) {
                this.jsNotifyMenuMsg(sender, e);
            }
        }
        
        internal void RaiseOnNotifyBeforeAction(object sender, _DHWPostilEvents_NotifyBeforeActionEvent e) {
            if ((this.notifyBeforeAction != null)) {
                this.notifyBeforeAction(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only jsNotifyBeforeAction, not notifyBeforeAction. The event object is handed on
        /// as received.
        /// </summary>
        internal void RaiseOnJSNotifyBeforeAction(object sender, _DHWPostilEvents_JSNotifyBeforeActionEvent e) {
            if ((this.jsNotifyBeforeAction != null)) {
                this.jsNotifyBeforeAction(sender, e);
            }
        }
        
        internal void RaiseOnNotifyLineAction(object sender, _DHWPostilEvents_NotifyLineActionEvent e) {
            if ((this.notifyLineAction != null)) {
                this.notifyLineAction(sender, e);
            }
        }
        
        internal void RaiseOnNotifyDocumentEvent(object sender, _DHWPostilEvents_NotifyDocumentEventEvent e) {
            if ((this.notifyDocumentEvent != null)) {
                this.notifyDocumentEvent(sender, e);
            }
        }
        
        internal void RaiseOnNotifyAfterAction(object sender, _DHWPostilEvents_NotifyAfterActionEvent e) {
            if ((this.notifyAfterAction != null)) {
                this.notifyAfterAction(sender, e);
            }
        }
        
        internal void RaiseOnNotifyChangeStatus(object sender, _DHWPostilEvents_NotifyChangeStatusEvent e) {
            if ((this.notifyChangeStatus != null)) {
                this.notifyChangeStatus(sender, e);
            }
        }
        
        internal void RaiseOnNotifyPressPen(object sender, _DHWPostilEvents_NotifyPressPenEvent e) {
            if ((this.notifyPressPen != null)) {
                this.notifyPressPen(sender, e);
            }
        }
        
        /// <summary>
        /// Asynchronous call results are delivered to handlers from here. Callers of
        /// LoadFileExAsync and LoadOriginalFileAsync rely on a handler being attached before the
        /// result arrives.
        /// </summary>
        internal void RaiseOnNotifyAsyncCall(object sender, _DHWPostilEvents_NotifyAsyncCallEvent e) {
            if ((this.notifyAsyncCall != null)) {
                this.notifyAsyncCall(sender, e);
            }
        }
        
        /// <summary>
        /// Last raiser in the class. It follows the same null check and synchronous invocation as
        /// every other RaiseOn method.
        /// </summary>
        internal void RaiseOnNotifyMultiTouch(object sender, _DHWPostilEvents_NotifyMultiTouchEvent e) {
            if ((this.notifyMultiTouch != null)) {
                this.notifyMultiTouch(sender, e);
            }
        }
    }
}
