// Declarations that the XSKeyActivationCtlLib interop files name but do not hold: the event interfaces of the
// controls (their handlers are not called from .NET, so they declare no members) and the Finalize that each event
// provider's Dispose calls.
namespace XSKeyActivationCtlLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("78B6C7C4-4CDE-41AF-B339-5291EB62E249"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXSKeyActivationCtlEvents
    {
    }

    /// <summary>
    /// The .NET side of _DXSKeyActivationCtlEvents: a handler added on the control goes through
    /// _DXSKeyActivationCtlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DXSKeyActivationCtlEvents), typeof(_DXSKeyActivationCtlEvents_EventProvider))]
    public interface _DXSKeyActivationCtlEvents_Event
    {
    }

    internal sealed partial class _DXSKeyActivationCtlEvents_EventProvider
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
                foreach (_DXSKeyActivationCtlEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
