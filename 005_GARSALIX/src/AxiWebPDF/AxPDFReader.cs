/*
 * Wraps a COM control as a Windows Forms control: the base constructor creates the instance from
 * its class id, AttachInterfaces casts it to IPDFReader and keeps it in ocx, and each property
 * accessor and public method then forwards its arguments to ocx and hands back the control's
 * answer unchanged. Every one of those members first tests ocx and throws
 * AxHost.InvalidActiveXStateException while it is null. That is the case before the host has
 * created the control, and also after a failed cast, because AttachInterfaces swallows the
 * failure. Events flow the other way: CreateSink connects an AxPDFReaderEventMulticaster to the
 * control's IPDFReaderEvents connection point, the multicaster turns callbacks into calls to the
 * internal RaiseOnOn methods, and those invoke the handlers kept in the private delegate fields.
 * DetachSink disconnects that connection again.
 */
namespace AxiWebPDF {
    using iWebPDF;
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel.Design;
    using System.Drawing.Design;

    /// <summary>
    /// The ClsidAttribute carries the same class id string that the constructor passes to AxHost.
    /// Keep the two equal when either is changed, or design-time tooling and run-time creation will
    /// refer to different controls.
    /// </summary>
    [DesignTimeVisible(true)] 
    [AxHost.ClsidAttribute("{39e08d82-c8ac-4934-be07-f6e816fd47a1}")]
    public class AxPDFReader : AxHost {
        /// <summary>
        /// Typed view of the hosted control. It is null until AttachInterfaces succeeds and is only
        /// assigned there. Each member below checks it before use, so a null here turns every call
        /// into an InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private iWebPDF.IPDFReader ocx = null;
        /// <summary>
        /// Sink object given to the control's connection point. CreateSink builds it with this
        /// wrapper as its parent, so callbacks from the control can reach the internal RaiseOnOn
        /// methods.
        /// </summary>
        private AxPDFReaderEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Registration returned by the connection point in CreateSink and released by DetachSink
        /// through Disconnect. It stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;


        /// <summary>
        /// Backing delegates for the public events further down. The add and remove accessors
        /// combine handlers into these fields and remove them again, and the RaiseOnOn methods
        /// invoke them. A null field means no handler is attached, and raising then does nothing.
        /// </summary>
        private System.EventHandler onCreateEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnCreate"]/*' />
        /// <summary>
        /// Invoked when the control calls the sink's OnDestroy callback.
        /// </summary>
        private System.EventHandler onDestroyEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnDestroy"]/*' />
        /// <summary>
        /// Invoked for each OnStatus callback with the raw index and message. The multicaster
        /// raises it after any more specific event it has derived from the same callback.
        /// </summary>
        private IPDFReaderEvents_OnStatusEventHandler onStatusEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnStatus"]/*' />
        /// <summary>
        /// Raised when a status callback arrives with index 1 and the exact message
        /// DocumentComplete.
        /// </summary>
        private System.EventHandler onOpenEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnOpen"]/*' />
        /// <summary>
        /// Raised for status index 1 with the exact message DocumentClose. Any other message under
        /// index 1 raises only OnStatus.
        /// </summary>
        private System.EventHandler onCloseEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnClose"]/*' />
        /// <summary>
        /// Raised for status index 2 with message AddSignature. The event data's Msg then holds
        /// that same text.
        /// </summary>
        private IPDFReaderEvents_OnAddSignatureEventHandler onAddSignatureEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnAddSignature"]/*' />
        /// <summary>
        /// Raised for status index 2 with message DelSignature.
        /// </summary>
        private IPDFReaderEvents_OnDelSignatureEventHandler onDelSignatureEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnDelSignature"]/*' />
        /// <summary>
        /// Raised for status index 2 with message ModSignature.
        /// </summary>
        private IPDFReaderEvents_OnModSignatureEventHandler onModSignatureEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnModSignature"]/*' />
        /// <summary>
        /// Raised for every status callback with index 3. Its Index is the text "3" and its Caption
        /// is the callback's message.
        /// </summary>
        private IPDFReaderEvents_OnMenuClickEventHandler onMenuClickEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnMenuClick"]/*' />
        /// <summary>
        /// Raised for every status callback with index 4. Its Index is "4" and its Caption is the
        /// message.
        /// </summary>
        private IPDFReaderEvents_OnToolsClickEventHandler onToolsClickEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnToolsClick"]/*' />
        /// <summary>
        /// Raised for status index 5 after the message has been parsed as an int page value. A
        /// message that is not a number throws before this is raised.
        /// </summary>
        private IPDFReaderEvents_OnPageNoChangeEventHandler onPageNoChangeEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPageNoChange"]/*' />
        /// <summary>
        /// Raised for status index 6, with the message parsed as an int in the same way as for page
        /// changes.
        /// </summary>
        private IPDFReaderEvents_OnKeyPressEventHandler onKeyPressEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnKeyPress"]/*' />
        /// <summary>
        /// This and the following fields up to the print events are raised for status index 7, each
        /// only when the message matches its name exactly. This one matches SnapShot.
        /// </summary>
        private System.EventHandler onSnapShotEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnSnapShot"]/*' />
        /// <summary>
        /// Status index 7, message WebOpenAfter.
        /// </summary>
        private System.EventHandler onWebOpenAfterEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnWebOpenAfter"]/*' />
        /// <summary>
        /// Status index 7, message WebSaveAfter.
        /// </summary>
        private System.EventHandler onWebSaveAfterEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnWebSaveAfter"]/*' />
        /// <summary>
        /// Status index 7, message PostilFinish.
        /// </summary>
        private System.EventHandler onPostilFinishEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPostilFinish"]/*' />
        /// <summary>
        /// Status index 7, message PostilCancel.
        /// </summary>
        private System.EventHandler onPostilCancelEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPostilCancel"]/*' />
        /// <summary>
        /// Status index 7, message ViewChange.
        /// </summary>
        private System.EventHandler onViewChangeEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnViewChange"]/*' />
        /// <summary>
        /// Status index 7, message PrintStart.
        /// </summary>
        private System.EventHandler onPrintStartEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPrintStart"]/*' />
        /// <summary>
        /// Status index 7, message PrintCancel. A message under index 7 that matches none of these
        /// names raises only OnStatus.
        /// </summary>
        private System.EventHandler onPrintCancelEvent; /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPrintCancel"]/*' />
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AxPDFReader"]/*' />
        public AxPDFReader() : base("39e08d82-c8ac-4934-be07-f6e816fd47a1") {
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CtlVisible"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(201)][Browsable(false)]
        public virtual int CtlVisible {
            // Reads and writes the hosted control's Visible member as an int. The wrapper's own
            // Control.Visible is a different property and is not touched. Browsable(false) keeps
            // this one out of the property grid.
            get {
                if (ocx == null) {
                    // The exception records the member name and that a property read was
                    // attempted, so the message tells a too-early read apart from a too-early
                    // write.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Visible;
            }
            // Hidden serialization means the designer writes no assignment for this property into
            // generated code. Any value must be set from code once the control exists.
            set {
                if (ocx == null) {
                    // A write before the control exists fails in the same way, with PropertySet as
                    // the recorded kind. The value is not kept for later.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Visible = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CtlEnabled"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(202)][Browsable(false)]
        public virtual int CtlEnabled {
            // Forwards to the control's Enabled member as an int. It is independent of the
            // wrapper's Control.Enabled, and nothing here keeps the two in step.
            get {
                if (ocx == null) {
                    // Thrown for any read made before AttachInterfaces has filled ocx, including
                    // the time between construction and the control being placed on a created
                    // form.
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Enabled;
            }
            // The int goes across as given. Values other than the ones the control understands are
            // not rejected here.
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Enabled = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebUrl"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(204)]
        public virtual string WebUrl {
            // A plain string pass-through, with no check for null, empty or format. Because it is
            // not serialized by the designer, it has to be assigned at run time after the control
            // has been created.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WebUrl", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Each read is a new dispatch call. The wrapper keeps no copy of the value, so the
                // result is whatever the control holds at that moment.
                return ocx.WebUrl;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WebUrl", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The wrapper does not validate the value before forwarding it.
                ocx.WebUrl = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.RecordID"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(205)]
        public virtual string RecordID {
            // Like WebUrl, a string forwarded in both directions with no caching or validation in
            // the wrapper.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("RecordID", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.RecordID;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("RecordID", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.RecordID = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FileName"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(206)]
        public virtual string FileName {
            // Forwarded unchanged. The read-only LocalFileName further down is a separate member
            // of the control, and setting this one does not write to it from the wrapper's side.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FileName;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FileName = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.UserName"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(207)]
        public virtual string UserName {
            // Goes straight to the control. UserID and UserRole further down are distinct dispatch
            // members, and the wrapper does not keep them in step with this one.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.UserName;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.UserName = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowTools"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(208)]
        public virtual int ShowTools {
            // A switch expressed as an int rather than a bool. The value is forwarded without
            // range checks, so its valid values are defined only by the control.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowTools", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowTools;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowTools", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowTools = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.Status"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(209)]
        public virtual string Status {
            // Read-only because IPDFReader declares only a getter for it, so the wrapper offers no
            // setter.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Returned exactly as the control reports it. No parsing into a structured status
                // is done here.
                return ocx.Status;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ExtParam"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(210)][Browsable(false)]
        public virtual string ExtParam {
            // Write-only both here and in IPDFReader, and hidden from the property grid by
            // Browsable(false). A value written here cannot be read back through the wrapper.
            // ExtParam1 and ExtParam2 are separate members that can be read.
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtParam", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ExtParam = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SaveRight"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(211)]
        public virtual int SaveRight {
            // An int permission switch forwarded without checks. The read-only bool SaveStatus
            // further down is a different member of the control.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SaveRight;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SaveRight = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.PrintRight"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(212)]
        public virtual int PrintRight {
            // Same pattern as SaveRight. The read-only PrintStatus is the separate bool
            // counterpart.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PrintRight;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PrintRight = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DisplayMode"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(213)]
        public virtual int DisplayMode {
            // Forwarded as a raw int. No enumeration type is defined for it in this code, so
            // callers pass the numbers the control expects.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DisplayMode;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.DisplayMode = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.Zoom"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(214)]
        public virtual int Zoom {
            // Forwarded as an int with no clamping in the wrapper, so any int value reaches the
            // control as written.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Zoom;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Zoom = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.Rotate"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(215)]
        public virtual int Rotate {
            // Forwarded without normalisation. For example, setting 450 sends 450, not 90.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Rotate;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Rotate = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.PageCount"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(216)]
        public virtual int PageCount {
            // Read-only. Nothing is cached, so the value comes from the control at the moment of
            // the read, after any DeletePages, DeletePagesExt, ImportPages or ImportImagePage
            // calls made so far.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PageCount;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CurPage"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(217)]
        public virtual int CurPage {
            // Readable and writable. Page changes reported by the control arrive separately as
            // OnPageNoChange, which the multicaster raises for status index 5.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CurPage;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The page number is forwarded unchecked. A value outside one to PageCount is
                // passed through to the control as is.
                ocx.CurPage = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AlterUser"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(218)]
        public virtual int AlterUser {
            // An int forwarded in both directions without checks.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AlterUser", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AlterUser;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AlterUser", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AlterUser = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.LocalFileName"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(219)]
        public virtual string LocalFileName {
            // Read-only, since IPDFReader declares only a getter. Whatever path the control
            // reports is returned as is.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("LocalFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.LocalFileName;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.MaxFileSize"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(220)]
        public virtual int MaxFileSize {
            // Forwarded as an int. The wrapper applies no unit conversion or limit of its own.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MaxFileSize;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.MaxFileSize = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowMarks"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(242)]
        public virtual int ShowMarks {
            // An int switch forwarded unchanged.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowMarks", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowMarks;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowMarks", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowMarks = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowMenus"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(243)]
        public virtual int ShowMenus {
            // Switches the control's menus as a whole. AppendMenu, DeleteUserMenus and
            // EnableUserMenus act on single entries through separate calls.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowMenus", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowMenus;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowMenus", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowMenus = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowState"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(244)]
        public virtual int ShowState {
            // An int switch forwarded without range checks.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowState", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowState;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowState", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowState = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowSides"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(245)]
        public virtual int ShowSides {
            // Switch for the side area. SideWidth and SideColor further down are separate members
            // that the wrapper does not coordinate with this one.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowSides", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowSides;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowSides", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowSides = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.PrintStatus"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(260)]
        public virtual bool PrintStatus {
            // Read-only bool. Interop converts the control's boolean to a .NET bool, and no setter
            // exists.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrintStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PrintStatus;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SaveStatus"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(261)]
        public virtual bool SaveStatus {
            // Read-only bool, in the same way as PrintStatus.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SaveStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SaveStatus;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EditStatus"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(263)]
        public virtual bool EditStatus {
            // Read-only bool. Each read is a separate dispatch call.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EditStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EditStatus;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CopyStatus"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(264)]
        public virtual bool CopyStatus {
            // Read-only bool.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CopyStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CopyStatus;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowSigns"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(262)]
        public virtual int ShowSigns {
            // An int switch forwarded unchanged.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowSigns", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowSigns;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowSigns", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowSigns = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SideWidth"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(265)]
        public virtual int SideWidth {
            // Forwarded as an int. The wrapper does not relate it to the Windows Forms size of
            // this control.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SideWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SideWidth;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SideWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SideWidth = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FileType"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(267)]
        public virtual string FileType {
            // A string property forwarded in both directions without checks.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FileType", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FileType;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FileType", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FileType = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.isOpen"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(268)]
        public virtual int isOpen {
            // Read-only int, named in lower case as IPDFReader declares it. The wrapper does not
            // convert it to a bool, so callers compare the number themselves.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("isOpen", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.isOpen;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowTitle"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(270)]
        public virtual int ShowTitle {
            // An int switch.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowTitle;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowTitle = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SideColor"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(271)]
        public virtual int SideColor {
            // A color kept as an int. No conversion to System.Drawing.Color happens here, so
            // callers must supply the integer form the control uses.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SideColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SideColor;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SideColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SideColor = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ContentText"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(277)]
        public virtual string ContentText {
            // Read-only string. It is fetched anew on every read, so storing it in a local avoids
            // repeated dispatch calls.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ContentText", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ContentText;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.PrnScreen"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(278)]
        public virtual int PrnScreen {
            // An int forwarded both ways.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrnScreen", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PrnScreen;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrnScreen", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PrnScreen = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.Language"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(283)]
        public virtual string Language {
            // A string forwarded without validation.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Language;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Language = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.VersionEx"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(284)]
        public virtual string VersionEx {
            // Read-only. Version below is a different dispatch member, and the two are not
            // combined by the wrapper.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("VersionEx", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.VersionEx;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.Version"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(285)]
        public virtual string Version {
            // Read-only string from the control.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Version;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.HaveSignature"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(286)]
        public virtual int HaveSignature {
            // Read-only int. The SignatureCount method further down is a separate call and is not
            // derived from this value.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("HaveSignature", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.HaveSignature;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EvevtTeam"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(287)]
        public virtual int EvevtTeam {
            // Forwarded under the name IPDFReader gives it.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EvevtTeam", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EvevtTeam;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EvevtTeam", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.EvevtTeam = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CursorState"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(289)]
        public virtual int CursorState {
            // An int forwarded in both directions.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CursorState", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CursorState;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CursorState", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CursorState = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CopyRight"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(294)][Browsable(false)]
        public virtual string CopyRight {
            // Write-only, as declared in IPDFReader, and hidden from the property grid. A written
            // value cannot be read back.
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CopyRight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CopyRight = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.Binary"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(295)]
        public virtual object Binary {
            // Typed as object, so the value crosses as a COM variant. The wrapper performs no
            // cast, and callers must check the runtime type they receive.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Binary", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Binary;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Binary", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // Any object is forwarded. Whether the control accepts its variant type is decided
                // on the control's side.
                ocx.Binary = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ExtParam1"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(299)]
        public virtual string ExtParam1 {
            // Readable and writable, unlike the write-only ExtParam.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtParam1", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ExtParam1;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtParam1", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ExtParam1 = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ExtParam2"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(300)]
        public virtual string ExtParam2 {
            // Readable and writable. It is independent of ExtParam and ExtParam1.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtParam2", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ExtParam2;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtParam2", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ExtParam2 = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ThirdTime"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(301)]
        public virtual string ThirdTime {
            // A string forwarded both ways without checks.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThirdTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ThirdTime;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThirdTime", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ThirdTime = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureFileName"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(302)]
        public virtual string SignatureFileName {
            // A string forwarded both ways. The signature methods further down receive their own
            // file names as arguments rather than reading this property in the wrapper.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SignatureFileName;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SignatureFileName = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FullScreen"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(309)]
        public virtual int FullScreen {
            // An int switch. FullSize and SmallSize are separate methods, and the wrapper does not
            // link them to this value.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FullScreen;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FullScreen = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnableHandWriter"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(319)]
        public virtual int EnableHandWriter {
            // An int switch. The HandWriter method is a separate call taking its own type
            // argument.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EnableHandWriter", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EnableHandWriter;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EnableHandWriter", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.EnableHandWriter = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowSchedule"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(329)]
        public virtual int ShowSchedule {
            // An int switch forwarded unchanged.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowSchedule", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowSchedule;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowSchedule", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowSchedule = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AllowSignName"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(330)]
        public virtual string AllowSignName {
            // A string forwarded without validation.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AllowSignName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AllowSignName;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AllowSignName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AllowSignName = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowPostil"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(334)]
        public virtual int ShowPostil {
            // An int switch. Annotation completion and cancellation reach callers through
            // OnPostilFinish and OnPostilCancel, raised from status index 7.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowPostil", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowPostil;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowPostil", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowPostil = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AllowMoveAnnot"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(336)]
        public virtual int AllowMoveAnnot {
            // An int switch forwarded unchanged.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AllowMoveAnnot", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AllowMoveAnnot;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AllowMoveAnnot", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AllowMoveAnnot = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnableUpdating"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(339)]
        public virtual bool EnableUpdating {
            // One of the few switches typed as bool rather than int. Interop converts it to the
            // control's boolean form.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EnableUpdating", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EnableUpdating;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EnableUpdating", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.EnableUpdating = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DocumentModified"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(345)]
        public virtual int DocumentModified {
            // Read-only int. No setter exists, so the modified state cannot be reset through this
            // property.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("DocumentModified", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DocumentModified;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.TextCommentRight"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(346)]
        public virtual int TextCommentRight {
            // An int forwarded both ways.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextCommentRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.TextCommentRight;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextCommentRight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.TextCommentRight = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowPostilList"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(348)]
        public virtual int ShowPostilList {
            // An int switch forwarded unchanged.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowPostilList", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowPostilList;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowPostilList", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowPostilList = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.LocalPrinterNameList"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(351)]
        public virtual string LocalPrinterNameList {
            // Read-only. The whole list comes back as one string, and splitting it is left to the
            // caller.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("LocalPrinterNameList", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.LocalPrinterNameList;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.LocalPrinterDriverList"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(352)]
        public virtual string LocalPrinterDriverList {
            // Read-only single string, like LocalPrinterNameList.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("LocalPrinterDriverList", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.LocalPrinterDriverList;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureOutputFlags"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(355)]
        public virtual int SignatureOutputFlags {
            // An int forwarded as is. Any flag combination is built by the caller.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureOutputFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SignatureOutputFlags;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureOutputFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SignatureOutputFlags = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.UserID"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(360)]
        public virtual string UserID {
            // A string forwarded both ways. It is distinct from UserName.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.UserID;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.UserID = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureMode"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(361)]
        public virtual int SignatureMode {
            // An int forwarded without checks.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SignatureMode;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureMode", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SignatureMode = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowDigitalSignature"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(363)]
        public virtual int ShowDigitalSignature {
            // An int switch.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowDigitalSignature", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowDigitalSignature;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowDigitalSignature", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowDigitalSignature = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.RevisionCount"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(367)]
        public virtual int RevisionCount {
            // Read-only. It is the count to compare against when calling GetRevisionCustomData by
            // index after AppendRevision or ClearRevisions.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("RevisionCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.RevisionCount;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImageTextEnabled"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(372)]
        public virtual bool ImageTextEnabled {
            // A bool switch that sits alongside AddImageText and ClearImageText. The wrapper does
            // not enforce any order between setting it and those calls.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageTextEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageTextEnabled;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageTextEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ImageTextEnabled = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AppCode"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(379)]
        public virtual string AppCode {
            // A string forwarded without validation.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AppCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AppCode;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("AppCode", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AppCode = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.IsPrintControl"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(380)]
        public virtual int IsPrintControl {
            // An int switch. WebPrintControl is a separate method and does not read this property
            // in the wrapper.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IsPrintControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.IsPrintControl;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IsPrintControl", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.IsPrintControl = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowToolBarHint"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(381)]
        public virtual int ShowToolBarHint {
            // An int switch forwarded unchanged.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBarHint", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ShowToolBarHint;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBarHint", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ShowToolBarHint = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImageAnnotDelRight"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(383)]
        public virtual int ImageAnnotDelRight {
            // An int permission switch.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotDelRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageAnnotDelRight;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotDelRight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ImageAnnotDelRight = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImageAnnotMoveRight"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(384)]
        public virtual int ImageAnnotMoveRight {
            // An int permission switch. It is independent of ImageAnnotDelRight.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotMoveRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageAnnotMoveRight;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotMoveRight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ImageAnnotMoveRight = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureFrom"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(387)]
        public virtual int SignatureFrom {
            // An int forwarded both ways.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureFrom", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SignatureFrom;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SignatureFrom", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SignatureFrom = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.UserRole"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(388)]
        public virtual string UserRole {
            // A string forwarded both ways.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserRole", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.UserRole;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserRole", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.UserRole = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.IsShowInputBox"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(391)]
        public virtual int IsShowInputBox {
            // An int switch.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IsShowInputBox", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.IsShowInputBox;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IsShowInputBox", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.IsShowInputBox = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.PrintConfig"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(393)]
        public virtual string PrintConfig {
            // A string forwarded without parsing.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrintConfig", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PrintConfig;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PrintConfig", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PrintConfig = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WaterMarkVisible"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(394)]
        public virtual int WaterMarkVisible {
            // An int switch. The WateMark method further down is a separate call.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.WaterMarkVisible;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WaterMarkVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.WaterMarkVisible = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DBSignType"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(401)]
        public virtual int DBSignType {
            // An int forwarded both ways.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("DBSignType", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DBSignType;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("DBSignType", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.DBSignType = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ServerURL"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(404)]
        public virtual string ServerURL {
            // A string forwarded unchanged. It is a different member from WebUrl, and the wrapper
            // does not derive one from the other.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ServerURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ServerURL;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ServerURL", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ServerURL = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CUSTOMPARAMS"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(407)]
        public virtual string CUSTOMPARAMS {
            // Named in upper case as IPDFReader declares it. The string is forwarded as is.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CUSTOMPARAMS", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CUSTOMPARAMS;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CUSTOMPARAMS", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CUSTOMPARAMS = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.IsLocalPrint"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]  [DispId(425)]
        public virtual int IsLocalPrint {
            // An int switch, the last of the forwarded properties.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IsLocalPrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.IsLocalPrint;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IsLocalPrint", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.IsLocalPrint = value;
            }
        }


        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnCreate"]/*' />
        public event System.EventHandler OnCreate {
            // Custom accessors store handlers in a private field rather than a compiler-generated
            // one, so that RaiseOnOnCreate can invoke them. They do not test ocx, so handlers may
            // be attached before the control exists. Adding the same handler twice makes it run
            // twice, and each removal takes away one occurrence.
            add{
                this.onCreateEvent += value;
            }
            remove{
                this.onCreateEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnDestroy"]/*' />
        public event System.EventHandler OnDestroy {
            // Handlers run when the control calls the sink's OnDestroy callback. The sender they
            // receive is the multicaster, not this wrapper.
            add{
                this.onDestroyEvent += value;
            }
            remove{
                this.onDestroyEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnStatus"]/*' />
        public event IPDFReaderEvents_OnStatusEventHandler OnStatus {
            // Handlers receive the index and message exactly as the control sent them. They run
            // for every status callback whose specific dispatch did not throw.
            add{
                this.onStatusEvent += value;
            }
            remove{
                this.onStatusEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnOpen"]/*' />
        public event System.EventHandler OnOpen {
            // Fires only for status index 1 with message DocumentComplete. The sender is the
            // multicaster, so a handler that casts sender to AxPDFReader will fail.
            add{
                this.onOpenEvent += value;
            }
            remove{
                this.onOpenEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnClose"]/*' />
        public event System.EventHandler OnClose {
            // Fires only for status index 1 with message DocumentClose.
            add{
                this.onCloseEvent += value;
            }
            remove{
                this.onCloseEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnAddSignature"]/*' />
        public event IPDFReaderEvents_OnAddSignatureEventHandler OnAddSignature {
            // The event data's Msg is always the literal AddSignature, because the multicaster
            // passes the matched message.
            add{
                this.onAddSignatureEvent += value;
            }
            remove{
                this.onAddSignatureEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnDelSignature"]/*' />
        public event IPDFReaderEvents_OnDelSignatureEventHandler OnDelSignature {
            // Msg is the literal DelSignature.
            add{
                this.onDelSignatureEvent += value;
            }
            remove{
                this.onDelSignatureEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnModSignature"]/*' />
        public event IPDFReaderEvents_OnModSignatureEventHandler OnModSignature {
            // Msg is the literal ModSignature.
            add{
                this.onModSignatureEvent += value;
            }
            remove{
                this.onModSignatureEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnMenuClick"]/*' />
        public event IPDFReaderEvents_OnMenuClickEventHandler OnMenuClick {
            // Index is the text "3" for every click, and Caption carries the control's message.
            // Menu entries therefore have to be told apart by Caption.
            add{
                this.onMenuClickEvent += value;
            }
            remove{
                this.onMenuClickEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnToolsClick"]/*' />
        public event IPDFReaderEvents_OnToolsClickEventHandler OnToolsClick {
            // Index is the text "4", and Caption carries the message.
            add{
                this.onToolsClickEvent += value;
            }
            remove{
                this.onToolsClickEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPageNoChange"]/*' />
        public event IPDFReaderEvents_OnPageNoChangeEventHandler OnPageNoChange {
            // The event's Index is the page value parsed from the status message with int.Parse.
            add{
                this.onPageNoChangeEvent += value;
            }
            remove{
                this.onPageNoChangeEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnKeyPress"]/*' />
        public event IPDFReaderEvents_OnKeyPressEventHandler OnKeyPress {
            // Index holds the status message parsed as an int.
            add{
                this.onKeyPressEvent += value;
            }
            remove{
                this.onKeyPressEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnSnapShot"]/*' />
        public event System.EventHandler OnSnapShot {
            // Carries an empty EventArgs. Anything more must be read from the control's properties
            // inside the handler.
            add{
                this.onSnapShotEvent += value;
            }
            remove{
                this.onSnapShotEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnWebOpenAfter"]/*' />
        public event System.EventHandler OnWebOpenAfter {
            // Carries an empty EventArgs. Raised on the WebOpenAfter message, not by WebOpen
            // returning.
            add{
                this.onWebOpenAfterEvent += value;
            }
            remove{
                this.onWebOpenAfterEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnWebSaveAfter"]/*' />
        public event System.EventHandler OnWebSaveAfter {
            // Raised on the WebSaveAfter message under status index 7, with an empty EventArgs.
            add{
                this.onWebSaveAfterEvent += value;
            }
            remove{
                this.onWebSaveAfterEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPostilFinish"]/*' />
        public event System.EventHandler OnPostilFinish {
            // Raised on the PostilFinish message, with an empty EventArgs.
            add{
                this.onPostilFinishEvent += value;
            }
            remove{
                this.onPostilFinishEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPostilCancel"]/*' />
        public event System.EventHandler OnPostilCancel {
            // Raised on the PostilCancel message.
            add{
                this.onPostilCancelEvent += value;
            }
            remove{
                this.onPostilCancelEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnViewChange"]/*' />
        public event System.EventHandler OnViewChange {
            // Raised on the ViewChange message.
            add{
                this.onViewChangeEvent += value;
            }
            remove{
                this.onViewChangeEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPrintStart"]/*' />
        public event System.EventHandler OnPrintStart {
            // Raised on the PrintStart message. It is independent of which print method was
            // called.
            add{
                this.onPrintStartEvent += value;
            }
            remove{
                this.onPrintStartEvent-= value;
            }
        }

        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OnPrintCancel"]/*' />
        public event System.EventHandler OnPrintCancel {
            // Raised on the PrintCancel message. No matching completion event is defined in this
            // code.
            add{
                this.onPrintCancelEvent += value;
            }
            remove{
                this.onPrintCancelEvent-= value;
            }
        }

        // Method: int MakeDocOWP(string oWP)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.MakeDocOWP"]/*' />
        public virtual int MakeDocOWP(string oWP) {
            // The argument is forwarded as is and the control's int result is returned unchanged.
            // The wrapper does not check or translate it.
            if (ocx == null) {
                // MethodInvoke marks this as a method call in the exception, as opposed to the
                // property get and set kinds used above.
                throw new AxHost.InvalidActiveXStateException("MakeDocOWP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MakeDocOWP(oWP);
        }

        // Method: int CommentWindow(int allOpen)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CommentWindow"]/*' />
        public virtual int CommentWindow(int allOpen) {
            // The int flag is forwarded without checks.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CommentWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CommentWindow(allOpen);
        }

        // Method: int CreateBarCodeImage(string barCode, int startPage, int endPage, int mode, string pos, int nType)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateBarCodeImage"]/*' />
        public virtual int CreateBarCodeImage(string barCode, int startPage, int endPage, int mode, string pos, int nType) {
            // The page range, mode and position are forwarded unchanged. The wrapper does not
            // check that startPage is at most endPage or within PageCount.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateBarCodeImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateBarCodeImage(barCode, startPage, endPage, mode, pos, nType);
        }

        // Method: int FileSize()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FileSize"]/*' />
        public virtual int FileSize() {
            // A method rather than a property, so each call is a fresh query to the control.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileSize();
        }

        // Method: int SeriesSignatureExt(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area, double zoomPercent, double rDegree)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SeriesSignatureExt"]/*' />
        public virtual int SeriesSignatureExt(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area, double zoomPercent, double rDegree) {
            // Takes SeriesSignature's arguments plus two doubles for zoom and rotation. Those are
            // forwarded as doubles without conversion or range checks.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SeriesSignatureExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SeriesSignatureExt(startPageNo, endPageNo, index, pass, mode, postil, area, zoomPercent, rDegree);
        }

        // Method: int SaveLocalFileNoSignature(string fileName)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SaveLocalFileNoSignature"]/*' />
        public virtual int SaveLocalFileNoSignature(string fileName) {
            // The file name is forwarded unchanged. Any path resolution happens inside the
            // control.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SaveLocalFileNoSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveLocalFileNoSignature(fileName);
        }

        // Method: int SetUserPassWord(string password)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetUserPassWord"]/*' />
        public virtual int SetUserPassWord(string password) {
            // The password string is handed to the control and not stored by the wrapper.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetUserPassWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetUserPassWord(password);
        }

        // Method: int InsertImageByCursorExt(string image, int isURL, int isTrans, int actWidth, int actHeight)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertImageByCursorExt"]/*' />
        public virtual int InsertImageByCursorExt(string image, int isURL, int isTrans, int actWidth, int actHeight) {
            // Extends InsertImageByCursor with isTrans, actWidth and actHeight. All five arguments
            // are forwarded in order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertImageByCursorExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImageByCursorExt(image, isURL, isTrans, actWidth, actHeight);
        }

        // Method: string GetDocumentID()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetDocumentID"]/*' />
        public virtual string GetDocumentID() {
            // Returns the control's string as is.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetDocumentID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDocumentID();
        }

        // Method: int SetPublicInfo(int type, string value)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetPublicInfo"]/*' />
        public virtual int SetPublicInfo(int type, string value) {
            // Writes a value under an int type key. GetPublicInfo reads by the same key.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetPublicInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPublicInfo(type, value);
        }

        // Method: string GetPublicInfo(int type)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetPublicInfo"]/*' />
        public virtual string GetPublicInfo(int type) {
            // Counterpart of SetPublicInfo, keyed by the same int type.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetPublicInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPublicInfo(type);
        }

        // Method: string GetTextPosition(int pageNo, string text, bool case, int pType)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetTextPosition"]/*' />
        public virtual string GetTextPosition(int pageNo, string text, bool @case, int pType) {
            // The @ prefix lets the C# keyword case serve as a parameter name. The call itself is
            // ordinary.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetTextPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTextPosition(pageNo, text, @case, pType);
        }

        // Method: string GetAnnotTextFile()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetAnnotTextFile"]/*' />
        public virtual string GetAnnotTextFile() {
            // Returns the control's string without parsing.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetAnnotTextFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnnotTextFile();
        }

        // Method: int DeletePagesExt(int start, int trail)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DeletePagesExt"]/*' />
        public virtual int DeletePagesExt(int start, int trail) {
            // Same signature as DeletePages but a different dispatch member of the control. The
            // wrapper does not check start and trail against PageCount.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeletePagesExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DeletePagesExt(start, trail);
        }

        // Method: string GetAnnotString()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetAnnotString"]/*' />
        public virtual string GetAnnotString() {
            // Returns the annotation data as a single string. Any structure in it is left for the
            // caller to parse.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetAnnotString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnnotString();
        }

        // Method: int AddCommentExt(int pageNo, float x, float y, string text, string cTime, string mTime, string uName, string uId, string tId)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AddCommentExt"]/*' />
        public virtual int AddCommentExt(int pageNo, float x, float y, string text, string cTime, string mTime, string uName, string uId, string tId) {
            // Float coordinates and the creation and modification time strings, user and id fields
            // go across unchanged. AddComment further down takes int coordinates and only the
            // text.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddCommentExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddCommentExt(pageNo, x, y, text, cTime, mTime, uName, uId, tId);
        }

        // Method: int StartRect()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.StartRect"]/*' />
        public virtual int StartRect() {
            // Starts an interaction that GetRectInfo reads the result of. The wrapper keeps no
            // state between the two calls.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("StartRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StartRect();
        }

        // Method: string GetRectInfo()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetRectInfo"]/*' />
        public virtual string GetRectInfo() {
            // Returns the rectangle information as a string, with no parsing here.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetRectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetRectInfo();
        }

        // Method: int InsertImageByString(int pageNo, float x, float y, string cTime, string mTime, string uName, string uId, string strPic, float width, float height, string pId)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertImageByString"]/*' />
        public virtual int InsertImageByString(int pageNo, float x, float y, string cTime, string mTime, string uName, string uId, string strPic, float width, float height, string pId) {
            // Eleven arguments forwarded in their declared order. The picture travels as a string
            // in strPic.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertImageByString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImageByString(pageNo, x, y, cTime, mTime, uName, uId, strPic, width, height, pId);
        }

        // Method: int SetPostilPenColor()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetPostilPenColor"]/*' />
        public virtual int SetPostilPenColor() {
            // Takes no colour argument. The int result comes straight from the control.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetPostilPenColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPostilPenColor();
        }

        // Method: int SetPostilPenWidth(int pWidth)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetPostilPenWidth"]/*' />
        public virtual int SetPostilPenWidth(int pWidth) {
            // The pen width int is forwarded without range checks.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetPostilPenWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPostilPenWidth(pWidth);
        }

        // Method: bool CancelPostil()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CancelPostil"]/*' />
        public virtual bool CancelPostil() {
            // The control's bool result is returned as is.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CancelPostil", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CancelPostil();
        }

        // Method: int DrawRect(int pageNo, float x1, float y1, float x2, float y2)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DrawRect"]/*' />
        public virtual int DrawRect(int pageNo, float x1, float y1, float x2, float y2) {
            // The two corner points are passed as floats with no ordering check, so x2 may be less
            // than x1.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DrawRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawRect(pageNo, x1, y1, x2, y2);
        }

        // Method: string GetFieldNames()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetFieldNames"]/*' />
        public virtual string GetFieldNames() {
            // Returns all field names in one string. ImportFieldValue and ExportFieldValue take
            // individual names.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetFieldNames", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFieldNames();
        }

        // Method: string GetBookMarks()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetBookMarks"]/*' />
        public virtual string GetBookMarks() {
            // Returns the bookmarks as one string. GotoBookMark, WebAddBookmark and WebDelBookmark
            // act on single bookmark strings.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetBookMarks", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBookMarks();
        }

        // Method: int GoToAnnot(string strID)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GoToAnnot"]/*' />
        public virtual int GoToAnnot(string strID) {
            // The id string is forwarded as a BSTR, as IPDFReader marks it.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GoToAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GoToAnnot(strID);
        }

        // Method: string GetCPUID()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetCPUID"]/*' />
        public virtual string GetCPUID() {
            // Returns the control's string unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetCPUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCPUID();
        }

        // Method: string GetHarDiskID()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetHarDiskID"]/*' />
        public virtual string GetHarDiskID() {
            // Returns the control's string unchanged. The name is kept as IPDFReader spells it.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetHarDiskID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetHarDiskID();
        }

        // Method: int InsertImageByPositionExt(string strLocationInfo, int mode, int nStartPage, int nEndPage, float width, float height, string strImagePath, int isURL, float tranPre)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertImageByPositionExt"]/*' />
        public virtual int InsertImageByPositionExt(string strLocationInfo, int mode, int nStartPage, int nEndPage, float width, float height, string strImagePath, int isURL, float tranPre) {
            // InsertImageByPosition with an extra float tranPre. All nine arguments are forwarded
            // in order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertImageByPositionExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImageByPositionExt(strLocationInfo, mode, nStartPage, nEndPage, width, height, strImagePath, isURL, tranPre);
        }

        // Method: int CreateSignatureByImageExt(string imageFile, string signPass, bool bProtected, int nStartPageNo, int nEndPageNo, int mode, string position, float tranPre)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateSignatureByImageExt"]/*' />
        public virtual int CreateSignatureByImageExt(string imageFile, string signPass, bool bProtected, int nStartPageNo, int nEndPageNo, int mode, string position, float tranPre) {
            // CreateSignatureByImage with an extra float tranPre at the end.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateSignatureByImageExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignatureByImageExt(imageFile, signPass, bProtected, nStartPageNo, nEndPageNo, mode, position, tranPre);
        }

        // Method: int CreateQRCodeSignature(string qRCodeString, int bShowDlg, string sigPass, int lStartPage, int lEndPage, int mode, string position, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateQRCodeSignature"]/*' />
        public virtual int CreateQRCodeSignature(string qRCodeString, int bShowDlg, string sigPass, int lStartPage, int lEndPage, int mode, string position, string area) {
            // The QR content, dialog flag, password, page range, mode, position and area are
            // forwarded unchanged. CreateBarcodeSignature further down has the same shape.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateQRCodeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateQRCodeSignature(qRCodeString, bShowDlg, sigPass, lStartPage, lEndPage, mode, position, area);
        }

        // Method: int InsertMoveText(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertMoveText"]/*' />
        public virtual int InsertMoveText(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor) {
            // The colour arrives as three separate ints, red, green and blue. Values outside 0 to
            // 255 are not rejected here.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertMoveText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertMoveText(strInput, nPage, pos, fName, fSize, rColor, gColor, bColor);
        }

        // Method: int CreateSignatureByImage(string imageFile, string signPass, bool bProtected, int nStartPage, int nEndPage, int mode, string position)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateSignatureByImage"]/*' />
        public virtual int CreateSignatureByImage(string imageFile, string signPass, bool bProtected, int nStartPage, int nEndPage, int mode, string position) {
            // The bool bProtected is converted by interop. The remaining arguments are passed in
            // order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateSignatureByImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignatureByImage(imageFile, signPass, bProtected, nStartPage, nEndPage, mode, position);
        }

        // Method: int InsertMoveTextExt(string strInput, int nPage, int mode, string pos, int posType, string fName, int fSize, int rColor, int gColor, int bColor)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertMoveTextExt"]/*' />
        public virtual int InsertMoveTextExt(string strInput, int nPage, int mode, string pos, int posType, string fName, int fSize, int rColor, int gColor, int bColor) {
            // InsertMoveText plus mode and posType. The colour is again split into three ints.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertMoveTextExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertMoveTextExt(strInput, nPage, mode, pos, posType, fName, fSize, rColor, gColor, bColor);
        }

        // Method: int GoToTextComment(string textID)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GoToTextComment"]/*' />
        public virtual int GoToTextComment(string textID) {
            // The text comment id is forwarded as a BSTR.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GoToTextComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GoToTextComment(textID);
        }

        // Method: int FastSignatureByImage(string imageFile, string signPass, bool bProtected)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FastSignatureByImage"]/*' />
        public virtual int FastSignatureByImage(string imageFile, string signPass, bool bProtected) {
            // Image file, password and protection flag only. Placement is left to the control.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FastSignatureByImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FastSignatureByImage(imageFile, signPass, bProtected);
        }

        // Method: int GetSpecificSignCount(string pages, int signType)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetSpecificSignCount"]/*' />
        public virtual int GetSpecificSignCount(string pages, int signType) {
            // The pages are given as a string rather than a range, and signType is forwarded
            // unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetSpecificSignCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSpecificSignCount(pages, signType);
        }

        // Method: int CreateSignaturePages(int signIndex, string signPass, string pages, int mode, string position, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateSignaturePages"]/*' />
        public virtual int CreateSignaturePages(int signIndex, string signPass, string pages, int mode, string position, string area) {
            // Like CreateSignature but with a pages string in place of a single page number.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateSignaturePages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignaturePages(signIndex, signPass, pages, mode, position, area);
        }

        // Method: int GoToText(string text, int page, bool case, bool upDown, bool selected)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GoToText"]/*' />
        public virtual int GoToText(string text, int page, bool @case, bool upDown, bool selected) {
            // As with GetTextPosition, @case is only the escaped keyword used as a parameter name.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GoToText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GoToText(text, page, @case, upDown, selected);
        }

        // Method: int IsPagesSigned(string pages, int signType)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.IsPagesSigned"]/*' />
        public virtual int IsPagesSigned(string pages, int signType) {
            // Takes the same argument pair as GetSpecificSignCount. The int result is returned
            // unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsPagesSigned", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsPagesSigned(pages, signType);
        }

        // Method: int OpenStream(ref object aStream)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.OpenStream"]/*' />
        public virtual int OpenStream(ref object aStream) {
            // Passed by ref, so the control may replace the object the caller's variable refers
            // to. Callers should read the variable again after the call.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("OpenStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenStream(ref aStream);
        }

        // Method: int SaveStream(out object aStream)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SaveStream"]/*' />
        public virtual int SaveStream(out object aStream) {
            // An out parameter: the caller's variable is overwritten with whatever object the
            // control hands back, and is assigned even when the int result signals failure.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveStream(out aStream);
        }

        // Method: int WebImageToPDF(string sImagePath, string sPdfPath)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebImageToPDF"]/*' />
        public virtual int WebImageToPDF(string sImagePath, string sPdfPath) {
            // Two path strings forwarded in order, image first and then PDF.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebImageToPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebImageToPDF(sImagePath, sPdfPath);
        }

        // Method: int WebPrintControl(string printerName, int maxPrintCopies, int printCopies, string printPage, int showDlg)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebPrintControl"]/*' />
        public virtual int WebPrintControl(string printerName, int maxPrintCopies, int printCopies, string printPage, int showDlg) {
            // Print options are forwarded unchanged. The wrapper does not check printCopies
            // against maxPrintCopies. OnPrintStart and OnPrintCancel come only from status
            // messages.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebPrintControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebPrintControl(printerName, maxPrintCopies, printCopies, printPage, showDlg);
        }

        // Method: int EnabledHideKeywords(int ch, bool value)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnabledHideKeywords"]/*' />
        public virtual int EnabledHideKeywords(int ch, bool value) {
            // The int and bool pair is forwarded as is.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("EnabledHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnabledHideKeywords(ch, value);
        }

        // Method: void AppendHideKeywords(string keywords)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AppendHideKeywords"]/*' />
        public virtual void AppendHideKeywords(string keywords) {
            // A void call, so the control returns nothing for the wrapper to check.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AppendHideKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AppendHideKeywords(keywords);
        }

        // Method: string SaveSignDataToLocal()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SaveSignDataToLocal"]/*' />
        public virtual string SaveSignDataToLocal() {
            // Returns the sign data as a string. LoadLocalSignData accepts such a string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SaveSignDataToLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveSignDataToLocal();
        }

        // Method: int LoadLocalSignData(string strSignData)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.LoadLocalSignData"]/*' />
        public virtual int LoadLocalSignData(string strSignData) {
            // Counterpart of SaveSignDataToLocal, taking the string form of the data.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("LoadLocalSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LoadLocalSignData(strSignData);
        }

        // Method: int CreateBarcodeSignature(string barcodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, string position, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateBarcodeSignature"]/*' />
        public virtual int CreateBarcodeSignature(string barcodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, string position, string area) {
            // Same shape as CreateQRCodeSignature.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateBarcodeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateBarcodeSignature(barcodeString, bShowDlg, signPass, lStartPage, lEndPage, mode, position, area);
        }

        // Method: void AppendRevision(string revision)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AppendRevision"]/*' />
        public virtual void AppendRevision(string revision) {
            // A void call. The revision count afterwards is read through RevisionCount.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AppendRevision", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AppendRevision(revision);
        }

        // Method: void ClearRevisions()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ClearRevisions"]/*' />
        public virtual void ClearRevisions() {
            // A void call with no result to inspect. RevisionCount can be read afterwards.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ClearRevisions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearRevisions();
        }

        // Method: string GetCurrentRevision(string customData)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetCurrentRevision"]/*' />
        public virtual string GetCurrentRevision(string customData) {
            // The custom data string goes in and the control's string comes back unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentRevision", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCurrentRevision(customData);
        }

        // Method: string GetRevisionCustomData(int index)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetRevisionCustomData"]/*' />
        public virtual string GetRevisionCustomData(int index) {
            // The index is forwarded unchecked. The wrapper does not compare it with
            // RevisionCount.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetRevisionCustomData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetRevisionCustomData(index);
        }

        // Method: bool SetCryptPassword(string pwd)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetCryptPassword"]/*' />
        public virtual bool SetCryptPassword(string pwd) {
            // The control's bool result is returned as is, and the password is not kept.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetCryptPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetCryptPassword(pwd);
        }

        // Method: void AddImageText(int x, int y, int fontSize, int fontColor, string fontName, string text)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AddImageText"]/*' />
        public virtual void AddImageText(int x, int y, int fontSize, int fontColor, string fontName, string text) {
            // The colour is a single int here, unlike the three-part colour of InsertMoveText. It
            // sits alongside ImageTextEnabled.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddImageText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddImageText(x, y, fontSize, fontColor, fontName, text);
        }

        // Method: void ClearImageText()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ClearImageText"]/*' />
        public virtual void ClearImageText() {
            // A void call that removes text added by AddImageText, as far as the wrapper is
            // concerned, with no result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ClearImageText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearImageText();
        }

        // Method: bool WebAddBookmark(string strValue)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebAddBookmark"]/*' />
        public virtual bool WebAddBookmark(string strValue) {
            // The control's bool result is returned unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebAddBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebAddBookmark(strValue);
        }

        // Method: bool WebDelBookmark(string strValue)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebDelBookmark"]/*' />
        public virtual bool WebDelBookmark(string strValue) {
            // Counterpart of WebAddBookmark, with the same string argument.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebDelBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebDelBookmark(strValue);
        }

        // Method: string WebGetFilePath()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebGetFilePath"]/*' />
        public virtual string WebGetFilePath() {
            // Returns the control's path string unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebGetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebGetFilePath();
        }

        // Method: int CreateSignatureByName(string sealName, int startPageNo, int endPageNo, string password, int mode, string posText, string protectArea)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateSignatureByName"]/*' />
        public virtual int CreateSignatureByName(string sealName, int startPageNo, int endPageNo, string password, int mode, string posText, string protectArea) {
            // Selects the seal by name rather than by index. The page range, password, mode,
            // position text and protected area are forwarded in order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateSignatureByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignatureByName(sealName, startPageNo, endPageNo, password, mode, posText, protectArea);
        }

        // Method: int CreateRayCodeSignature(string signPass, int pageNo, int mode, string position, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateRayCodeSignature"]/*' />
        public virtual int CreateRayCodeSignature(string signPass, int pageNo, int mode, string position, string area) {
            // A single pageNo rather than a range. The rest matches CreateSignature.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateRayCodeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateRayCodeSignature(signPass, pageNo, mode, position, area);
        }

        // Method: string GetCoordinate()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetCoordinate"]/*' />
        public virtual string GetCoordinate() {
            // Returns coordinates as a string. SetCoordinate takes a string of the same type.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCoordinate();
        }

        // Method: int SeriesSignature(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SeriesSignature"]/*' />
        public virtual int SeriesSignature(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area) {
            // A page range and a signature index. SeriesSignatureExt adds zoom and rotation on top
            // of this.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SeriesSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SeriesSignature(startPageNo, endPageNo, index, pass, mode, postil, area);
        }

        // Method: void ShowSearchDlg()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowSearchDlg"]/*' />
        public virtual void ShowSearchDlg() {
            // A void call. The control shows its own search and no result comes back to the
            // wrapper.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowSearchDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowSearchDlg();
        }

        // Method: void DeleteUserTools(string index)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DeleteUserTools"]/*' />
        public virtual void DeleteUserTools(string index) {
            // Removes a user tool by its string index. The value should match what was passed to
            // AppendTools.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeleteUserTools", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteUserTools(index);
        }

        // Method: void DeleteUserMenus(string index)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DeleteUserMenus"]/*' />
        public virtual void DeleteUserMenus(string index) {
            // Removes a user menu entry by the string index given to AppendMenu.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeleteUserMenus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteUserMenus(index);
        }

        // Method: int AddComment(int pageNo, int x, int y, string text)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AddComment"]/*' />
        public virtual int AddComment(int pageNo, int x, int y, string text) {
            // Int coordinates and text only. AddCommentExt offers float coordinates and metadata.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddComment(pageNo, x, y, text);
        }

        // Method: int FastSignature(int signIndex, string signPass, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FastSignature"]/*' />
        public virtual int FastSignature(int signIndex, string signPass, string area) {
            // The signature index, password and area are forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FastSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FastSignature(signIndex, signPass, area);
        }

        // Method: int WebInsertImage(string value, int pageNo, int x, int y)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebInsertImage"]/*' />
        public virtual int WebInsertImage(string value, int pageNo, int x, int y) {
            // The image string, page and int position are forwarded in order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebInsertImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebInsertImage(value, pageNo, x, y);
        }

        // Method: int ImportFieldValueByXML(string sXML)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImportFieldValueByXML"]/*' />
        public virtual int ImportFieldValueByXML(string sXML) {
            // The whole XML string is passed as is. The wrapper does no parsing or validation.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ImportFieldValueByXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportFieldValueByXML(sXML);
        }

        // Method: int WebSetScrollBarPos(int xPos, int yPos)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSetScrollBarPos"]/*' />
        public virtual int WebSetScrollBarPos(int xPos, int yPos) {
            // Two ints forwarded without range checks.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSetScrollBarPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSetScrollBarPos(xPos, yPos);
        }

        // Method: string WebGetKeySN()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebGetKeySN"]/*' />
        public virtual string WebGetKeySN() {
            // Returns the control's string unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebGetKeySN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebGetKeySN();
        }

        // Method: int InsertImageByPosition(string sName, int mode, int nStartPage, int nEndPage, float width, float height, string sImagePath, int isURL)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertImageByPosition"]/*' />
        public virtual int InsertImageByPosition(string sName, int mode, int nStartPage, int nEndPage, float width, float height, string sImagePath, int isURL) {
            // Eight arguments in order. The isURL int tells the control how to treat sImagePath.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertImageByPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImageByPosition(sName, mode, nStartPage, nEndPage, width, height, sImagePath, isURL);
        }

        // Method: int WebPrintEx(int copies, string printerName, string pageArea, bool showDlg)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebPrintEx"]/*' />
        public virtual int WebPrintEx(int copies, string printerName, string pageArea, bool showDlg) {
            // The page area is a string here. WebPrint uses a fromPage and toPage pair, and
            // WebPrintControl uses a printPage string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebPrintEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebPrintEx(copies, printerName, pageArea, showDlg);
        }

        // Method: string GetTextPostilInfo()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetTextPostilInfo"]/*' />
        public virtual string GetTextPostilInfo() {
            // Returns the text annotation data as one string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetTextPostilInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTextPostilInfo();
        }

        // Method: string CheckPdfHasSignature(string filePath)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CheckPdfHasSignature"]/*' />
        public virtual string CheckPdfHasSignature(string filePath) {
            // Takes a file path rather than working on the open document, and returns the
            // control's string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CheckPdfHasSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CheckPdfHasSignature(filePath);
        }

        // Method: int SetSelectState(int state)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetSelectState"]/*' />
        public virtual int SetSelectState(int state) {
            // The int state is forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSelectState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetSelectState(state);
        }

        // Method: int WebDoffSealToImage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebDoffSealToImage"]/*' />
        public virtual int WebDoffSealToImage() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebDoffSealToImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebDoffSealToImage();
        }

        // Method: int GrayDocument(string exParam)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GrayDocument"]/*' />
        public virtual int GrayDocument(string exParam) {
            // The parameter string is forwarded as is.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GrayDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GrayDocument(exParam);
        }

        // Method: int ImportFieldValue(string fieldName, string fieldValue)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImportFieldValue"]/*' />
        public virtual int ImportFieldValue(string fieldName, string fieldValue) {
            // Sets one field by name. ImportFieldValueByXML sets several from XML, and
            // ExportFieldValue reads one back.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ImportFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportFieldValue(fieldName, fieldValue);
        }

        // Method: string ExportFieldValue(string fieldName)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ExportFieldValue"]/*' />
        public virtual string ExportFieldValue(string fieldName) {
            // Reads one field's value by name. The names can be listed through GetFieldNames.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ExportFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ExportFieldValue(fieldName);
        }

        // Method: int ImportImagePage(string fileName, int zoom, int isMapping)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImportImagePage"]/*' />
        public virtual int ImportImagePage(string fileName, int zoom, int isMapping) {
            // The file name, zoom and mapping flag are forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ImportImagePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportImagePage(fileName, zoom, isMapping);
        }

        // Method: int ImportTemplate(string xML)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImportTemplate"]/*' />
        public virtual int ImportTemplate(string xML) {
            // The template XML string is passed without parsing.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ImportTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportTemplate(xML);
        }

        // Method: int WebSaveAccessory()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSaveAccessory"]/*' />
        public virtual int WebSaveAccessory() {
            // Returns the control's int result unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSaveAccessory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSaveAccessory();
        }

        // Method: int GotoPreviousScreen()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoPreviousScreen"]/*' />
        public virtual int GotoPreviousScreen() {
            // Paired with GotoNextScreen. The wrapper keeps no view position of its own.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoPreviousScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoPreviousScreen();
        }

        // Method: int GotoNextScreen()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoNextScreen"]/*' />
        public virtual int GotoNextScreen() {
            // The control decides what the next screen is.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoNextScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoNextScreen();
        }

        // Method: int GotoViewSignature(int index)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoViewSignature"]/*' />
        public virtual int GotoViewSignature(int index) {
            // The signature index is forwarded unchecked.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoViewSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoViewSignature(index);
        }

        // Method: void CancelSignature()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CancelSignature"]/*' />
        public virtual void CancelSignature() {
            // A void call, so the wrapper has no success result to return.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CancelSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CancelSignature();
        }

        // Method: int WebSaveLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSaveLocalFileEx"]/*' />
        public virtual int WebSaveLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3) {
            // Six strings in order. WebOpenLocalFileEx takes the same six.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSaveLocalFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSaveLocalFileEx(fileName, password, localPath, ext1, ext2, ext3);
        }

        // Method: int WebOpenLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebOpenLocalFileEx"]/*' />
        public virtual int WebOpenLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3) {
            // Mirrors WebSaveLocalFileEx argument for argument.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebOpenLocalFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebOpenLocalFileEx(fileName, password, localPath, ext1, ext2, ext3);
        }

        // Method: string WebGetMAC()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebGetMAC"]/*' />
        public virtual string WebGetMAC() {
            // Returns the control's string unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebGetMAC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebGetMAC();
        }

        // Method: string WebGetIP()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebGetIP"]/*' />
        public virtual string WebGetIP() {
            // Returns the control's string unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebGetIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebGetIP();
        }

        // Method: int HandWriter(int type)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.HandWriter"]/*' />
        public virtual int HandWriter(int type) {
            // The type int is forwarded. It is separate from the EnableHandWriter property.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("HandWriter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HandWriter(type);
        }

        // Method: int InsertImage(int pageNo, float x, float y, float width, float height, string image)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertImage"]/*' />
        public virtual int InsertImage(int pageNo, float x, float y, float width, float height, string image) {
            // Float position and size, plus the image string, which IPDFReader marks as a BSTR.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImage(pageNo, x, y, width, height, image);
        }

        // Method: int InsertText(int pageNo, float x, float y, string text, int fontSize)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertText"]/*' />
        public virtual int InsertText(int pageNo, float x, float y, string text, int fontSize) {
            // Float position and an int font size. No font name or colour is taken here.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertText(pageNo, x, y, text, fontSize);
        }

        // Method: int InsertImageByCursor(string image, int isURL)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.InsertImageByCursor"]/*' />
        public virtual int InsertImageByCursor(string image, int isURL) {
            // Image string and isURL flag. InsertImageByCursorExt adds transparency and size.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("InsertImageByCursor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImageByCursor(image, isURL);
        }

        // Method: int LockScreen()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.LockScreen"]/*' />
        public virtual int LockScreen() {
            // Paired with UnlockScreen. The wrapper does not track whether the screen is locked,
            // so nothing stops unbalanced calls.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("LockScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LockScreen();
        }

        // Method: int UnlockScreen()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.UnlockScreen"]/*' />
        public virtual int UnlockScreen() {
            // Counterpart of LockScreen, forwarded without any state check.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("UnlockScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.UnlockScreen();
        }

        // Method: int SetCoordinate(string value)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetCoordinate"]/*' />
        public virtual int SetCoordinate(string value) {
            // Takes a coordinate string of the same form GetCoordinate returns.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetCoordinate(value);
        }

        // Method: int LoadSignData()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.LoadSignData"]/*' />
        public virtual int LoadSignData() {
            // Takes no arguments. LoadLocalSignData is the variant that takes the data as a
            // string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("LoadSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LoadSignData();
        }

        // Method: int GotoBookMark(string bookMark)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoBookMark"]/*' />
        public virtual int GotoBookMark(string bookMark) {
            // The bookmark string is forwarded as a BSTR.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoBookMark(bookMark);
        }

        // Method: int SetPublicParam(string name, string value, string headerValue)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetPublicParam"]/*' />
        public virtual int SetPublicParam(string name, string value, string headerValue) {
            // Name, value and header value are forwarded in order. SetSignatureParam has the same
            // shape for a different dispatch member.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetPublicParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPublicParam(name, value, headerValue);
        }

        // Method: int SetSignatureParam(string name, string value, string headerValue)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SetSignatureParam"]/*' />
        public virtual int SetSignatureParam(string name, string value, string headerValue) {
            // Same argument triple as SetPublicParam.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSignatureParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetSignatureParam(name, value, headerValue);
        }

        // Method: void AppendMenu(string index, string caption)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AppendMenu"]/*' />
        public virtual void AppendMenu(string index, string caption) {
            // Adds a menu entry under a string index. Clicks come back as OnMenuClick, whose
            // Caption holds the status message of index 3.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AppendMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AppendMenu(index, caption);
        }

        // Method: void AppendTools(string index, string caption, int icon)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AppendTools"]/*' />
        public virtual void AppendTools(string index, string caption, int icon) {
            // Adds a tool with an int icon. Clicks come back as OnToolsClick through status index
            // 4.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AppendTools", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AppendTools(index, caption, icon);
        }

        // Method: void FullSize()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FullSize"]/*' />
        public virtual void FullSize() {
            // A void call. It is not linked in the wrapper to the FullScreen property.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FullSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FullSize();
        }

        // Method: void SmallSize()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SmallSize"]/*' />
        public virtual void SmallSize() {
            // A void call, the counterpart of FullSize.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SmallSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SmallSize();
        }

        // Method: int MoveSignature(int index, string pass, int mode, string position)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.MoveSignature"]/*' />
        public virtual int MoveSignature(int index, string pass, int mode, string position) {
            // The index, password, mode and position are forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("MoveSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MoveSignature(index, pass, mode, position);
        }

        // Method: void FindFirst()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FindFirst"]/*' />
        public virtual void FindFirst() {
            // Begins a find. FindNext continues it, and the wrapper keeps no search state between
            // the two.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FindFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FindFirst();
        }

        // Method: void FindNext()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.FindNext"]/*' />
        public virtual void FindNext() {
            // A void call. Any position it continues from is kept inside the control.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FindNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FindNext();
        }

        // Method: void EnableUserTools(string index, int enabled)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnableUserTools"]/*' />
        public virtual void EnableUserTools(string index, int enabled) {
            // Takes the same string index as AppendTools, with an int enable flag.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("EnableUserTools", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableUserTools(index, enabled);
        }

        // Method: void EnableUserMenus(string index, int enabled)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnableUserMenus"]/*' />
        public virtual void EnableUserMenus(string index, int enabled) {
            // Takes the same string index as AppendMenu, with an int enable flag.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("EnableUserMenus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableUserMenus(index, enabled);
        }

        // Method: int ImportPages(string fileName, int start, int trail, int place)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ImportPages"]/*' />
        public virtual int ImportPages(string fileName, int start, int trail, int place) {
            // The source file, page span and insertion place are forwarded unchecked.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ImportPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportPages(fileName, start, trail, place);
        }

        // Method: int DeletePages(int start, int trail)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DeletePages"]/*' />
        public virtual int DeletePages(int start, int trail) {
            // The start and trail ints are forwarded unchecked. DeletePagesExt has the same
            // signature under a different dispatch id.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeletePages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DeletePages(start, trail);
        }

        // Method: string SearchText(string text)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SearchText"]/*' />
        public virtual string SearchText(string text) {
            // Returns the control's result string for the given text.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SearchText(text);
        }

        // Method: int CreateSignature(int signIndex, string signPass, int pageNo, int mode, string position, string area)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CreateSignature"]/*' />
        public virtual int CreateSignature(int signIndex, string signPass, int pageNo, int mode, string position, string area) {
            // Signature index, password, single page, mode, position and area, forwarded in order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignature(signIndex, signPass, pageNo, mode, position, area);
        }

        // Method: int ShowSignDlg(int type)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowSignDlg"]/*' />
        public virtual int ShowSignDlg(int type) {
            // The type int is forwarded. The control's int result is returned as is.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowSignDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowSignDlg(type);
        }

        // Method: int ShowCheckDlg()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowCheckDlg"]/*' />
        public virtual int ShowCheckDlg() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowCheckDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowCheckDlg();
        }

        // Method: int ShowParamDlg()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShowParamDlg"]/*' />
        public virtual int ShowParamDlg() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowParamDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowParamDlg();
        }

        // Method: string SignatureNames()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureNames"]/*' />
        public virtual string SignatureNames() {
            // Returns all names in one string. SignatureItem fetches one by index.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SignatureNames", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SignatureNames();
        }

        // Method: string SignatureItem(int index)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureItem"]/*' />
        public virtual string SignatureItem(int index) {
            // The index is forwarded unchecked. The wrapper does not compare it with
            // SignatureCount.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SignatureItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SignatureItem(index);
        }

        // Method: int SignatureCount()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SignatureCount"]/*' />
        public virtual int SignatureCount() {
            // A method call, so each call queries the control afresh.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SignatureCount();
        }

        // Method: int CertificateSign(int index, string cardPin)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.CertificateSign"]/*' />
        public virtual int CertificateSign(int index, string cardPin) {
            // The PIN is passed through and not stored by the wrapper.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CertificateSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CertificateSign(index, cardPin);
        }

        // Method: int DeleteSignature(string password)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.DeleteSignature"]/*' />
        public virtual int DeleteSignature(string password) {
            // The password is forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeleteSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DeleteSignature(password);
        }

        // Method: string GetErrorString(int code)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetErrorString"]/*' />
        public virtual string GetErrorString(int code) {
            // Maps an int code to the control's text. The code is forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetErrorString(code);
        }

        // Method: bool VerifyPin(string cardPin)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.VerifyPin"]/*' />
        public virtual bool VerifyPin(string cardPin) {
            // The control's bool result is returned as is, and the PIN is not stored.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("VerifyPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VerifyPin(cardPin);
        }

        // Method: int GetPageSize(int pageNo, int index)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetPageSize"]/*' />
        public virtual int GetPageSize(int pageNo, int index) {
            // Two ints are forwarded, and the control's int result comes back.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPageSize(pageNo, index);
        }

        // Method: int GetKeyCount()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GetKeyCount"]/*' />
        public virtual int GetKeyCount() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetKeyCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetKeyCount();
        }

        // Method: bool WateMark(int startPage, int endPage, string text, int nstrok, int fontSize, int rotate, bool back, int x, int y)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WateMark"]/*' />
        public virtual bool WateMark(int startPage, int endPage, string text, int nstrok, int fontSize, int rotate, bool back, int x, int y) {
            // Nine arguments in order, including a bool for back. The name is kept as IPDFReader
            // spells it.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WateMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WateMark(startPage, endPage, text, nstrok, fontSize, rotate, back, x, y);
        }

        // Method: int EnablePages(string pages, int enable, string text)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnablePages"]/*' />
        public virtual int EnablePages(string pages, int enable, string text) {
            // Pages are given as a string, together with an enable int and a text.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("EnablePages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnablePages(pages, enable, text);
        }

        // Method: int ShedCryptoDocument(int isSaveAs)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.ShedCryptoDocument"]/*' />
        public virtual int ShedCryptoDocument(int isSaveAs) {
            // The isSaveAs int is forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShedCryptoDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShedCryptoDocument(isSaveAs);
        }

        // Method: int SaveSignData()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.SaveSignData"]/*' />
        public virtual int SaveSignData() {
            // Takes no arguments. SaveSignDataToLocal is the variant that returns the data as a
            // string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SaveSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveSignData();
        }

        // Method: int WebOpenUrlFile(string sWebUrl)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebOpenUrlFile"]/*' />
        public virtual int WebOpenUrlFile(string sWebUrl) {
            // The URL string is forwarded without validation.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebOpenUrlFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebOpenUrlFile(sWebUrl);
        }

        // Method: int WebDownLoadFile(string sWebUrl, string sFileName)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebDownLoadFile"]/*' />
        public virtual int WebDownLoadFile(string sWebUrl, string sFileName) {
            // URL and target file name, in that order.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebDownLoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebDownLoadFile(sWebUrl, sFileName);
        }

        // Method: int GotoFirstPage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoFirstPage"]/*' />
        public virtual int GotoFirstPage() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoFirstPage();
        }

        // Method: int GotoLastPage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoLastPage"]/*' />
        public virtual int GotoLastPage() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoLastPage();
        }

        // Method: int GotoPreviousPage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoPreviousPage"]/*' />
        public virtual int GotoPreviousPage() {
            // The control decides what happens on the first page. The wrapper does not check
            // CurPage beforehand.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoPreviousPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoPreviousPage();
        }

        // Method: int GotoNextPage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.GotoNextPage"]/*' />
        public virtual int GotoNextPage() {
            // No PageCount check is made in the wrapper before forwarding.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GotoNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoNextPage();
        }

        // Method: int WebOpen()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebOpen"]/*' />
        public virtual int WebOpen() {
            // Returns the control's int as soon as the dispatch call returns. OnWebOpenAfter is
            // raised separately, only when the WebOpenAfter status message arrives.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebOpen();
        }

        // Method: int WebSave()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSave"]/*' />
        public virtual int WebSave() {
            // Its notification counterpart is OnWebSaveAfter, raised from the WebSaveAfter status
            // message.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSave();
        }

        // Method: int WebClose()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebClose"]/*' />
        public virtual int WebClose() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebClose();
        }

        // Method: int WebSaveLocal()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSaveLocal"]/*' />
        public virtual int WebSaveLocal() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSaveLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSaveLocal();
        }

        // Method: int WebOpenLocal()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebOpenLocal"]/*' />
        public virtual int WebOpenLocal() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebOpenLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebOpenLocal();
        }

        // Method: string WebSaveLocalDialog()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSaveLocalDialog"]/*' />
        public virtual string WebSaveLocalDialog() {
            // Returns a string chosen through the control's dialog.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSaveLocalDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSaveLocalDialog();
        }

        // Method: string WebOpenLocalDialog()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebOpenLocalDialog"]/*' />
        public virtual string WebOpenLocalDialog() {
            // Returns a string chosen through the control's dialog.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebOpenLocalDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebOpenLocalDialog();
        }

        // Method: int WebSaveLocalFile(string sFileName)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSaveLocalFile"]/*' />
        public virtual int WebSaveLocalFile(string sFileName) {
            // The file name is forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSaveLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSaveLocalFile(sFileName);
        }

        // Method: int WebOpenLocalFile(string sFileName)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebOpenLocalFile"]/*' />
        public virtual int WebOpenLocalFile(string sFileName) {
            // The file name is forwarded unchanged.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebOpenLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebOpenLocalFile(sFileName);
        }

        // Method: int WebSetMsgByName(string sFieldName, string sFieldValue)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSetMsgByName"]/*' />
        public virtual int WebSetMsgByName(string sFieldName, string sFieldValue) {
            // Sets one named value. WebGetMsgByName reads by the same name, and WebClearMessage
            // and WebSendMessage act on the set as a whole.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSetMsgByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSetMsgByName(sFieldName, sFieldValue);
        }

        // Method: string WebGetMsgByName(string sFieldName)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebGetMsgByName"]/*' />
        public virtual string WebGetMsgByName(string sFieldName) {
            // Reads the value stored under the field name.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebGetMsgByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebGetMsgByName(sFieldName);
        }

        // Method: int WebClearMessage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebClearMessage"]/*' />
        public virtual int WebClearMessage() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebClearMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebClearMessage();
        }

        // Method: int WebSendMessage()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebSendMessage"]/*' />
        public virtual int WebSendMessage() {
            // Takes no arguments and returns the control's int result.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebSendMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebSendMessage();
        }

        // Method: int WebPrint(int copies, string printName, int fromPage, int toPage, bool showDlg)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.WebPrint"]/*' />
        public virtual int WebPrint(int copies, string printName, int fromPage, int toPage, bool showDlg) {
            // The copy count, printer name, page range and dialog bool are forwarded in order,
            // with no check that fromPage is at most toPage.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WebPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WebPrint(copies, printName, fromPage, toPage, showDlg);
        }

        // Method: int EnableTools(string sTools, int bEnable)
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.EnableTools"]/*' />
        public virtual int EnableTools(string sTools, int bEnable) {
            // Tools are named in one string, with an int enable flag.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("EnableTools", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnableTools(sTools, bEnable);
        }


        // Method: void AboutBox()
        //----------------------------
        /// <include file='doc\AxPDFReader.uex' path='docs/doc[@for="AxPDFReader.AboutBox"]/*' />
        public virtual void AboutBox() {
            // IPDFReader declares this call as returning a string. The wrapper is void, so that
            // string is dropped.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        /// <summary>
        /// AxHost calls this to hook up events. The multicaster is created first and then
        /// registered on the IPDFReaderEvents connection point. If ocx is null or the registration
        /// throws, the catch discards the error, cookie stays unset, and no event will reach the
        /// public events.
        /// </summary>
        protected override void CreateSink() {
            try {
                eventMulticaster = new AxPDFReaderEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(iWebPDF.IPDFReaderEvents));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// Releases the connection made by CreateSink. If cookie was never set, calling Disconnect
        /// on null throws, and the catch absorbs it.
        /// </summary>
        protected override void DetachSink() {
            try {
                cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM instance exists. The cast asks the object for IPDFReader.
        /// If that fails, the exception is swallowed and ocx stays null, so every member above
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                ocx = (iWebPDF.IPDFReader)GetOcx();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Called only by the multicaster, which passes itself as sender. Handlers therefore
        /// receive the multicaster rather than this control.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, System.EventArgs e){
            // Nothing is raised when no handler is attached.
            if (this.onCreateEvent != null) this.onCreateEvent(sender,e);
        }
        /// <summary>
        /// The multicaster calls this from its OnDestroy callback.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e){
            if (this.onDestroyEvent != null) this.onDestroyEvent(sender,e);
        }
        /// <summary>
        /// Called after any more specific event for the same status callback. The sender and event
        /// data are passed through unchanged.
        /// </summary>
        internal void RaiseOnOnStatus(object sender, IPDFReaderEvents_OnStatusEvent e){
            if (this.onStatusEvent != null) this.onStatusEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 1 with DocumentComplete.
        /// </summary>
        internal void RaiseOnOnOpen(object sender, System.EventArgs e){
            if (this.onOpenEvent != null) this.onOpenEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 1 with DocumentClose.
        /// </summary>
        internal void RaiseOnOnClose(object sender, System.EventArgs e){
            if (this.onCloseEvent != null) this.onCloseEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 2 with AddSignature.
        /// </summary>
        internal void RaiseOnOnAddSignature(object sender, IPDFReaderEvents_OnAddSignatureEvent e){
            if (this.onAddSignatureEvent != null) this.onAddSignatureEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 2 with DelSignature.
        /// </summary>
        internal void RaiseOnOnDelSignature(object sender, IPDFReaderEvents_OnDelSignatureEvent e){
            if (this.onDelSignatureEvent != null) this.onDelSignatureEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 2 with ModSignature.
        /// </summary>
        internal void RaiseOnOnModSignature(object sender, IPDFReaderEvents_OnModSignatureEvent e){
            if (this.onModSignatureEvent != null) this.onModSignatureEvent(sender,e);
        }
        /// <summary>
        /// Reached for status index 3, whatever the message.
        /// </summary>
        internal void RaiseOnOnMenuClick(object sender, IPDFReaderEvents_OnMenuClickEvent e){
            if (this.onMenuClickEvent != null) this.onMenuClickEvent(sender,e);
        }
        /// <summary>
        /// Reached for status index 4, whatever the message.
        /// </summary>
        internal void RaiseOnOnToolsClick(object sender, IPDFReaderEvents_OnToolsClickEvent e){
            if (this.onToolsClickEvent != null) this.onToolsClickEvent(sender,e);
        }
        /// <summary>
        /// Reached for status index 5 once the message has parsed as an int.
        /// </summary>
        internal void RaiseOnOnPageNoChange(object sender, IPDFReaderEvents_OnPageNoChangeEvent e){
            if (this.onPageNoChangeEvent != null) this.onPageNoChangeEvent(sender,e);
        }
        /// <summary>
        /// Reached for status index 6 once the message has parsed as an int.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IPDFReaderEvents_OnKeyPressEvent e){
            if (this.onKeyPressEvent != null) this.onKeyPressEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with SnapShot.
        /// </summary>
        internal void RaiseOnOnSnapShot(object sender, System.EventArgs e){
            if (this.onSnapShotEvent != null) this.onSnapShotEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with WebOpenAfter.
        /// </summary>
        internal void RaiseOnOnWebOpenAfter(object sender, System.EventArgs e){
            if (this.onWebOpenAfterEvent != null) this.onWebOpenAfterEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with WebSaveAfter.
        /// </summary>
        internal void RaiseOnOnWebSaveAfter(object sender, System.EventArgs e){
            if (this.onWebSaveAfterEvent != null) this.onWebSaveAfterEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with PostilFinish.
        /// </summary>
        internal void RaiseOnOnPostilFinish(object sender, System.EventArgs e){
            if (this.onPostilFinishEvent != null) this.onPostilFinishEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with PostilCancel.
        /// </summary>
        internal void RaiseOnOnPostilCancel(object sender, System.EventArgs e){
            if (this.onPostilCancelEvent != null) this.onPostilCancelEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with ViewChange.
        /// </summary>
        internal void RaiseOnOnViewChange(object sender, System.EventArgs e){
            if (this.onViewChangeEvent != null) this.onViewChangeEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with PrintStart.
        /// </summary>
        internal void RaiseOnOnPrintStart(object sender, System.EventArgs e){
            if (this.onPrintStartEvent != null) this.onPrintStartEvent(sender,e);
        }
        /// <summary>
        /// Reached from status index 7 with PrintCancel.
        /// </summary>
        internal void RaiseOnOnPrintCancel(object sender, System.EventArgs e){
            if (this.onPrintCancelEvent != null) this.onPrintCancelEvent(sender,e);
        }
    }
}
