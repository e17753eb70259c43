/*
 * Describes a dual COM page with read-only text, geometry and rotation, its image collection and
 * its owning document. Its methods place, take out or layer CImageObject images in a rectangle,
 * draw lines and print. Image placement uses integer rectangles while AddLine takes doubles, and
 * the three add methods share one signature and differ only in DispId.
 */
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A1D5FC6F-07B0-4A4D-AE90-6D4F8E7DF52A"), TypeLibType(0x1040), DefaultMember("Text")]
    [ComImport]
    public interface IPage
    {
        [DispId(0)]
        string Text { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        int Width { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int Height { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int Left { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        int Top { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the IImages collection typed as an interface, so it can be enumerated directly.
        /// </summary>
        [DispId(5)]
        IImages Images { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Typed as a late-bound IDispatch object rather than as a specific interface.
        /// </summary>
        [DispId(6)]
        object Document { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(7)]
        int Rotate { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CImageObject AddImage([In] int Left, [In] int Top, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.Interface)] CImageObject pImage);
        /// <summary>
        /// Takes only a rectangle and returns a CImageObject, with no image argument.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CImageObject WithdrawImage([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CImageObject AddImageInBelow([In] int Left, [In] int Top, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.Interface)] CImageObject pImage);
        /// <summary>
        /// The device context goes by reference as the remotable handle struct aliased wireHDC,
        /// together with separate X and Y scale factors.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void Print([In, ComAliasName("ElvoVel.wireHDC")] ref _RemotableHandle hdc, [In] double ScaleX, [In] double ScaleY);
        /// <summary>
        /// Color is a 32-bit integer, as in the picture interface's SetEmtpy.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void AddLine([In] double x0, [In] double y0, [In] double x1, [In] double y1, [In] double Width, [In] int Color);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CImageObject AddImageWithTransparent([In] int Left, [In] int Top, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.Interface)] CImageObject pImage);
    }
}
