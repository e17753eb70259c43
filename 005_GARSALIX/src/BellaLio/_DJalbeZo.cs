/*
 * Declares an IDispatch-only COM interface with eight methods, all returning BSTR strings and all
 * taking a strlic string as the last argument. Six of them also take an int index first. Calls are
 * late-bound and go to whatever COM object is cast to this interface.
 */
namespace BellaLio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is IDispatch-only, member order does not matter. Each call is resolved
    /// through Invoke by its DispId, so the DispId values must match the native type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9D7855E6-5C95-4610-B974-AF5E874F5824"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJalbeZo
    {
    /// <summary>
    /// The marshaller copies the returned BSTR into a managed string and frees the native one.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string MakeSeal(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ReadImgData(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);
    [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSealXS([MarshalAs(UnmanagedType.BStr)] string strlic);
    [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string MakeSealExt(int index, [MarshalAs(UnmanagedType.BStr)] string strImg, [MarshalAs(UnmanagedType.BStr)] string strlic);
    [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetEndTime(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetEndTimeXS([MarshalAs(UnmanagedType.BStr)] string strlic);
    [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ModSeal(int index, [MarshalAs(UnmanagedType.BStr)] string strImg, [MarshalAs(UnmanagedType.BStr)] string strlic);
    [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string MakeNewSeal(int index, [MarshalAs(UnmanagedType.BStr)] string struserinfo, [MarshalAs(UnmanagedType.BStr)] string strsealinfo, [MarshalAs(UnmanagedType.BStr)] string strlic);
    }
}
