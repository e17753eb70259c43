/*
 * Declares the COM dispatch interface and the creatable class through which .NET code drives a
 * seal-reader control. No member has a managed body, so the runtime forwards each call to the COM
 * object by its DispId and marshals the returned BSTRs into managed strings. The class also names
 * an events source interface, so callers can attach handlers to the control's events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SZSealReaderLib
{
    /// <summary>
    ///提供对象调用的接口
    /// </summary>
    [ComImport]
    [Guid("3018AA95-C7FC-48D1-A24B-D9278F605335")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSZSealReader
    {
        /// <summary>
        /// DispId -552 is the standard ActiveX about-box id, so this shows the control's own
        /// dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AboutBox();
        /// <summary>
        ///获得印章数据
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealImage();

        /// <summary>
        ///获得印章数据，适用于基显模式下印章复制到文档。
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealImageForAlvoRio();
    }

    /// <summary>
    /// The Guid is the CLSID, so creating this class with new asks COM to create the registered
    /// control.
    /// </summary>
    [ComImport]
    [Guid("23B3BD4A-B503-4263-BBBF-27ADB0FC196D")]
    [ComSourceInterfaces("SZSealReaderLib._DSZSealReaderEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SZSealReaderClass : _DSZSealReader, SZSealReader, _DSZSealReaderEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern string GetSealImage();

        /// <summary>
        /// These DispIds must match the interface's, because dispatch calls are resolved by these
        /// numbers rather than by names.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        public virtual extern string GetSealImageForAlvoRio();
    }
}
