/*
 * Describes a dual COM picture object whose visibility, position, border and behaviour flags are
 * read and written as properties, and whose content is set from a file, a raw byte array or an
 * empty fill. Visible is the default member at DispId 0. Width and Height are read-only here, so
 * within this interface size is given only through SetPixels or SetEmtpy. The DispIds come from
 * the type library and must not be renumbered.
 */
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1FF656C1-CB64-4D7E-A5E9-01FD846AB35B"), DefaultMember("Visible"), TypeLibType(0x1040), ComImport]
    public interface IFloatingPicture
    {
        [DispId(0)]
        bool Visible { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(1)]
        int Left { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(2)]
        int Top { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(3)]
        int Border { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(4)]
        int Version { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        bool Shiftable { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(6)]
        bool Transparent { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(7)]
        bool Modal { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// Held as a VARIANT, so any value COM can wrap in a VARIANT can be stored and read back
        /// here.
        /// </summary>
        [DispId(8)]
        object OnDblClick { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(12)]
        int Width { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(13)]
        int Height { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// Pixels travel as a SAFEARRAY of unsigned bytes; the parameter is passed by ref but
        /// marked In, so changes the callee makes are not marshaled back to the caller's array.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixels([In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref Array Pixels);
        /// <summary>
        /// Takes the same Width and Height pair as SetPixels plus a 32-bit Color, with no pixel
        /// data.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmtpy([In] int Width, [In] int Height, [In] int Color);
    }
}
