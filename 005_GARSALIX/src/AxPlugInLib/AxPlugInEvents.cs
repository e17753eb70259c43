/*
 * Eight handler delegates for IPDFEvents in sender-plus-args form. Seven are named for a finished
 * operation, and one, OnSignatureDelete, is named for a removal.
 */
namespace AxPlugInLib
{
    public delegate void IPDFEvents_OnBatchSealSignFinishEventHandler(object sender, IPDFEvents_OnBatchSealSignFinishEvent e);

    public delegate void IPDFEvents_OnConvertFileToPdfFinishEventHandler(object sender, IPDFEvents_OnConvertFileToPdfFinishEvent e);

    public delegate void IPDFEvents_OnHandSignFinishEventHandler(object sender, IPDFEvents_OnHandSignFinishEvent e);

    public delegate void IPDFEvents_OnLoadUrlFinishEventHandler(object sender, IPDFEvents_OnLoadUrlFinishEvent e);

    /// <summary>
    /// OnSignFinish, OnHandSignFinish, OnBatchSealSignFinish and OnSignSilienceFinish are separate
    /// events; a handler on one receives none of the others.
    /// </summary>
    public delegate void IPDFEvents_OnSignFinishEventHandler(object sender, IPDFEvents_OnSignFinishEvent e);

    public delegate void IPDFEvents_OnSignSilienceFinishEventHandler(object sender, IPDFEvents_OnSignSilienceFinishEvent e);

    public delegate void IPDFEvents_OnSignatureDeleteEventHandler(object sender, IPDFEvents_OnSignatureDeleteEvent e);

    public delegate void IPDFEvents_OnUploadFinishEventHandler(object sender, IPDFEvents_OnUploadFinishEvent e);
}
