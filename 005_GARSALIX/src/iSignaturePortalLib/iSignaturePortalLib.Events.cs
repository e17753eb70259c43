// Declarations that the iSignaturePortalLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace iSignaturePortalLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("F4F1A768-5A27-405F-9614-24EBF69B12A8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DiSignaturePortalEvents
    {
    }

    /// <summary>
    /// The .NET side of _DiSignaturePortalEvents: a handler added on the control goes through
    /// _DiSignaturePortalEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DiSignaturePortalEvents), typeof(_DiSignaturePortalEvents_EventProvider))]
    public interface _DiSignaturePortalEvents_Event
    {
    }

    internal sealed partial class _DiSignaturePortalEvents_EventProvider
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
                foreach (_DiSignaturePortalEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
