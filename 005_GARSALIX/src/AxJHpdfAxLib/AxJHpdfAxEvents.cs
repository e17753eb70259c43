/*
 * Declares nine handler delegates for IMainWindowEvents in sender-plus-args form. The names keep
 * the mixed casing of the underlying events, for example the lower-case jsClick and
 * windowTitleChanged.
 */
namespace AxJHpdfAxLib
{
    /// <summary>
    /// GetEmptySigPosFinished and SaveFinished are the two Finished-named events here, and each has
    /// its own args type.
    /// </summary>
    public delegate void IMainWindowEvents_GetEmptySigPosFinishedEventHandler(object sender, IMainWindowEvents_GetEmptySigPosFinishedEvent e);

    public delegate void IMainWindowEvents_SaveFinishedEventHandler(object sender, IMainWindowEvents_SaveFinishedEvent e);

    public delegate void IMainWindowEvents_customContextMenuRequestedEventHandler(object sender, IMainWindowEvents_customContextMenuRequestedEvent e);

    public delegate void IMainWindowEvents_iconSizeChangedEventHandler(object sender, IMainWindowEvents_iconSizeChangedEvent e);

    public delegate void IMainWindowEvents_jsClickEventHandler(object sender, IMainWindowEvents_jsClickEvent e);

    public delegate void IMainWindowEvents_objectNameChangedEventHandler(object sender, IMainWindowEvents_objectNameChangedEvent e);

    public delegate void IMainWindowEvents_signalVeriyTsaEventHandler(object sender, IMainWindowEvents_signalVeriyTsaEvent e);

    public delegate void IMainWindowEvents_windowIconTextChangedEventHandler(object sender, IMainWindowEvents_windowIconTextChangedEvent e);

    public delegate void IMainWindowEvents_windowTitleChangedEventHandler(object sender, IMainWindowEvents_windowTitleChangedEvent e);
}
