// Declarations that the JHpdfAxLib interop files name but do not hold: the .NET event interface that MainWindowClass
// and the event provider implement (the provider declares its events itself, so it declares no members) and the
// Finalize that the event provider's Dispose calls.
namespace JHpdfAxLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of IMainWindowEvents: a handler added on the control goes through IMainWindowEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IMainWindowEvents), typeof(IMainWindowEvents_EventProvider))]
    public interface IMainWindowEvents_Event
    {
    }

    internal sealed partial class IMainWindowEvents_EventProvider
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
                foreach (IMainWindowEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
