/*
 * Manages a PDF document's bookmarks through a COM interface: add, delete, and read back error
 * details. Add and Delete return nothing. After a call, the outcome has to be checked through
 * GetErrCode and GetErrMsg.
 */
namespace WebPDFLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DB782430-E2B9-4243-9BE8-03052910340D"), TypeLibType((short) 0x10c0)]
    public interface IPDFBookmarks
    {
        // 添加书签
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string lpszTitle, [In, MarshalAs(UnmanagedType.BStr)] string lpszParent, [In] int lPageNO);
        // 删除书签
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string lpszTitle);
        // 获取最后一个错误堆栈的错误码
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int GetErrCode();
        // 获取最后一个错误堆栈的错误信息
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrMsg();
    }
}
