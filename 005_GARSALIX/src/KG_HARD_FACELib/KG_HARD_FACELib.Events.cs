// Declarations that the KG_HARD_FACELib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace KG_HARD_FACELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("9D6DDFFE-AECE-4DAB-BDBF-19DFFDC09B16"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DKG_HARD_FACEEvents
    {
    }

    /// <summary>
    /// The .NET side of _DKG_HARD_FACEEvents: a handler added on the control goes through
    /// _DKG_HARD_FACEEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DKG_HARD_FACEEvents), typeof(_DKG_HARD_FACEEvents_EventProvider))]
    public interface _DKG_HARD_FACEEvents_Event
    {
    }

    internal sealed partial class _DKG_HARD_FACEEvents_EventProvider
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
                foreach (_DKG_HARD_FACEEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
