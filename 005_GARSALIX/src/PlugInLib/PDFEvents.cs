/*
 * Declares an imported COM callback interface that reports finished operations, plus one .NET
 * delegate for each of its eight callbacks. The COM side calls the interface through IDispatch, so
 * each callback is found by its DispId rather than its name. Each delegate has the same parameter
 * list as the callback with the same suffix, so a handler can take that callback's arguments
 * unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PlugInLib
{
    /// <summary>
    /// Because the interface is dispatch-only, callers reach each method through IDispatch::Invoke
    /// by DispId. The Guid and DispIds must stay as the COM side defines them, but renaming the
    /// methods has no effect on dispatch.
    /// </summary>
    [ComImport]
    [Guid("9C8B5062-D749-434A-9067-C96606ED6962")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPDFEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnSignFinish([In] int lType, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnSignatureDelete([In] int lType, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnLoadUrlFinish([In] int lType, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnUploadFinish([In] int lType, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnSignSilienceFinish([In] int lType, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnBatchSealSignFinish([In] int lSuccessCount, [In] int lFailedCount, [In, MarshalAs(UnmanagedType.BStr)] string bstrSuccessIdList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnConvertFileToPdfFinish([In] int lType, int lResult);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnHandSignFinish([In] int lTpye, [In] int lErrCode);
    
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees, so they serve only managed
    /// handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPDFEvents_OnSignFinishEventHandler([In] int lType, [In] int lErrCode);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnSignatureDeleteEventHandler([In] int lType, [In] int lErrCode);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnLoadUrlFinishEventHandler([In] int lType, [In] int lErrCode);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnUploadFinishEventHandler([In] int lType, [In] int lErrCode);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnSignSilienceFinishEventHandler([In] int lType, [In] int lErrCode);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnBatchSealSignFinishEventHandler([In] int lSuccessCount, [In] int lFailedCount, [In, MarshalAs(UnmanagedType.BStr)] string bstrSuccessIdList);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnConvertFileToPdfFinishEventHandler([In] int lType, int lResult);

    [ComVisible(false)]
    public delegate void IPDFEvents_OnHandSignFinishEventHandler([In] int lTpye, [In] int lErrCode);
}
