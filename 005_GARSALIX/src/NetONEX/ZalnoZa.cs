/*
 * Declares managed wrappers for COM objects. Each class is bound to a COM class by its GUID, and
 * its extern methods have no managed body, so every call goes through the runtime's COM interop to
 * the registered native object. Strings cross the boundary as BSTRs, object parameters and results
 * as VARIANTs, and certificate results as interface pointers, and each member is matched to its
 * native counterpart by its DispId. No fields are kept on the managed side, so any state lives in
 * the native object.
 */
namespace NetONEX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so the runtime generates no class interface of
    /// its own. TypeLibType 2 is the FCanCreate flag, which marks the class as creatable.
    /// </summary>
    [ComImport, Guid("9CC33843-7C0A-476A-994F-B41B4C6ABE66"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class CSPTokenXClass : ICSPTokenX, CSPTokenX
    {
        /// <summary>
        /// Being virtual without override, this opens a new slot that hides object.ToString. Only
        /// calls made through a CSPTokenXClass reference reach DispId 2; a call through an object
        /// reference runs the base implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToString();
    }

    [ComImport, Guid("25A9DF02-2E70-4213-A584-F76D6DDD80CD"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class CertificateCollectionXClass : ICertificateCollectionX, CertificateCollectionX
    {
        /// <summary>
        /// The thumb argument goes out as a BSTR, and the certificate comes back as a COM interface
        /// pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateX Find([In, MarshalAs(UnmanagedType.BStr)] string thumb);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CertificateX GetAt([In] int pos);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateX SelectCertificateDialog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateX CreateCertificateBase64([In, MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateX CreateCertificateDER([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateX CreateCertificateFile([In, MarshalAs(UnmanagedType.BStr)] string crtfile, [In, MarshalAs(UnmanagedType.BStr)] string keyfile, [In, MarshalAs(UnmanagedType.BStr)] string passphrase);
        /// <summary>
        /// 0x10 is DispId 16; the int result is returned as is, with no managed check on its value.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Load();
    }

    [ComImport, Guid("77137C8F-4D07-454A-B503-3DE6AECAF7CC"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class CipherXClass : ICipherX, CipherX
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EncryptBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DecryptBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string srcFile, [In, MarshalAs(UnmanagedType.BStr)] string dstFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int DecryptFile([MarshalAs(UnmanagedType.BStr)] string srcFile, [MarshalAs(UnmanagedType.BStr), In] string dstFile);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GenerateRandom([In] uint Size);
    }

    [ComImport, Guid("7F53D985-6788-4460-ACE1-B24C5A8ED8B5"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class HashXClass : IHashX, HashX
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SHA1String([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SHA1File([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SHA1Bytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashString([In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object HashBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
    }

    /// <summary>
    /// 0x10c0 combines FDual, FNonExtensible and FDispatchable, so the interface can be called
    /// through its vtable or through IDispatch. With no InterfaceType attribute, the runtime treats
    /// it as dual.
    /// </summary>
    [ComImport, Guid("CFF4FDFB-C0FA-4B60-B220-358DF8717936"), TypeLibType((short) 0x10c0)]
    public interface IBase64X
    {
        /// <summary>
        /// In a ComImport interface the order of members fixes their vtable slots, so reordering,
        /// inserting or removing members would send calls to the wrong native methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        string EncodeBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string EncodeString([In, MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string EncodeHexString([In, MarshalAs(UnmanagedType.BStr)] string data);
        [return: MarshalAs(UnmanagedType.Struct)][DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        object DecodeBytes([In, MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.BStr)]
        string DecodeString([In, MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)][return: MarshalAs(UnmanagedType.BStr)]
        string DecodeHexString([In, MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)][return: MarshalAs(UnmanagedType.BStr)]
        string EncodeUtf8String([In, MarshalAs(UnmanagedType.BStr)] string data);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        string DecodeUtf8String([In, MarshalAs(UnmanagedType.BStr)] string data);
    }
}
