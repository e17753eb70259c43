/*
 * Declares the managed view of a dispatch-only COM interface for a native component that offers
 * machine and registry queries, file operations, key and certificate handling, signing, licensing
 * and seal management. Nothing is implemented here: a caller gets the COM object, casts it to this
 * interface, and the runtime routes each call through IDispatch by its DispId. Strings cross the
 * boundary as BSTRs. Most methods return a string; some return bool, and one returns a short.
 */
using System;
using System.Runtime.InteropServices;

namespace iWebAssistLib
{
    /// <summary>
    /// With ComImport and InterfaceIsIDispatch, calls are late bound by DispId rather than by
    /// vtable slot. Member order can change, but each DispId and the Guid must match the
    /// component's type library, or calls fail at run time rather than at compile time.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4240FB41-A213-42B6-8CB5-E6705C99B319")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DiWebAssist
    {
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX value, which COM controls use for their about
        /// dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Takes no arguments. The BSTR the component returns is turned into a managed string, and
        /// the runtime frees the native copy.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetLocalIP();

        /// <summary>
        /// The three node names are sent as BSTRs in the declared order, so swapping arguments
        /// changes what the component looks up.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetPublicParm([MarshalAs(UnmanagedType.BStr)] string FatherNode, [MarshalAs(UnmanagedType.BStr)] string SunNode, [MarshalAs(UnmanagedType.BStr)] string GrandsonNode);

        /// <summary>
        /// The read, modify and delete registry calls share the Root, ThePath and Key arguments.
        /// Reading and modifying return strings, while deleting returns bool.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGReadRegiste([MarshalAs(UnmanagedType.BStr)] string Root, [MarshalAs(UnmanagedType.BStr)] string ThePath, [MarshalAs(UnmanagedType.BStr)] string Key);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGModifyRegiste([MarshalAs(UnmanagedType.BStr)] string Root, [MarshalAs(UnmanagedType.BStr)] string ThePath, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Values);

        /// <summary>
        /// A bool return on a COM interface is marshaled from VARIANT_BOOL, so any nonzero result
        /// from the component arrives as true.
        /// </summary>
        [DispId(5)]
        bool KGDeleteRegiste([MarshalAs(UnmanagedType.BStr)] string Root, [MarshalAs(UnmanagedType.BStr)] string ThePath, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string KVFlag);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetFilesAtt([MarshalAs(UnmanagedType.BStr)] string KGFilesPath);

        /// <summary>
        /// The file calls from here through KGDownloadFiles report their outcome only as bool. Any
        /// further detail must come from another call such as KGGetError.
        /// </summary>
        [DispId(7)]
        bool KGCreateFiles([MarshalAs(UnmanagedType.BStr)] string KGFilesPath, [MarshalAs(UnmanagedType.BStr)] string KGFlag);

        [DispId(8)]
        bool KGDeleteFiles([MarshalAs(UnmanagedType.BStr)] string KGFilesPath, [MarshalAs(UnmanagedType.BStr)] string KGFlag);

        [DispId(9)]
        bool KGCopyFiles([MarshalAs(UnmanagedType.BStr)] string SoursFiles, [MarshalAs(UnmanagedType.BStr)] string DestFiles);

        [DispId(10)]
        bool KGModifyFiles([MarshalAs(UnmanagedType.BStr)] string NewName, [MarshalAs(UnmanagedType.BStr)] string KGFilesPath);

        [DispId(11)]
        bool KGUploadFiles([MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] string RemoteFile, [MarshalAs(UnmanagedType.BStr)] string ServerPath);

        [DispId(12)]
        bool KGDownloadFiles([MarshalAs(UnmanagedType.BStr)] string RemoteFile, [MarshalAs(UnmanagedType.BStr)] string LocalFile);

        [DispId(13)]
        bool KGOpenFiles();

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetComputerMsg();

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetSystmMsg();

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGInstallOfClient();

        /// <summary>
        /// The result is a 16-bit value, so any code the component reports arrives within short's
        /// range.
        /// </summary>
        [DispId(17)]
        short KGGetError();

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGFindFile([MarshalAs(UnmanagedType.BStr)] string KGDirPath, [MarshalAs(UnmanagedType.BStr)] string KGFileExtName, [MarshalAs(UnmanagedType.BStr)] string KGLikeName, [MarshalAs(UnmanagedType.BStr)] string KGFlag);

        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetCertificate([MarshalAs(UnmanagedType.BStr)] string CardPin, [MarshalAs(UnmanagedType.BStr)] string CSPName);

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetKeyInfo();

        /// <summary>
        /// SignLength is declared as a string like every other argument. Numeric inputs must be
        /// formatted as text by the caller before the call.
        /// </summary>
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGCrySignMessage([MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string SignMessage, [MarshalAs(UnmanagedType.BStr)] string SignLength);

        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGVerifySignMessage([MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string OriginalData, [MarshalAs(UnmanagedType.BStr)] string VerifyMessage);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGVerifyPin([MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string KeySN);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetCerInfo([MarshalAs(UnmanagedType.BStr)] string UserPin);

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGWriteLicensed([MarshalAs(UnmanagedType.BStr)] string LicInfo, [MarshalAs(UnmanagedType.BStr)] string LicFormate, [MarshalAs(UnmanagedType.BStr)] string LicFlag, [MarshalAs(UnmanagedType.BStr)] string LicOther);

        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetLicensed([MarshalAs(UnmanagedType.BStr)] string strDate);

        /// <summary>
        /// KeySN is marshaled as LPWStr, the only argument in the interface not declared BStr. Keep
        /// the attribute as declared unless the type library's signature changes.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGDelSeal([MarshalAs(UnmanagedType.LPWStr)] string KeySN, [MarshalAs(UnmanagedType.BStr)] string SignSN, [MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string OtherFlag);

        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGControlPin([MarshalAs(UnmanagedType.BStr)] string KeySN, [MarshalAs(UnmanagedType.BStr)] string FirstPin, [MarshalAs(UnmanagedType.BStr)] string SecondPin, [MarshalAs(UnmanagedType.BStr)] string ControlType, [MarshalAs(UnmanagedType.BStr)] string OtherFlag);

        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetKeyOtherInfo([MarshalAs(UnmanagedType.BStr)] string InfoType);

        /// <summary>
        /// Width and height go across as strings as well, together with the image data in ImgStr.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGAddSeal([MarshalAs(UnmanagedType.BStr)] string ImgStr, [MarshalAs(UnmanagedType.BStr)] string ImgWidth, [MarshalAs(UnmanagedType.BStr)] string ImgHeight, [MarshalAs(UnmanagedType.BStr)] string ImgSource, [MarshalAs(UnmanagedType.BStr)] string ImgOtherInfo);

        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetCerInfo2([MarshalAs(UnmanagedType.BStr)] string strCes);

        /// <summary>
        /// Same arguments as KGCrySignMessage plus OriginalType, under its own DispId 32.
        /// </summary>
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGCrySignMessageEX([MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string SignMessage, [MarshalAs(UnmanagedType.BStr)] string SignLength, [MarshalAs(UnmanagedType.BStr)] string OriginalType);

        /// <summary>
        /// A general name/value setter. Both inputs and the result are strings, so the component
        /// decides how to parse each value.
        /// </summary>
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetParamByName([MarshalAs(UnmanagedType.BStr)] string ParamName, [MarshalAs(UnmanagedType.BStr)] string ParamValue);

        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGWriterLicensed2Dog([MarshalAs(UnmanagedType.BStr)] string LicInfo);

        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGGetDogRegCount();

        /// <summary>
        /// DispId 36 is followed only by 37. A new member needs the DispId the component assigns,
        /// not simply the next free number.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGResetPin([MarshalAs(UnmanagedType.BStr)] string szOPin, [MarshalAs(UnmanagedType.BStr)] string szUserPin);

        /// <summary>
        /// 氦气签章的添加
        /// </summary>
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KGAddSealEX([MarshalAs(UnmanagedType.BStr)] string UserPin, [MarshalAs(UnmanagedType.BStr)] string SealInfo);
    }
}
