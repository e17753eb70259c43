/*
 * Declares managed COM-import wrappers for two registered COM classes, one for encryption and one
 * for hashing. Calls to their extern methods go to the COM object, with objects marshalled as
 * VARIANTs and strings as BSTRs.
 */
namespace certreqLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes `new CipherXClass()` create the registered COM object. The
    /// extern methods have no managed body.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("83F418C4-387F-4E7D-AE69-09764ECBAEA1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CipherXClass : ICipherX, CipherX
    {
        
        /// <summary>
        /// The data goes in and comes back as a VARIANT, so callers pass and receive a plain object
        /// and must cast the result.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EncryptBytes([In()] [MarshalAs(UnmanagedType.Struct)] object data);
        
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DecryptBytes([MarshalAs(UnmanagedType.Struct)] object data);
        
        /// <summary>
        /// The int result comes straight from the COM method. Both paths are marshalled as BSTR.
        /// </summary>
        [DispId(9)]
        public virtual extern int EncryptFile([In()] [MarshalAs(UnmanagedType.BStr)] string srcFile, [In()] [MarshalAs(UnmanagedType.BStr)] string dstFile);
        
        [DispId(10)]
        public virtual extern int DecryptFile([In()] [MarshalAs(UnmanagedType.BStr)] string srcFile, [In()] [MarshalAs(UnmanagedType.BStr)] string dstFile);
        
        /// <summary>
        /// Size is uint, so a negative length cannot be passed.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GenerateRandom([In()] uint Size);
    }
    
    /// <summary>
    /// Like the cipher class, this is created through its GUID and forwards each call to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("790D5322-FEE3-4DE5-9CFA-16E8D88C690F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HashXClass : IHashX, HashX
    {
        
        /// <summary>
        /// The String and File variants return a BSTR, while the Bytes variants return a VARIANT
        /// object.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SHA1String([In()] [MarshalAs(UnmanagedType.Struct)] object data);
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SHA1File([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SHA1Bytes([In()] [MarshalAs(UnmanagedType.Struct)] object data);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashString([In()] [MarshalAs(UnmanagedType.Struct)] object data);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashFile([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object HashBytes([In()] [MarshalAs(UnmanagedType.Struct)] object data);
    }
}
