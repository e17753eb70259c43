// Declarations that the WebPDFLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace WebPDFLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("2165B944-5455-43D9-BB54-006552CCFD4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWebPDFCtrlEvents
    {
    }

    /// <summary>
    /// The .NET side of _IWebPDFCtrlEvents: a handler added on the control goes through
    /// _IWebPDFCtrlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IWebPDFCtrlEvents), typeof(_IWebPDFCtrlEvents_EventProvider))]
    public interface _IWebPDFCtrlEvents_Event
    {
    }

    internal sealed partial class _IWebPDFCtrlEvents_EventProvider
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
                foreach (_IWebPDFCtrlEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
