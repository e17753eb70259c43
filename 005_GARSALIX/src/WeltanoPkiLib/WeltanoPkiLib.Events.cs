// Declarations that the WeltanoPkiLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace WeltanoPkiLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("F78DBFDA-9397-4310-BA02-DC702B86EF58"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUSBMonitorEvents
    {
    }

    /// <summary>
    /// The .NET side of _IUSBMonitorEvents: a handler added on the control goes through
    /// _IUSBMonitorEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IUSBMonitorEvents), typeof(_IUSBMonitorEvents_EventProvider))]
    public interface _IUSBMonitorEvents_Event
    {
    }

    internal sealed partial class _IUSBMonitorEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; Dispose runs it.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_IUSBMonitorEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
