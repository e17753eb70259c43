/*
 * Declares the managed side of a COM component with twenty members, written out twice with
 * matching names, DispIds and signatures: once as extern methods on EpH5ToolClass and once on the
 * dispatch-only interface _DEpH5Tool, whose GUID EpH5Tool reuses. Because _DEpH5Tool is an
 * IDispatch interface, a call through it is resolved by DispId rather than by vtable slot, so the
 * two declarations reach the same native member only while their numbers agree. Strings cross as
 * BSTRs both ways. The members that return int hand back the component's raw code, which the
 * managed side does not interpret.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObroTro
{
    /// <summary>
    /// The coclass link lets `new EpH5Tool()` create an EpH5ToolClass instance through COM, so
    /// callers can code against the interface alone; the interface carries the IID of the default
    /// dispatch interface, while the class GUID is the class identifier used for activation.
    /// </summary>
    [ComImport, CoClass(typeof(EpH5ToolClass))]
    [Guid("63BEBAF2-68F1-4163-B7BC-BB4058D28074")]
    public interface EpH5Tool : _DEpH5Tool, _DEpH5ToolEvents_Event
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ObroTro._DEpH5ToolEvents\0")]
    [Guid("F32F809F-EFD4-4AE2-962F-758F775D9FA3")]
    public partial class EpH5ToolClass : _DEpH5Tool, EpH5Tool, _DEpH5ToolEvents_Event
    {
        /// <summary>
        /// DispId 1 here is separate from DispId 1 on JalbeZoClass, even though both are named
        /// ReadImgData and take the same arguments, because each component numbers its own members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadImgData(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);

        /// <summary>
        /// This returns an int code instead of a string, and only the component defines what each
        /// value means.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int CheckPin(int catype, [MarshalAs(UnmanagedType.BStr)] string strpwd);

        /// <summary>
        /// With no arguments, the result depends only on the component's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCert();

        /// <summary>
        /// Both the input and the result are strings, so any binary content must already be text
        /// when it is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignData([MarshalAs(UnmanagedType.BStr)] string data);

        /// <summary>
        /// The three strings are positional, and the compiler cannot catch a swap among data, cert
        /// and ds because they share a type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int VerifyData([MarshalAs(UnmanagedType.BStr)] string data, [MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string ds);

        /// <summary>
        /// catype is an integer selector, the same kind of first argument that CheckPin takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealData(int catype);

        /// <summary>
        /// DecSealData and DecAsnSeal have identical signatures, so only DispIds 7 and 13 tell them
        /// apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecSealData([MarshalAs(UnmanagedType.BStr)] string sealdata);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecLicense([MarshalAs(UnmanagedType.BStr)] string lic);

        /// <summary>
        /// GetDevSealData and GetSealXS both take a LicenseKey string, and GetDevSealData also
        /// takes an integer PDFType before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDevSealData(int PDFType, [MarshalAs(UnmanagedType.BStr)] string LicenseKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealXS([MarshalAs(UnmanagedType.BStr)] string LicenseKey);

        /// <summary>
        /// GetSealTG and CertYouXiaoQi both take nothing and return a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealTG();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CertYouXiaoQi();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecAsnSeal([MarshalAs(UnmanagedType.BStr)] string sealdata);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SM3File([MarshalAs(UnmanagedType.BStr)] string filepath);

        /// <summary>
        /// The signature adds no range check, so a zero or negative len reaches the component
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenRandom(int len);

        /// <summary>
        /// The key comes first and the source path before the destination path, and the managed
        /// side neither opens nor checks either file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int SM4File([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string orgpath, [MarshalAs(UnmanagedType.BStr)] string destpath);

        /// <summary>
        /// This has the same key-then-source-then-destination order as SM4File, with the encrypted
        /// path as the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int SM4DecFile([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string encpath, [MarshalAs(UnmanagedType.BStr)] string decpath);

        /// <summary>
        /// This is the string counterpart of SM3File: it takes one string and returns one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SM3Data([MarshalAs(UnmanagedType.BStr)] string data);

        /// <summary>
        /// SM4Data and SM4DecData share a two-string signature and differ only by DispIds 19 and
        /// 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SM4Data([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string orgdata);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SM4DecData([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string encpath);
    }

    /// <summary>
    /// InterfaceIsIDispatch sends every call through IDispatch::Invoke by DispId, so member order
    /// here does not matter, but the DispIds must match EpH5ToolClass.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("63BEBAF2-68F1-4163-B7BC-BB4058D28074")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEpH5Tool
    {
        /// <summary>
        /// This mirrors EpH5ToolClass.ReadImgData, and editing one declaration without the other
        /// leaves two different managed views of DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadImgData(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);

        /// <summary>
        /// This int return matches CheckPin on the class, so both paths hand back the same raw
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int CheckPin(int catype, [MarshalAs(UnmanagedType.BStr)] string strpwd);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCert();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignData([MarshalAs(UnmanagedType.BStr)] string data);

        /// <summary>
        /// The argument order must match the class declaration because dispatch passes arguments by
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        int VerifyData([MarshalAs(UnmanagedType.BStr)] string data, [MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string ds);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealData(int catype);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecSealData([MarshalAs(UnmanagedType.BStr)] string sealdata);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecLicense([MarshalAs(UnmanagedType.BStr)] string lic);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevSealData(int PDFType, [MarshalAs(UnmanagedType.BStr)] string LicenseKey);

        /// <summary>
        /// DispId 10 on GetSealXS matches the class, even though JalbeZoClass uses DispId 3 for a
        /// method of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealXS([MarshalAs(UnmanagedType.BStr)] string LicenseKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealTG();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CertYouXiaoQi();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecAsnSeal([MarshalAs(UnmanagedType.BStr)] string sealdata);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM3File([MarshalAs(UnmanagedType.BStr)] string filepath);

        /// <summary>
        /// This matches the class GenRandom, and len reaches the component unchecked here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenRandom(int len);

        /// <summary>
        /// Like its class counterpart, this returns an int code rather than a path or a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int SM4File([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string orgpath, [MarshalAs(UnmanagedType.BStr)] string destpath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        int SM4DecFile([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string encpath, [MarshalAs(UnmanagedType.BStr)] string decpath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM3Data([MarshalAs(UnmanagedType.BStr)] string data);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM4Data([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string orgdata);

        /// <summary>
        /// This is the last of the twenty members, and DispId 20 matches the final extern method on
        /// EpH5ToolClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SM4DecData([MarshalAs(UnmanagedType.BStr)] string szkey, [MarshalAs(UnmanagedType.BStr)] string encpath);
    }
}
