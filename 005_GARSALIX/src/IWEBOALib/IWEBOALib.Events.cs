// Declarations that the IWEBOALib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace IWEBOALib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("1445A174-2516-4AB5-8C4B-01DE63993D2C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDocEditEvents
    {
    }

    /// <summary>
    /// The .NET side of _DDocEditEvents: a handler added on the control goes through _DDocEditEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DDocEditEvents), typeof(_DDocEditEvents_EventProvider))]
    public interface _DDocEditEvents_Event
    {
    }

    internal sealed partial class _DDocEditEvents_EventProvider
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
                foreach (_DDocEditEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
