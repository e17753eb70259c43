// Declarations that the OCXTOCHENLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace OCXTOCHENLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("8F6EE174-D1FC-4907-80AF-171ACC5C0DB4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DOcxToChenEvents
    {
    }

    /// <summary>
    /// The .NET side of _DOcxToChenEvents: a handler added on the control goes through
    /// _DOcxToChenEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DOcxToChenEvents), typeof(_DOcxToChenEvents_EventProvider))]
    public interface _DOcxToChenEvents_Event
    {
    }

    internal sealed partial class _DOcxToChenEvents_EventProvider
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
                foreach (_DOcxToChenEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
