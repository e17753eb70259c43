// Declarations that the XSCAToolLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace XSCAToolLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("7C130ECB-4903-4B73-B452-9DA3F5798928"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICAToolEvents
    {
    }

    /// <summary>
    /// The .NET side of _ICAToolEvents: a handler added on the control goes through _ICAToolEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ICAToolEvents), typeof(_ICAToolEvents_EventProvider))]
    public interface _ICAToolEvents_Event
    {
    }

    internal sealed partial class _ICAToolEvents_EventProvider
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
                foreach (_ICAToolEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
