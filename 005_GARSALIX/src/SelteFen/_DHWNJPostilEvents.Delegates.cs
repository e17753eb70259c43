// The _DHWNJPostilEvents event delegates, which the SelteFen sink helper and event provider name but no file holds;
// each takes the parameters of the sink helper method that raises it.
namespace SelteFen
{
    public delegate void _DHWNJPostilEvents_JSNotifyBeforeActionEventHandler(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName);
    public delegate void _DHWNJPostilEvents_JSNotifyMenuMsgEventHandler(System.Int32 iMenu);
    public delegate void _DHWNJPostilEvents_NotifyAfterActionEventHandler(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName);
    public delegate void _DHWNJPostilEvents_NotifyBeforeActionEventHandler(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName, ref System.Int32 iAction);
    public delegate void _DHWNJPostilEvents_NotifyChangeCurrUserEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyChangePageEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyChangePenColorEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyChangePenWidthEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyChangeValueEventHandler(System.String PostilName, System.String bsmName);
    public delegate void _DHWNJPostilEvents_NotifyClickEventHandler(System.String PostilName);
    public delegate void _DHWNJPostilEvents_NotifyCloseDocEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyCtrlReadyEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyDocOpenedEventHandler(System.Int32 iStatus);
    public delegate void _DHWNJPostilEvents_NotifyDocumentEventEventHandler(System.String bsmValue);
    public delegate void _DHWNJPostilEvents_NotifyFullScreenEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyLineActionEventHandler(System.Int32 iPageNumber, System.Int32 iOffset, System.Int32 iAction);
    public delegate void _DHWNJPostilEvents_NotifyMenuMsgEventHandler(System.Int32 iMenu, ref System.Int32 iResult);
    public delegate void _DHWNJPostilEvents_NotifyModifyStatusEventHandler();
    public delegate void _DHWNJPostilEvents_NotifyPosChangeEventHandler(System.String PostilName);
    public delegate void _DHWNJPostilEvents_NotifyResetEventHandler(System.String PostilName);
    public delegate void _DHWNJPostilEvents_NotifySelectEventHandler(System.String PostilName, System.Int32 iType);
    public delegate void _DHWNJPostilEvents_NotifySumbitEventHandler(System.String Name);
}
