/*
 * Declares twenty handler delegates for one ActiveX event interface, each taking a sender and one
 * args object of its matching ...Event type. Judging by their names, they cover drawing, custom
 * file access, opening and closing documents, mouse and menu input, prompts, passwords, search
 * progress and errors. Each delegate is a distinct type, so an event can only be subscribed to
 * through its own delegate.
 */
namespace AxFoxitReaderSDKProLib
{
    public delegate void _DFoxitReaderSDKEvents_AfterDrawEventHandler(object sender, _DFoxitReaderSDKEvents_AfterDrawEvent e);

    public delegate void _DFoxitReaderSDKEvents_BeforeDrawEventHandler(object sender, _DFoxitReaderSDKEvents_BeforeDrawEvent e);

    /// <summary>
    /// The two CustomFile delegates are named for supplying a file's size and its blocks; their
    /// args types differ, so each needs its own handler.
    /// </summary>
    public delegate void _DFoxitReaderSDKEvents_CustomFileGetBlockEventHandler(object sender, _DFoxitReaderSDKEvents_CustomFileGetBlockEvent e);

    public delegate void _DFoxitReaderSDKEvents_CustomFileGetSizeEventHandler(object sender, _DFoxitReaderSDKEvents_CustomFileGetSizeEvent e);

    /// <summary>
    /// FormFieldError and OnErrorOccurred are separate events, so handling one does not cover the
    /// other.
    /// </summary>
    public delegate void _DFoxitReaderSDKEvents_FormFieldErrorEventHandler(object sender, _DFoxitReaderSDKEvents_FormFieldErrorEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnAfterUpLoadFileEventHandler(object sender, _DFoxitReaderSDKEvents_OnAfterUpLoadFileEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnClickEventHandler(object sender, _DFoxitReaderSDKEvents_OnClickEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnCloseDocumentEventHandler(object sender, _DFoxitReaderSDKEvents_OnCloseDocumentEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnContextMenuIndexEventHandler(object sender, _DFoxitReaderSDKEvents_OnContextMenuIndexEvent e);

    /// <summary>
    /// OnClick, OnDbClick and OnRButtonClick each have their own delegate and args type.
    /// </summary>
    public delegate void _DFoxitReaderSDKEvents_OnDbClickEventHandler(object sender, _DFoxitReaderSDKEvents_OnDbClickEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnErrorOccurredEventHandler(object sender, _DFoxitReaderSDKEvents_OnErrorOccurredEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnFilePathInvalidateEventHandler(object sender, _DFoxitReaderSDKEvents_OnFilePathInvalidateEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnIsDirectSignEventHandler(object sender, _DFoxitReaderSDKEvents_OnIsDirectSignEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnIsShowPromptEventHandler(object sender, _DFoxitReaderSDKEvents_OnIsShowPromptEvent e);

    /// <summary>
    /// OnOpenDocument and OnOpenFile are separate events with separate delegates; subscribing to
    /// one does not deliver calls for the other.
    /// </summary>
    public delegate void _DFoxitReaderSDKEvents_OnOpenDocumentEventHandler(object sender, _DFoxitReaderSDKEvents_OnOpenDocumentEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnOpenFileEventHandler(object sender, _DFoxitReaderSDKEvents_OnOpenFileEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnOpenPasswordEventHandler(object sender, _DFoxitReaderSDKEvents_OnOpenPasswordEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnRButtonClickEventHandler(object sender, _DFoxitReaderSDKEvents_OnRButtonClickEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnSearchProgressEventHandler(object sender, _DFoxitReaderSDKEvents_OnSearchProgressEvent e);

    public delegate void _DFoxitReaderSDKEvents_OnShowSavePromptEventHandler(object sender, _DFoxitReaderSDKEvents_OnShowSavePromptEvent e);
}
