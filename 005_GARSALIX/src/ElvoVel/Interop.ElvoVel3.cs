/*
 * Describes a dual COM image object. It is filled from a file, a URL, Base64 text, raw bytes or a
 * blank canvas, and changed in place by resizing, masking and the four mode methods. It is written
 * out to a file, a Base64 VARIANT or a byte array.
 */
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComConversionLoss records that some type information was lost when the interface was
    /// imported.
    /// </summary>
    [Guid("328C9AA1-8554-4C8C-A18E-44AC23C1DCE0"), TypeLibType(0x1040), ComConversionLoss]
    [ComImport]
    public interface IImageObject
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixels([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref Array Pixels);
        /// <summary>
        /// Returns the bytes as a SAFEARRAY; the out parameters come Height first, then Width, the
        /// reverse of the order SetPixels and Create take.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        Array GetPixels(out int Height, out int Width);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Receives a raw pointer, so the caller must keep the mask memory valid for the whole
        /// call.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyMask([In] IntPtr MaskPixels);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void GrayMode();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void HazyMode();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void WhiteMode();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void BlackLineMode();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFileFromURL([In, MarshalAs(UnmanagedType.BStr)] string FileURL);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void Resize([In] int Width, [In] int Height);
        /// <summary>
        /// The Base64 result comes back as a VARIANT typed object, not a string, so callers must
        /// cast it before using it as text.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveAsBase64();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In] int Width, [In] int Height);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromBase64([In, MarshalAs(UnmanagedType.BStr)] string Base64, [In] int Width, [In] int Height);
    }
}
