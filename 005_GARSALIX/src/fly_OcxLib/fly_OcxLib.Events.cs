// Declarations that the fly_OcxLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace fly_OcxLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Dfly_OcxEvents
    {
    }

    /// <summary>
    /// The .NET side of _Dfly_OcxEvents: a handler added on the control goes through _Dfly_OcxEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_Dfly_OcxEvents), typeof(_Dfly_OcxEvents_EventProvider))]
    public interface _Dfly_OcxEvents_Event
    {
    }

    internal sealed partial class _Dfly_OcxEvents_EventProvider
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
                foreach (_Dfly_OcxEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
