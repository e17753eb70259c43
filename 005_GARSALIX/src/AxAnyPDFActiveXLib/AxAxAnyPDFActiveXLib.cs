/*
 * Converts callbacks from the COM control's _DAnyPDFActiveXEvents interface into .NET event
 * arguments. When the control fires an event, the matching method on
 * AxAnyPDFActiveXEventMulticaster builds one of the argument holders declared here from the
 * callback's parameters. It then passes that holder to the parent host's RaiseOnEvent_ method of
 * the same name, with the parent as sender. The holders only carry values: each constructor copies
 * its parameters into public fields with no checks or conversion. The multicaster's only state is
 * the parent reference it receives at construction, so that parent must be set before any callback
 * arrives.
 */
namespace AxAnyPDFActiveXLib {
    
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_SignFinishEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_SignFinishEvent {
        
        /// <summary>
        /// Success is reported as a string, not a bool, and is stored exactly as the control sent
        /// it; code that reads it must compare text, because nothing here parses it.
        /// </summary>
        public string isSucceed;
        
        /// <summary>
        /// An integer code from the control, kept without any mapping or range check, so any value
        /// the control sends reaches handlers as is.
        /// </summary>
        public int signType;
        
        /// <summary>
        /// Extra data passed through untouched; no default replaces a null, so a null from the
        /// callback stays null for handlers.
        /// </summary>
        public string extend;
        
        /// <summary>
        /// Each argument is assigned to the field of the same name; the multicaster builds a new
        /// instance for every callback rather than reusing one.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_SignFinishEvent(string isSucceed, int signType, string extend) {
            this.isSucceed = isSucceed;
            this.signType = signType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_SignDeleteEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_SignDeleteEvent {
        
        /// <summary>
        /// Has the same three fields as the SignFinish holder and is filled the same way; being a
        /// distinct type, it cannot be passed where a SignFinish argument is expected.
        /// </summary>
        public string isSucceed;
        
        public int signType;
        
        public string extend;
        
        /// <summary>
        /// Copies the arguments in callback order; the two strings sit on either side of the int,
        /// so swapping isSucceed and extend here would not be caught by the compiler.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_SignDeleteEvent(string isSucceed, int signType, string extend) {
            this.isSucceed = isSucceed;
            this.signType = signType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_PictureFinishEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_PictureFinishEvent {
        
        public string isSucceed;
        
        /// <summary>
        /// Named pictureType instead of signType, but stored the same way: the int exactly as the
        /// control reported it.
        /// </summary>
        public int pictureType;
        
        public string extend;
        
        /// <summary>
        /// Straight field copy with no validation, matching the signing holders above.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_PictureFinishEvent(string isSucceed, int pictureType, string extend) {
            this.isSucceed = isSucceed;
            this.pictureType = pictureType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_OpenFileEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_OpenFileEvent {
        
        public string isSucceed;
        
        public string filePath;
        
        /// <summary>
        /// An identifier string supplied with the event; this class neither generates nor checks
        /// it.
        /// </summary>
        public string pDFID;
        
        public string extend;
        
        /// <summary>
        /// Takes four strings in callback order; because all four are strings, a wrong argument
        /// order here would silently swap path, identifier and extra data.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_OpenFileEvent(string isSucceed, string filePath, string pDFID, string extend) {
            this.isSucceed = isSucceed;
            this.filePath = filePath;
            this.pDFID = pDFID;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_CloseFileEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_CloseFileEvent {
        
        public string isSucceed;
        
        /// <summary>
        /// The close-file holder has the same four fields, in the same order, as the open-file
        /// holder.
        /// </summary>
        public string filePath;
        
        public string pDFID;
        
        public string extend;
        
        /// <summary>
        /// Copies all four strings unchanged, including any null values.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_CloseFileEvent(string isSucceed, string filePath, string pDFID, string extend) {
            this.isSucceed = isSucceed;
            this.filePath = filePath;
            this.pDFID = pDFID;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_ChangeFileEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_ChangeFileEvent {
        
        public string isSucceed;
        
        /// <summary>
        /// Both paths from the callback are kept side by side, so a handler sees them together
        /// without storing state of its own.
        /// </summary>
        public string currentFilePath;
        
        public string changeFilePath;
        
        public string extend;
        
        /// <summary>
        /// Order matters: the current path comes before the changed path in both the callback and
        /// this constructor.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_ChangeFileEvent(string isSucceed, string currentFilePath, string changeFilePath, string extend) {
            this.isSucceed = isSucceed;
            this.currentFilePath = currentFilePath;
            this.changeFilePath = changeFilePath;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_AddAnnotEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_AddAnnotEvent {
        
        /// <summary>
        /// The guid is a string rather than a System.Guid and is never parsed, so any text the
        /// control sends reaches handlers unchanged.
        /// </summary>
        public string guid;
        
        public int annotType;
        
        public string extend;
        
        /// <summary>
        /// Plain copy of guid, annotType and extend.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_AddAnnotEvent(string guid, int annotType, string extend) {
            this.guid = guid;
            this.annotType = annotType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_SelectAnnotEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_SelectAnnotEvent {
        
        /// <summary>
        /// This holder and the four annotation holders after it share the AddAnnot shape of guid,
        /// annotType and extend, and differ only in their type.
        /// </summary>
        public string guid;
        
        public int annotType;
        
        public string extend;
        
        public _DAnyPDFActiveXEvents_Event_SelectAnnotEvent(string guid, int annotType, string extend) {
            this.guid = guid;
            this.annotType = annotType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_DeleteAnnotEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_DeleteAnnotEvent {
        
        public string guid;
        
        public int annotType;
        
        public string extend;
        
        /// <summary>
        /// Stores the guid of the annotation event as received; nothing here checks it against
        /// earlier add events.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_DeleteAnnotEvent(string guid, int annotType, string extend) {
            this.guid = guid;
            this.annotType = annotType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_IntoAnnotEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_IntoAnnotEvent {
        
        public string guid;
        
        public int annotType;
        
        public string extend;
        
        /// <summary>
        /// Same guid, annotType and extend copy as the other annotation holders.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_IntoAnnotEvent(string guid, int annotType, string extend) {
            this.guid = guid;
            this.annotType = annotType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_OutOfAnnotEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_OutOfAnnotEvent {
        
        public string guid;
        
        public int annotType;
        
        public string extend;
        
        /// <summary>
        /// Same field copy; no state links this event to the matching IntoAnnot event.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_OutOfAnnotEvent(string guid, int annotType, string extend) {
            this.guid = guid;
            this.annotType = annotType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    ///_DAnyPDFActiveXEvents_Event_ChangeAnnotEvent
    ///</summary>
    public class _DAnyPDFActiveXEvents_Event_ChangeAnnotEvent {
        
        public string guid;
        
        public int annotType;
        
        public string extend;
        
        /// <summary>
        /// Same field copy as the other annotation holders.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_ChangeAnnotEvent(string guid, int annotType, string extend) {
            this.guid = guid;
            this.annotType = annotType;
            this.extend = extend;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so the control
    /// reaches this object only through the _DAnyPDFActiveXEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxAnyPDFActiveXEventMulticaster : AnyPDFActiveXLib._DAnyPDFActiveXEvents {
        
        /// <summary>
        ///The parent of the event multicaster (the AxHost object supporting this set of coclass events)
        ///</summary>
        private AxAnyPDFActiveX parent;
        
        /// <summary>
        ///Construction of the event multicaster (called by AxHost)
        ///</summary>
        public AxAnyPDFActiveXEventMulticaster(AxAnyPDFActiveX parent) {
            // The parent is the target of every forwarded event; a null parent would make each
            // callback throw NullReferenceException when it calls a RaiseOnEvent_ method.
            this.parent = parent;
        }
        
        /// <summary>
        ///Handling of event Event_SignFinish from object
        ///</summary>
        public virtual void Event_SignFinish(string isSucceed, int signType, string extend) {
            // A new argument object is created for each callback, so a handler can keep a
            // reference without a later event overwriting its fields.
            _DAnyPDFActiveXEvents_Event_SignFinishEvent e = new _DAnyPDFActiveXEvents_Event_SignFinishEvent(isSucceed, signType, extend);
            // The parent is passed as sender, so handlers see the hosting control rather than this
            // multicaster.
            parent.RaiseOnEvent_SignFinish(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_SignDelete from object
        ///</summary>
        public virtual void Event_SignDelete(string isSucceed, int signType, string extend) {
            _DAnyPDFActiveXEvents_Event_SignDeleteEvent e = new _DAnyPDFActiveXEvents_Event_SignDeleteEvent(isSucceed, signType, extend);
            // Forwards to RaiseOnEvent_SignDelete with the same sender convention as SignFinish.
            parent.RaiseOnEvent_SignDelete(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_PictureFinish from object
        ///</summary>
        public virtual void Event_PictureFinish(string isSucceed, int pictureType, string extend) {
            _DAnyPDFActiveXEvents_Event_PictureFinishEvent e = new _DAnyPDFActiveXEvents_Event_PictureFinishEvent(isSucceed, pictureType, extend);
            parent.RaiseOnEvent_PictureFinish(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_OpenFile from object
        ///</summary>
        public virtual void Event_OpenFile(string isSucceed, string filePath, string pDFID, string extend) {
            _DAnyPDFActiveXEvents_Event_OpenFileEvent e = new _DAnyPDFActiveXEvents_Event_OpenFileEvent(isSucceed, filePath, pDFID, extend);
            // The path and identifier strings reach the parent exactly as the control passed them.
            parent.RaiseOnEvent_OpenFile(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_CloseFile from object
        ///</summary>
        public virtual void Event_CloseFile(string isSucceed, string filePath, string pDFID, string extend) {
            _DAnyPDFActiveXEvents_Event_CloseFileEvent e = new _DAnyPDFActiveXEvents_Event_CloseFileEvent(isSucceed, filePath, pDFID, extend);
            parent.RaiseOnEvent_CloseFile(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_ChangeFile from object
        ///</summary>
        public virtual void Event_ChangeFile(string isSucceed, string currentFilePath, string changeFilePath, string extend) {
            _DAnyPDFActiveXEvents_Event_ChangeFileEvent e = new _DAnyPDFActiveXEvents_Event_ChangeFileEvent(isSucceed, currentFilePath, changeFilePath, extend);
            // Both path strings are forwarded in callback order.
            parent.RaiseOnEvent_ChangeFile(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_AddAnnot from object
        ///</summary>
        public virtual void Event_AddAnnot(string guid, int annotType, string extend) {
            _DAnyPDFActiveXEvents_Event_AddAnnotEvent e = new _DAnyPDFActiveXEvents_Event_AddAnnotEvent(guid, annotType, extend);
            // Each annotation callback below follows this pattern of one new holder and one parent
            // call, with nothing buffered between them.
            parent.RaiseOnEvent_AddAnnot(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_SelectAnnot from object
        ///</summary>
        public virtual void Event_SelectAnnot(string guid, int annotType, string extend) {
            _DAnyPDFActiveXEvents_Event_SelectAnnotEvent e = new _DAnyPDFActiveXEvents_Event_SelectAnnotEvent(guid, annotType, extend);
            parent.RaiseOnEvent_SelectAnnot(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_DeleteAnnot from object
        ///</summary>
        public virtual void Event_DeleteAnnot(string guid, int annotType, string extend) {
            _DAnyPDFActiveXEvents_Event_DeleteAnnotEvent e = new _DAnyPDFActiveXEvents_Event_DeleteAnnotEvent(guid, annotType, extend);
            parent.RaiseOnEvent_DeleteAnnot(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_IntoAnnot from object
        ///</summary>
        public virtual void Event_IntoAnnot(string guid, int annotType, string extend) {
            _DAnyPDFActiveXEvents_Event_IntoAnnotEvent e = new _DAnyPDFActiveXEvents_Event_IntoAnnotEvent(guid, annotType, extend);
            parent.RaiseOnEvent_IntoAnnot(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_OutOfAnnot from object
        ///</summary>
        public virtual void Event_OutOfAnnot(string guid, int annotType, string extend) {
            _DAnyPDFActiveXEvents_Event_OutOfAnnotEvent e = new _DAnyPDFActiveXEvents_Event_OutOfAnnotEvent(guid, annotType, extend);
            parent.RaiseOnEvent_OutOfAnnot(parent, e);
        }
        
        /// <summary>
        ///Handling of event Event_ChangeAnnot from object
        ///</summary>
        public virtual void Event_ChangeAnnot(string guid, int annotType, string extend) {
            _DAnyPDFActiveXEvents_Event_ChangeAnnotEvent e = new _DAnyPDFActiveXEvents_Event_ChangeAnnotEvent(guid, annotType, extend);
            // Last forwarder; it works like the other annotation callbacks.
            parent.RaiseOnEvent_ChangeAnnot(parent, e);
        }
    }
}
