// Declarations that the iWebAssistLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace iWebAssistLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("1108D978-446E-46DC-AE89-0A9282119578"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DiWebAssistEvents
    {
    }

    /// <summary>
    /// The .NET side of _DiWebAssistEvents: a handler added on the control goes through
    /// _DiWebAssistEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DiWebAssistEvents), typeof(_DiWebAssistEvents_EventProvider))]
    public interface _DiWebAssistEvents_Event
    {
    }

    internal sealed partial class _DiWebAssistEvents_EventProvider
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
                foreach (_DiWebAssistEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
