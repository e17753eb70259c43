/*
 * Turns callbacks from the native PDF control into .NET calls on its AxPDF wrapper. Each
 * IPDFEvents_... class is a plain holder for one callback's arguments, with public fields set once
 * by its constructor and no checks. AxPDFEventMulticaster implements IPDFEvents. Each of its
 * methods packs the incoming arguments into the matching holder and hands it to the matching
 * RaiseOnOn... method of the parent, passing the parent as sender. Its only state is that parent
 * reference, fixed at construction.
 */
using System.Runtime.InteropServices;
using PlugInLib;
namespace AxPlugInLib
{
    /// <summary>
    /// Argument holder for the sign-finish callback; the values are stored exactly as received, so
    /// whatever codes the control reports reach handlers unchanged.
    /// </summary>
    public class IPDFEvents_OnSignFinishEvent
    {
        public int lType;
        public int lErrCode;
        public IPDFEvents_OnSignFinishEvent(int lType, int lErrCode)
        {
            this.lType = lType;
            this.lErrCode = lErrCode;
        }
    }
    public class IPDFEvents_OnSignatureDeleteEvent
    {
        public int lType;
        public int lErrCode;
        public IPDFEvents_OnSignatureDeleteEvent(int lType, int lErrCode)
        {
            this.lType = lType;
            this.lErrCode = lErrCode;
        }
    }
    public class IPDFEvents_OnLoadUrlFinishEvent
    {
        public int lType;
        public int lErrCode;
        public IPDFEvents_OnLoadUrlFinishEvent(int lType, int lErrCode)
        {
            this.lType = lType;
            this.lErrCode = lErrCode;
        }
    }
    public class IPDFEvents_OnUploadFinishEvent
    {
        public int lType;
        public int lErrCode;
        public IPDFEvents_OnUploadFinishEvent(int lType, int lErrCode)
        {
            this.lType = lType;
            this.lErrCode = lErrCode;
        }
    }
    public class IPDFEvents_OnSignSilienceFinishEvent
    {
        public int lType;
        public int lErrCode;
        public IPDFEvents_OnSignSilienceFinishEvent(int lType, int lErrCode)
        {
            this.lType = lType;
            this.lErrCode = lErrCode;
        }
    }
    /// <summary>
    /// Unlike the other holders, this one carries two counts and a string; the id list string is
    /// passed through as received, with no parsing or null check.
    /// </summary>
    public class IPDFEvents_OnBatchSealSignFinishEvent
    {
        public int lSuccessCount;
        public int lFailedCount;
        public string bstrSuccessIdList;
        public IPDFEvents_OnBatchSealSignFinishEvent(int lSuccessCount, int lFailedCount, string bstrSuccessIdList)
        {
            this.lSuccessCount = lSuccessCount;
            this.lFailedCount = lFailedCount;
            this.bstrSuccessIdList = bstrSuccessIdList;
        }
    }
    /// <summary>
    /// The second value is stored as lResult here rather than lErrCode, so handlers read a
    /// different field name for this event.
    /// </summary>
    public class IPDFEvents_OnConvertFileToPdfFinishEvent
    {
        public int lType;
        public int lResult;
        public IPDFEvents_OnConvertFileToPdfFinishEvent(int lType, int lResult)
        {
            this.lType = lType;
            this.lResult = lResult;
        }
    }
    /// <summary>
    /// The constructor parameter lTpye is stored in a field named eventType, not lType, so handlers
    /// of this event must read eventType.
    /// </summary>
    public class IPDFEvents_OnHandSignFinishEvent
    {
        public int eventType;
        public int lErrCode;
        public IPDFEvents_OnHandSignFinishEvent(int lTpye, int lErrCode)
        {
            this.eventType = lTpye;
            this.lErrCode = lErrCode;
        }
    }
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so the control sees
    /// this object only through IPDFEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPDFEventMulticaster : IPDFEvents
    {
        /// <summary>
        /// Owner that receives every forwarded event; if it is null, each callback throws a
        /// NullReferenceException when it tries to raise.
        /// </summary>
        AxPDF parent;
        public AxPDFEventMulticaster(AxPDF parent)
        {
            this.parent = parent;
        }
        public virtual void OnSignFinish(int lType, int lErrCode)
        {
            IPDFEvents_OnSignFinishEvent e = new IPDFEvents_OnSignFinishEvent(lType, lErrCode);
            this.parent.RaiseOnOnSignFinish(parent, e);
        }
        public virtual void OnSignatureDelete(int lType, int lErrCode)
        {
            IPDFEvents_OnSignatureDeleteEvent e = new IPDFEvents_OnSignatureDeleteEvent(lType, lErrCode);
            this.parent.RaiseOnOnSignatureDelete(parent, e);
        }
        public virtual void OnLoadUrlFinish(int lType, int lErrCode)
        {
            IPDFEvents_OnLoadUrlFinishEvent e = new IPDFEvents_OnLoadUrlFinishEvent(lType, lErrCode);
            this.parent.RaiseOnOnLoadUrlFinish(parent, e);
        }
        public virtual void OnUploadFinish(int lType, int lErrCode)
        {
            IPDFEvents_OnUploadFinishEvent e = new IPDFEvents_OnUploadFinishEvent(lType, lErrCode);
            this.parent.RaiseOnOnUploadFinish(parent, e);
        }
        public virtual void OnSignSilienceFinish(int lType, int lErrCode)
        {
            IPDFEvents_OnSignSilienceFinishEvent e = new IPDFEvents_OnSignSilienceFinishEvent(lType, lErrCode);
            this.parent.RaiseOnOnSignSilienceFinish(parent, e);
        }
        /// <summary>
        /// Both counts and the id list go to the parent unchanged; nothing here checks that the
        /// counts agree with the list.
        /// </summary>
        public virtual void OnBatchSealSignFinish(int lSuccessCount, int lFailedCount, string bstrSuccessIdList)
        {
            IPDFEvents_OnBatchSealSignFinishEvent e = new IPDFEvents_OnBatchSealSignFinishEvent(lSuccessCount, lFailedCount, bstrSuccessIdList);
            this.parent.RaiseOnOnBatchSealSignFinish(parent, e);
        }
        public virtual void OnConvertFileToPdfFinish(int lType, int lResult)
        {
            IPDFEvents_OnConvertFileToPdfFinishEvent e = new IPDFEvents_OnConvertFileToPdfFinishEvent(lType, lResult);
            this.parent.RaiseOnOnConvertFileToPdfFinish(parent, e);
        }
        public virtual void OnHandSignFinish(int lTpye, int lErrCode)
        {
            IPDFEvents_OnHandSignFinishEvent e = new IPDFEvents_OnHandSignFinishEvent(lTpye, lErrCode);
            this.parent.RaiseOnOnHandSignFinish(parent, e);
        }
    }
}
