// Declarations that the SOFSmartActiveXLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace SOFSmartActiveXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("07A522C3-FBC6-4F19-9973-4FBD22828539"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSOFSmartActiveXEvents
    {
    }

    /// <summary>
    /// The .NET side of _DSOFSmartActiveXEvents: a handler added on the control goes through
    /// _DSOFSmartActiveXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSOFSmartActiveXEvents), typeof(_DSOFSmartActiveXEvents_EventProvider))]
    public interface _DSOFSmartActiveXEvents_Event
    {
    }

    internal sealed partial class _DSOFSmartActiveXEvents_EventProvider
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
                foreach (_DSOFSmartActiveXEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
