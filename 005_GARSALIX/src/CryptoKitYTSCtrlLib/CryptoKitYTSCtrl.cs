/*
 * Bridges a COM control's CallJsFun and UseJsFun events to .NET delegates through one connection
 * point. The provider holds the control as a connection point container and finds the point lazily
 * on the first add, keeping a list of advised sink helpers, one per added delegate. COM calls land
 * on a helper, which forwards to whichever delegate it holds. Removing a handler unadvises its
 * helper by cookie, and once the list empties the connection point is released and both fields
 * reset to null.
 */
namespace CryptoKitYTSCtrlLib {
    using Microsoft.Win32;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Registered with COM as the event sink; one instance is advised per handler added, holding
    /// one delegate and one cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCppActivexSecondEvents_SinkHelper : _DCppActivexSecondEvents {
        
        public _DCppActivexSecondEvents_CallJsFunEventHandler m_CallJsFunDelegate;
        
        public _DCppActivexSecondEvents_UseJsFunEventHandler m_UseJsFunDelegate;
        
        /// <summary>
        /// Set right after Advise returns and used by Unadvise when this helper's handler is
        /// removed.
        /// </summary>
        public int m_dwCookie;
        
        public void CallJsFun(string a) {
            _DCppActivexSecondEvents_CallJsFunEventHandler handler = m_CallJsFunDelegate;
            if ((handler != null)) {
                handler(a);
            }
        }
        
        /// <summary>
        /// Reads the field once so the null check and the call see the same delegate even if
        /// another thread changes the field.
        /// </summary>
        public void UseJsFun() {
            _DCppActivexSecondEvents_UseJsFunEventHandler handler = m_UseJsFunDelegate;
            if ((handler != null)) {
                handler();
            }
        }
        
        internal _DCppActivexSecondEvents_SinkHelper() {
            m_dwCookie = 0;
            m_CallJsFunDelegate = null;
            m_UseJsFunDelegate = null;
        }
    }
    
    internal sealed partial class _DCppActivexSecondEvents_EventProvider : _DCppActivexSecondEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Only reached while m_ConnectionPoint is null, under the provider's lock, so two threads
        /// cannot both create the list.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // Sixteen bytes handed to Guid(byte[]) give the interface ID whose connection point is
            // looked up.
            byte[] iid_bytes = new byte[16];
            iid_bytes[0] = ((byte)(227));
            iid_bytes[1] = ((byte)(243));
            iid_bytes[2] = ((byte)(236));
            iid_bytes[3] = ((byte)(104));
            iid_bytes[4] = ((byte)(232));
            iid_bytes[5] = ((byte)(253));
            iid_bytes[6] = ((byte)(191));
            iid_bytes[7] = ((byte)(66));
            iid_bytes[8] = ((byte)(190));
            iid_bytes[9] = ((byte)(241));
            iid_bytes[10] = ((byte)(31));
            iid_bytes[11] = ((byte)(100));
            iid_bytes[12] = ((byte)(122));
            iid_bytes[13] = ((byte)(191));
            iid_bytes[14] = ((byte)(3));
            iid_bytes[15] = ((byte)(237));
            Guid iid = new Guid(iid_bytes);
            // A missing connection point surfaces as a COM exception, leaving m_ConnectionPoint
            // null so the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_CallJsFun(_DCppActivexSecondEvents_CallJsFunEventHandler a) {
            // The lock is on the provider instance and is released in finally even if Init or
            // Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DCppActivexSecondEvents_SinkHelper sinkHelper = new _DCppActivexSecondEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, so nothing needs
                // undoing.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CallJsFunDelegate = a;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_CallJsFun(_DCppActivexSecondEvents_CallJsFunEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // Captured before RemoveAt, so count > 1 below means another helper was still in
                // the list.
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        _DCppActivexSecondEvents_SinkHelper sinkHelper = ((_DCppActivexSecondEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CallJsFunDelegate == null) 
                                    == false)) {
                            if ((sinkHelper.m_CallJsFunDelegate.Equals(a) == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: two handlers added, one for each event; removing the
                                // CallJsFun handler sees count 2 and returns, keeping the point
                                // for the UseJsFun helper.
                                if ((count > 1)) {
                                    return;
                                }
                                // Reached only when the removed helper was the sole one; the point
                                // is released and both fields nulled so a later add starts from
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_CallJsFun, but the new helper carries only the UseJsFun delegate.
        /// </summary>
        public void add_UseJsFun(_DCppActivexSecondEvents_UseJsFunEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DCppActivexSecondEvents_SinkHelper sinkHelper = new _DCppActivexSecondEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UseJsFunDelegate = a;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_UseJsFun(_DCppActivexSecondEvents_UseJsFunEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // Returns at once when nothing is subscribed; with no match in a non-empty list,
                // the loop ends and nothing changes.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        _DCppActivexSecondEvents_SinkHelper sinkHelper = ((_DCppActivexSecondEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // CallJsFun helpers have a null UseJsFun delegate and are skipped, so one
                        // event's handlers never match the other's removal.
                        if (((sinkHelper.m_UseJsFunDelegate == null) 
                                    == false)) {
                            // Only the first equal helper is unadvised; a delegate added twice
                            // needs two removals.
                            if ((sinkHelper.m_UseJsFunDelegate.Equals(a) == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other subscriptions remain, so the connection point stays held.
                                if ((count > 1)) {
                                    return;
                                }
                                // The list held only this helper: the COM reference is released
                                // and both fields are reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a connection point
        /// container.
        /// </summary>
        public _DCppActivexSecondEvents_EventProvider(object a) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Invokes Finalize directly and then suppresses the collector's own call to it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
