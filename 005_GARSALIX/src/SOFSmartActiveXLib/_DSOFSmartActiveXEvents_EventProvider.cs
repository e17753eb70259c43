/*
 * Links handlers to a COM object's outgoing event interface; the constructor only stores the
 * container, and Init finds the connection point.
 */
namespace SOFSmartActiveXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DSOFSmartActiveXEvents_EventProvider : _DSOFSmartActiveXEvents_Event, System.IDisposable
    {
        
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            // These bytes form the interface ID of the event interface whose connection point Init
            // requests.
            Guid guid = new Guid(new byte[] {0xC3, 0x22, 0xA5, 0x07, 0xC6, 0xFB, 0x19, 0x4F, 0x99, 0x73, 0x4F, 0xBD, 0x22, 0x82, 0x85, 0x39});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint) pCP);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _DSOFSmartActiveXEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the container is not an
            // IConnectionPointContainer; until Init runs, the connection point and helper list
            // stay null.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer) container);
        }

        public void Dispose()
        {
            // Runs the finalizer's cleanup now, then stops the garbage collector from running it a
            // second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
