/*
 * Connects a COM object's connection point to .NET sink objects. The provider takes the object as
 * a connection point container, and Init looks up one connection point by a fixed interface ID and
 * starts an empty list for sink helpers. The sink helper here carries only the subscription
 * cookie.
 */
namespace BellaLio {
    using Microsoft.Win32;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Exposed to COM without a generated class interface, so COM reaches it only through the
    /// interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DJalbeZoEvents_SinkHelper : _DJalbeZoEvents {
        
        /// <summary>
        /// Zero until set; meant to hold the value a connection point returns when this helper is
        /// advised.
        /// </summary>
        public int m_dwCookie;
        
        internal _DJalbeZoEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DJalbeZoEvents_EventProvider : _DJalbeZoEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint connectionPoint = null;
            byte[] iid_bytes = new byte[16];
            iid_bytes[0] = ((byte)(36));
            iid_bytes[1] = ((byte)(126));
            iid_bytes[2] = ((byte)(35));
            iid_bytes[3] = ((byte)(45));
            iid_bytes[4] = ((byte)(143));
            iid_bytes[5] = ((byte)(124));
            iid_bytes[6] = ((byte)(40));
            iid_bytes[7] = ((byte)(75));
            iid_bytes[8] = ((byte)(151));
            iid_bytes[9] = ((byte)(203));
            iid_bytes[10] = ((byte)(38));
            iid_bytes[11] = ((byte)(45));
            iid_bytes[12] = ((byte)(193));
            iid_bytes[13] = ((byte)(34));
            iid_bytes[14] = ((byte)(119));
            iid_bytes[15] = ((byte)(149));
            Guid iid = new Guid(iid_bytes);
            // The lookup fails with a COM exception if the container has no point for this ID, and
            // then neither field below is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DJalbeZoEvents_EventProvider(object a) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the collector not to call it again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
