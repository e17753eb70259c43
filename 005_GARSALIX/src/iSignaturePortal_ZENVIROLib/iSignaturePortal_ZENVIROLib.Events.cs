// Declarations that the iSignaturePortal_ZENVIROLib interop files name but do not hold: the event interfaces of the
// controls (their handlers are not called from .NET, so they declare no members) and the Finalize that each event
// provider's Dispose calls.
namespace iSignaturePortal_ZENVIROLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("F4F1A768-5A27-405F-9614-24EBF69B12A8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DiSignaturePortal_ZENVIROEvents
    {
    }

    /// <summary>
    /// The .NET side of _DiSignaturePortal_ZENVIROEvents: a handler added on the control goes through
    /// _DiSignaturePortal_ZENVIROEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DiSignaturePortal_ZENVIROEvents), typeof(_DiSignaturePortal_ZENVIROEvents_EventProvider))]
    public interface _DiSignaturePortal_ZENVIROEvents_Event
    {
    }

    internal sealed partial class _DiSignaturePortal_ZENVIROEvents_EventProvider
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
                foreach (_DiSignaturePortal_ZENVIROEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
