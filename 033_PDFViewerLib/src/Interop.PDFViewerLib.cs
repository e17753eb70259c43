/*
 * Acts as the sink object that the viewer calls back through the event interface. Each callback
 * method checks its own delegate field and calls it with the arguments unchanged, or returns when
 * the field is null. The provider sets exactly one delegate on each helper, along with the cookie
 * from Advise, so one helper forwards one event to one handler.
 */
namespace PDFViewerLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden marks the type as hidden in type libraries. ClassInterfaceType.None generates no
    /// class interface, so COM reaches the type only through _IAxPDFViewerEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAxPDFViewerEvents_SinkHelper : _IAxPDFViewerEvents
    {
        
        /// <summary>
        /// The delegate fields are public so the provider can set them and compare them with Equals
        /// during removal.
        /// </summary>
        public _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;
        
        public _IAxPDFViewerEvents_NotifyDragRectEventHandler m_NotifyDragRectDelegate;
        
        public _IAxPDFViewerEvents_NotifyClickPointEventHandler m_NotifyClickPointDelegate;
        
        public _IAxPDFViewerEvents_NotifyClickFieldEventHandler m_NotifyClickFieldDelegate;
        
        public _IAxPDFViewerEvents_NotifySignHashEventHandler m_NotifySignHashDelegate;
        
        public _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler m_NotifyPreRemoveSignatureDelegate;
        
        public _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler m_NotifySignatureRemovedDelegate;
        
        public _IAxPDFViewerEvents_NotifyConfirmSigningEventHandler m_NotifyConfirmSigningDelegate;
        
        public _IAxPDFViewerEvents_NotifyUserSignedEventHandler m_NotifyUserSignedDelegate;
        
        /// <summary>
        /// This stays 0 until the provider stores the cookie returned by Advise. Unadvise needs it
        /// to end this registration.
        /// </summary>
        public int m_dwCookie;
        
        public void NotifyCtrlReady()
        {
            if ((this.m_NotifyCtrlReadyDelegate != null))
            {
                this.m_NotifyCtrlReadyDelegate();
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The five arguments are passed through unchanged. With no delegate set, the call has no
        /// effect.
        /// </summary>
        public void NotifyDragRect(int a, float b, float c, float d, float e)
        {
            if ((this.m_NotifyDragRectDelegate != null))
            {
                this.m_NotifyDragRectDelegate(a, b, c, d, e);
            }
            else
            {
                return;
            }
        }
        
        public void NotifyClickPoint(int a, float b, float c)
        {
            if ((this.m_NotifyClickPointDelegate != null))
            {
                this.m_NotifyClickPointDelegate(a, b, c);
            }
            else
            {
                return;
            }
        }
        
        public void NotifyClickField(string a)
        {
            if ((this.m_NotifyClickFieldDelegate != null))
            {
                this.m_NotifyClickFieldDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// f is passed by ref, so a handler that assigns it changes the value seen by the calling
        /// code. If no delegate is set, f is left as it came in.
        /// </summary>
        public void NotifySignHash(string a, string b, string c, bool d, string e, ref string f)
        {
            if ((this.m_NotifySignHashDelegate != null))
            {
                this.m_NotifySignHashDelegate(a, b, c, d, e, ref f);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// If no delegate is set, f keeps the value it arrived with. Otherwise the handler may
        /// overwrite it.
        /// </summary>
        public void NotifyPreRemoveSignature(string a, string b, string c, string d, string e, ref bool f)
        {
            if ((this.m_NotifyPreRemoveSignatureDelegate != null))
            {
                this.m_NotifyPreRemoveSignatureDelegate(a, b, c, d, e, ref f);
            }
            else
            {
                return;
            }
        }
        
        public void NotifySignatureRemoved(string a, string b, string c, string d, string e)
        {
            if ((this.m_NotifySignatureRemovedDelegate != null))
            {
                this.m_NotifySignatureRemovedDelegate(a, b, c, d, e);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The ref ushort b works the same way: the handler's assignment flows back, and an unset
        /// delegate leaves it unchanged.
        /// </summary>
        public void NotifyConfirmSigning(int a, ref ushort b)
        {
            if ((this.m_NotifyConfirmSigningDelegate != null))
            {
                this.m_NotifyConfirmSigningDelegate(a, ref b);
            }
            else
            {
                return;
            }
        }
        
        public void NotifyUserSigned(int a, string b, string c, string d, string e, int f, string g)
        {
            if ((this.m_NotifyUserSignedDelegate != null))
            {
                this.m_NotifyUserSignedDelegate(a, b, c, d, e, f, g);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. The explicit
        /// assignments match the fields' default values.
        /// </summary>
        internal _IAxPDFViewerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyCtrlReadyDelegate = null;
            this.m_NotifyDragRectDelegate = null;
            this.m_NotifyClickPointDelegate = null;
            this.m_NotifyClickFieldDelegate = null;
            this.m_NotifySignHashDelegate = null;
            this.m_NotifyPreRemoveSignatureDelegate = null;
            this.m_NotifySignatureRemovedDelegate = null;
            this.m_NotifyConfirmSigningDelegate = null;
            this.m_NotifyUserSignedDelegate = null;
        }
    }
}
