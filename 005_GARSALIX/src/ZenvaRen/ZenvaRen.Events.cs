// Declarations that the ZenvaRen interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace ZenvaRen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("B8948CAF-CF44-40DD-8385-CB4AD0D5B4B8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWebSealCtrlEvents
    {
    }

    /// <summary>
    /// The .NET side of _IWebSealCtrlEvents: a handler added on the control goes through
    /// _IWebSealCtrlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IWebSealCtrlEvents), typeof(_IWebSealCtrlEvents_EventProvider))]
    public interface _IWebSealCtrlEvents_Event
    {
    }

    internal sealed partial class _IWebSealCtrlEvents_EventProvider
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
                foreach (_IWebSealCtrlEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
