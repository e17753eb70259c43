/*
 * Six handler delegates for _DSZCAPdfSignCtrlEvents, each with its own args type. OnStartWaiting
 * and OnEndWait are separate events, so code that tracks a wait state must subscribe to both. The
 * others are named for bookmarks, seals, opening files and page changes.
 */
namespace AxWelviLio
{
    public delegate void _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler(object sender, _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEvent e);

    public delegate void _DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler(object sender, _DSZCAPdfSignCtrlEvents_OnDeleteSealEvent e);

    public delegate void _DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler(object sender, _DSZCAPdfSignCtrlEvents_OnEndWaitEvent e);

    public delegate void _DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler(object sender, _DSZCAPdfSignCtrlEvents_OnOpenFileEvent e);

    public delegate void _DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler(object sender, _DSZCAPdfSignCtrlEvents_OnPageNoChangedEvent e);

    public delegate void _DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler(object sender, _DSZCAPdfSignCtrlEvents_OnStartWaitingEvent e);
}
