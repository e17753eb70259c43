// The _IPDFReaderHelperEvents event delegates, which the iWebPDFHelperLib sink helper and event provider name but no
// file holds; each takes the parameters of the sink helper method that raises it.
namespace iWebPDFHelperLib
{
    public delegate void _IPDFReaderHelperEvents_OnAddSignatureEventHandler(int Index);
    public delegate void _IPDFReaderHelperEvents_OnCloseEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnCreateEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnDelSignatureEventHandler(int Index);
    public delegate void _IPDFReaderHelperEvents_OnDestroyEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnKeyPressEventHandler(int Key, int Status);
    public delegate void _IPDFReaderHelperEvents_OnMenuClickEventHandler(int ToolsCode, string ToolsCaption);
    public delegate void _IPDFReaderHelperEvents_OnModSignatureEventHandler(int Index, bool Valide);
    public delegate void _IPDFReaderHelperEvents_OnOpenEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnPageNoChangeEventHandler(int PageNo);
    public delegate void _IPDFReaderHelperEvents_OnPostilCancelEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnPostilFinishEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnSnapShotEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnStatusEventHandler(string StatusInfo);
    public delegate void _IPDFReaderHelperEvents_OnToolsClickEventHandler(int ToolsCode, string ToolsCaption);
    public delegate void _IPDFReaderHelperEvents_OnViewChangeEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnWebOpenAfterEventHandler();
    public delegate void _IPDFReaderHelperEvents_OnWebSaveAfterEventHandler();
}
