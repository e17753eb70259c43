/*
 * Ties a COM object's connection point to .NET sink objects. The event provider keeps the object
 * as a connection point container, and Init finds one connection point by a fixed interface ID and
 * makes an empty list for sink helpers. The sink helper here carries only its subscription cookie.
 */
namespace ObroTro {
    using Microsoft.Win32;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Reached by COM only through the event interface it implements; no class interface is
    /// generated.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DEpH5ToolEvents_SinkHelper : _DEpH5ToolEvents {
        
        /// <summary>
        /// Zero after construction; intended for the cookie returned when a connection point
        /// advises this helper.
        /// </summary>
        public int m_dwCookie;
        
        internal _DEpH5ToolEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DEpH5ToolEvents_EventProvider : _DEpH5ToolEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint connectionPoint = null;
            byte[] iid_bytes = new byte[16];
            iid_bytes[0] = ((byte)(244));
            iid_bytes[1] = ((byte)(128));
            iid_bytes[2] = ((byte)(138));
            iid_bytes[3] = ((byte)(146));
            iid_bytes[4] = ((byte)(164));
            iid_bytes[5] = ((byte)(158));
            iid_bytes[6] = ((byte)(74));
            iid_bytes[7] = ((byte)(66));
            iid_bytes[8] = ((byte)(131));
            iid_bytes[9] = ((byte)(40));
            iid_bytes[10] = ((byte)(94));
            iid_bytes[11] = ((byte)(215));
            iid_bytes[12] = ((byte)(137));
            iid_bytes[13] = ((byte)(241));
            iid_bytes[14] = ((byte)(112));
            iid_bytes[15] = ((byte)(80));
            Guid iid = new Guid(iid_bytes);
            // A container with no matching point makes this fail with a COM exception, leaving
            // both fields unassigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Throws InvalidCastException if the object is not a connection point container.
        /// </summary>
        public _DEpH5ToolEvents_EventProvider(object a) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Invokes Finalize now and tells the collector not to call it again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
