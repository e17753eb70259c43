/*
 * Declares a COM-imported ActiveX control class whose members have no managed code. Creating it
 * with new makes the runtime instantiate the native object registered under the class GUID, and
 * each extern method call is routed to that object. Strings cross the boundary as BSTRs, except
 * one wide-string parameter. Results come back as strings, booleans or a 16-bit integer. Events
 * from the native side reach managed handlers through the source interface named in the
 * ComSourceInterfaces attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iWebAssistLib
{
    /// <summary>
    /// ComImport together with the Guid makes this a wrapper for an existing COM class, so the GUID
    /// must match the registered native class or construction fails. FCanCreate marks it creatable
    /// and FControl marks it as a control. ClassInterfaceType.None means no extra class interface
    /// is generated, so callers bind through the listed interfaces. The ComSourceInterfaces string
    /// is in the null-terminated list format that attribute expects.
    /// </summary>
    [ComImport]
    [Guid("E99768C0-3DE2-4C53-AA41-188550CA66AC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("iWebAssistLib._DiWebAssistEvents\0")]
    public class iWebAssistClass : _DiWebAssist, iWebAssist, _DiWebAssistEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard dispatch ID for an ActiveX control's About box, so
        /// containers that invoke that ID reach this method. Like every member here, it is extern
        /// with InternalCall, so the body lives in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// DispIds 1 through 37 are numbered in sequence across the members below. Callers that
        /// bind late through IDispatch look methods up by these numbers, so changing one breaks
        /// those callers even if the name stays the same. The BStr return attribute makes the
        /// marshaler turn the native BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetLocalIP();

        /// <summary>
        /// Takes three BSTR arguments and returns one BSTR. The managed side does no checking, so
        /// whatever the native method does with null or empty strings applies unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetPublicParm([MarshalAs(UnmanagedType.BStr)]string FatherNode, [MarshalAs(UnmanagedType.BStr)]string SunNode, [MarshalAs(UnmanagedType.BStr)]string GrandsonNode);

        /// <summary>
        /// Takes three strings and returns a string. The string-returning members in this class
        /// give back only a string, so any status has to be read out of that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGReadRegiste([MarshalAs(UnmanagedType.BStr)]string Root, [MarshalAs(UnmanagedType.BStr)]string ThePath, [MarshalAs(UnmanagedType.BStr)]string Key);

        /// <summary>
        /// Takes one more string than the read call above and returns a string rather than a
        /// boolean, so success can't be judged from a true or false result here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGModifyRegiste([MarshalAs(UnmanagedType.BStr)]string Root, [MarshalAs(UnmanagedType.BStr)]string ThePath, [MarshalAs(UnmanagedType.BStr)]string Key, [MarshalAs(UnmanagedType.BStr)]string Values);

        /// <summary>
        /// A bool return without a MarshalAs attribute in COM interop is marshaled by default as
        /// VARIANT_BOOL, so the native method must return that 16-bit form. The fourth string is
        /// passed through as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool KGDeleteRegiste([MarshalAs(UnmanagedType.BStr)]string Root, [MarshalAs(UnmanagedType.BStr)]string ThePath, [MarshalAs(UnmanagedType.BStr)]string Key, [MarshalAs(UnmanagedType.BStr)]string KVFlag);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetFilesAtt([MarshalAs(UnmanagedType.BStr)]string KGFilesPath);

        /// <summary>
        /// Returns a bool like the other file calls. The two string arguments are passed through
        /// unchanged, and the meaning of the flag is set entirely by the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool KGCreateFiles([MarshalAs(UnmanagedType.BStr)]string KGFilesPath, [MarshalAs(UnmanagedType.BStr)]string KGFlag);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool KGDeleteFiles([MarshalAs(UnmanagedType.BStr)]string KGFilesPath, [MarshalAs(UnmanagedType.BStr)]string KGFlag);

        /// <summary>
        /// Argument order matters here: the source path comes first and the destination second, and
        /// swapping them at a call site would not be caught at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool KGCopyFiles([MarshalAs(UnmanagedType.BStr)]string SoursFiles, [MarshalAs(UnmanagedType.BStr)]string DestFiles);

        /// <summary>
        /// The argument order is the reverse of what the copy call uses: the new name comes first,
        /// then the existing path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool KGModifyFiles([MarshalAs(UnmanagedType.BStr)]string NewName, [MarshalAs(UnmanagedType.BStr)]string KGFilesPath);

        /// <summary>
        /// Takes three strings and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool KGUploadFiles([MarshalAs(UnmanagedType.BStr)]string LocalFile, [MarshalAs(UnmanagedType.BStr)]string RemoteFile, [MarshalAs(UnmanagedType.BStr)]string ServerPath);

        /// <summary>
        /// Takes the remote path first and the local path second, the reverse of the upload call's
        /// first two arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool KGDownloadFiles([MarshalAs(UnmanagedType.BStr)]string RemoteFile, [MarshalAs(UnmanagedType.BStr)]string LocalFile);

        /// <summary>
        /// Takes no arguments and returns a bool, so any choice of target is made on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool KGOpenFiles();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetComputerMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetSystmMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGInstallOfClient();

        /// <summary>
        /// The only member that returns a short, a 16-bit signed integer. It takes no arguments, so
        /// what it reports depends on state held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern short KGGetError();

        /// <summary>
        /// Takes four strings in this order: directory, extension, name pattern and flag. It
        /// returns one BSTR, so more than one match has to be encoded in that single string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGFindFile([MarshalAs(UnmanagedType.BStr)]string KGDirPath, [MarshalAs(UnmanagedType.BStr)]string KGFileExtName, [MarshalAs(UnmanagedType.BStr)]string KGLikeName, [MarshalAs(UnmanagedType.BStr)]string KGFlag);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetCertificate([MarshalAs(UnmanagedType.BStr)]string CardPin, [MarshalAs(UnmanagedType.BStr)]string CSPName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetKeyInfo();

        /// <summary>
        /// The signature length is passed as a string, not a number, so callers must format it
        /// themselves. The method returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGCrySignMessage([MarshalAs(UnmanagedType.BStr)]string UserPin, [MarshalAs(UnmanagedType.BStr)]string SignMessage, [MarshalAs(UnmanagedType.BStr)]string SignLength);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGVerifySignMessage([MarshalAs(UnmanagedType.BStr)]string UserPin, [MarshalAs(UnmanagedType.BStr)]string OriginalData, [MarshalAs(UnmanagedType.BStr)]string VerifyMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGVerifyPin([MarshalAs(UnmanagedType.BStr)]string UserPin, [MarshalAs(UnmanagedType.BStr)]string KeySN);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetCerInfo([MarshalAs(UnmanagedType.BStr)]string UserPin);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGWriteLicensed([MarshalAs(UnmanagedType.BStr)]string LicInfo, [MarshalAs(UnmanagedType.BStr)]string LicFormate, [MarshalAs(UnmanagedType.BStr)]string LicFlag, [MarshalAs(UnmanagedType.BStr)]string LicOther);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetLicensed([MarshalAs(UnmanagedType.BStr)]string strDate);

        /// <summary>
        /// KeySN is marshaled as LPWStr, a null-terminated UTF-16 pointer, while every other string
        /// in this class is a BSTR. This attribute has to match the native parameter type, or the
        /// native side will read the argument incorrectly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGDelSeal([MarshalAs(UnmanagedType.LPWStr)]string KeySN, [MarshalAs(UnmanagedType.BStr)]string SignSN, [MarshalAs(UnmanagedType.BStr)]string UserPin, [MarshalAs(UnmanagedType.BStr)]string OtherFlag);

        /// <summary>
        /// Takes five strings: a key serial, two PINs, a control type and a flag. The same
        /// signature serves every value of ControlType, so the native side alone decides what each
        /// value means.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGControlPin([MarshalAs(UnmanagedType.BStr)]string KeySN, [MarshalAs(UnmanagedType.BStr)]string FirstPin, [MarshalAs(UnmanagedType.BStr)]string SecondPin, [MarshalAs(UnmanagedType.BStr)]string ControlType, [MarshalAs(UnmanagedType.BStr)]string OtherFlag);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetKeyOtherInfo([MarshalAs(UnmanagedType.BStr)]string InfoType);

        /// <summary>
        /// Every image argument, including the width and height, is passed as a string, so numeric
        /// values must be converted before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGAddSeal([MarshalAs(UnmanagedType.BStr)]string ImgStr, [MarshalAs(UnmanagedType.BStr)]string ImgWidth, [MarshalAs(UnmanagedType.BStr)]string ImgHeight, [MarshalAs(UnmanagedType.BStr)]string ImgSource, [MarshalAs(UnmanagedType.BStr)]string ImgOtherInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetCerInfo2([MarshalAs(UnmanagedType.BStr)]string strCes);

        /// <summary>
        /// Takes the same first three arguments as DispId 21 plus a fourth string. This is a
        /// separate dispatch entry, not an overload, so late-bound callers pick it by ID 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGCrySignMessageEX([MarshalAs(UnmanagedType.BStr)]string UserPin, [MarshalAs(UnmanagedType.BStr)]string SignMessage, [MarshalAs(UnmanagedType.BStr)]string SignLength, [MarshalAs(UnmanagedType.BStr)]string OriginalType);

        /// <summary>
        /// A generic setter keyed by name. Both the name and the value are free-form strings that
        /// are not checked here, so an unknown name is handled only by the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SetParamByName([MarshalAs(UnmanagedType.BStr)]string ParamName, [MarshalAs(UnmanagedType.BStr)]string ParamValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGWriterLicensed2Dog([MarshalAs(UnmanagedType.BStr)]string LicInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGGetDogRegCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGResetPin([MarshalAs(UnmanagedType.BStr)]string szOPin, [MarshalAs(UnmanagedType.BStr)]string szUserPin);

        /// <summary>
        /// The last dispatch entry, 37. Any member added after it needs a new, unused DispId that
        /// matches the native type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string KGAddSealEX([MarshalAs(UnmanagedType.BStr)]string UserPin, [MarshalAs(UnmanagedType.BStr)]string SealInfo);
    }
}
