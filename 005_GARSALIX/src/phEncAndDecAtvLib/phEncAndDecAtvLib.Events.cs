// Declarations that the phEncAndDecAtvLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace phEncAndDecAtvLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("9F1A3A9A-5F6E-40A6-B819-34C7BE359BBE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DphEncAndDecAtvEvents
    {
    }

    /// <summary>
    /// The .NET side of _DphEncAndDecAtvEvents: a handler added on the control goes through
    /// _DphEncAndDecAtvEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DphEncAndDecAtvEvents), typeof(_DphEncAndDecAtvEvents_EventProvider))]
    public interface _DphEncAndDecAtvEvents_Event
    {
    }

    internal sealed partial class _DphEncAndDecAtvEvents_EventProvider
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
                foreach (_DphEncAndDecAtvEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
