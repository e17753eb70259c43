// Declarations that the evnoBex interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace evnoBex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("4E9622D0-BA27-4F6E-B6B6-56932B340359"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IKeyObjectEvents
    {
    }

    /// <summary>
    /// The .NET side of _IKeyObjectEvents: a handler added on the control goes through
    /// _IKeyObjectEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IKeyObjectEvents), typeof(_IKeyObjectEvents_EventProvider))]
    public interface _IKeyObjectEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("9CDDC31A-EEC0-4DE9-8016-0C74B50EF732"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPKCryptoEvents
    {
    }

    /// <summary>
    /// The .NET side of _IPKCryptoEvents: a handler added on the control goes through
    /// _IPKCryptoEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IPKCryptoEvents), typeof(_IPKCryptoEvents_EventProvider))]
    public interface _IPKCryptoEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("971535AB-B66F-47DD-B617-0238D7574605"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPfxObjectEvents
    {
    }

    /// <summary>
    /// The .NET side of _IPfxObjectEvents: a handler added on the control goes through
    /// _IPfxObjectEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IPfxObjectEvents), typeof(_IPfxObjectEvents_EventProvider))]
    public interface _IPfxObjectEvents_Event
    {
    }

    /// <summary>
    /// The .NET side of _IUKeyEnginesEvents: a handler added on the control goes through
    /// _IUKeyEnginesEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IUKeyEnginesEvents), typeof(_IUKeyEnginesEvents_EventProvider))]
    public interface _IUKeyEnginesEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("34BE2EF5-C91E-4DDF-A42D-FE92FE0679F1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IX509ReaderEvents
    {
    }

    /// <summary>
    /// The .NET side of _IX509ReaderEvents: a handler added on the control goes through
    /// _IX509ReaderEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IX509ReaderEvents), typeof(_IX509ReaderEvents_EventProvider))]
    public interface _IX509ReaderEvents_Event
    {
    }

    internal sealed partial class _IKeyObjectEvents_EventProvider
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
                foreach (_IKeyObjectEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }

    internal sealed partial class _IPKCryptoEvents_EventProvider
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
                foreach (_IPKCryptoEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }

    internal sealed partial class _IPfxObjectEvents_EventProvider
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
                foreach (_IPfxObjectEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}
