/*
 * Hooks a COM object's connection point up to .NET sink objects. The event provider treats the
 * object as a connection point container; Init finds one connection point by a fixed interface ID
 * and starts an empty helper list. The sink helper here stores only the cookie for its
 * subscription.
 */
namespace ElveLor {
    using Microsoft.Win32;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// COM sees it only through the event interface it implements, since no class interface is
    /// generated.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DFJCA_FUN_GTEvents_SinkHelper : _DFJCA_FUN_GTEvents {
        
        /// <summary>
        /// Starts at zero; meant for the cookie a connection point hands back when this helper is
        /// advised.
        /// </summary>
        public int m_dwCookie;
        
        internal _DFJCA_FUN_GTEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DFJCA_FUN_GTEvents_EventProvider : _DFJCA_FUN_GTEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint connectionPoint = null;
            byte[] iid_bytes = new byte[16];
            iid_bytes[0] = ((byte)(62));
            iid_bytes[1] = ((byte)(195));
            iid_bytes[2] = ((byte)(171));
            iid_bytes[3] = ((byte)(57));
            iid_bytes[4] = ((byte)(201));
            iid_bytes[5] = ((byte)(160));
            iid_bytes[6] = ((byte)(90));
            iid_bytes[7] = ((byte)(77));
            iid_bytes[8] = ((byte)(128));
            iid_bytes[9] = ((byte)(84));
            iid_bytes[10] = ((byte)(55));
            iid_bytes[11] = ((byte)(18));
            iid_bytes[12] = ((byte)(121));
            iid_bytes[13] = ((byte)(202));
            iid_bytes[14] = ((byte)(76));
            iid_bytes[15] = ((byte)(254));
            Guid iid = new Guid(iid_bytes);
            // If the container has no point for this ID the call fails with a COM exception, and
            // neither field below is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DFJCA_FUN_GTEvents_EventProvider(object a) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Runs Finalize immediately, then suppresses the collector's later call to it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
