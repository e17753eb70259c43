// Declarations that the FoxitReaderSDKProLib interop files name but do not hold: the .NET event interface that
// FoxitReaderSDKClass and the event provider implement (handlers are added through the provider's add_/remove_
// methods, so it declares no members) and the Finalize that the event provider's Dispose calls.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DFoxitReaderSDKEvents: a handler added on the control goes through
    /// _DFoxitReaderSDKEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DFoxitReaderSDKEvents), typeof(_DFoxitReaderSDKEvents_EventProvider))]
    public interface _DFoxitReaderSDKEvents_Event
    {
    }

    internal sealed partial class _DFoxitReaderSDKEvents_EventProvider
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
                foreach (_DFoxitReaderSDKEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
