/*
 * Declares twelve handler delegates, one for each event of AnyPDFActiveXLib._DAnyPDFActiveXEvents,
 * in sender-plus-args form. In each, the raw parameter list is replaced by a single args object of
 * the matching ...Event type. The delegate names are identical to those in AnyPDFActiveXLib, so a
 * file that imports both namespaces must qualify them.
 */
namespace AxAnyPDFActiveXLib
{
    /// <summary>
    /// Each delegate takes its own args type, so a handler written for one event cannot be attached
    /// to another, even when the underlying COM parameters match.
    /// </summary>
    public delegate void _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler(object sender, _DAnyPDFActiveXEvents_Event_AddAnnotEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler(object sender, _DAnyPDFActiveXEvents_Event_ChangeAnnotEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler(object sender, _DAnyPDFActiveXEvents_Event_ChangeFileEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_CloseFileEventHandler(object sender, _DAnyPDFActiveXEvents_Event_CloseFileEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler(object sender, _DAnyPDFActiveXEvents_Event_DeleteAnnotEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler(object sender, _DAnyPDFActiveXEvents_Event_IntoAnnotEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_OpenFileEventHandler(object sender, _DAnyPDFActiveXEvents_Event_OpenFileEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler(object sender, _DAnyPDFActiveXEvents_Event_OutOfAnnotEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler(object sender, _DAnyPDFActiveXEvents_Event_PictureFinishEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler(object sender, _DAnyPDFActiveXEvents_Event_SelectAnnotEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler(object sender, _DAnyPDFActiveXEvents_Event_SignDeleteEvent e);

    public delegate void _DAnyPDFActiveXEvents_Event_SignFinishEventHandler(object sender, _DAnyPDFActiveXEvents_Event_SignFinishEvent e);
}
