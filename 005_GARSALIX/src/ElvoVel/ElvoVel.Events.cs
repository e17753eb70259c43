// Declarations that the ElvoVel interop files name but do not hold: the event interfaces of the reader and document
// window (their handlers are not called from .NET, so they declare no members; the GUIDs are those their event
// providers look up) and the .NET event interfaces that the event providers implement.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of ISealEvents: a handler added on the window goes through ISealEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(ISealEvents), typeof(ISealEvents_EventProvider))]
    public interface ISealEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface of the reader. The sink helper implements it; the component calls its methods through
    /// IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("660AC819-50ED-463F-A5CF-0A338A87AAF8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPDFReaderEvents
    {
    }

    /// <summary>
    /// The .NET side of _IPDFReaderEvents: a handler added on the reader goes through _IPDFReaderEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IPDFReaderEvents), typeof(_IPDFReaderEvents_EventProvider))]
    public interface _IPDFReaderEvents_Event
    {
    }

    /// <summary>
    /// Event dispinterface of the document window. The sink helper implements it; the component calls its methods
    /// through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("CD715ACD-D638-4EA4-8682-85D5ED22A8E5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDocumentWindowEvents
    {
    }

    /// <summary>
    /// The .NET side of _IDocumentWindowEvents, through _IDocumentWindowEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IDocumentWindowEvents), typeof(_IDocumentWindowEvents_EventProvider))]
    public interface _IDocumentWindowEvents_Event
    {
    }
}
