/*
 * Declares a late-bound COM dispatch interface that lets managed code call into an external
 * ActiveX object. Every property and method here is only a signature. A call is routed through
 * IDispatch by its DispId, so the order of members in the source has no effect on which member
 * runs. Strings cross the boundary as BSTRs, and short, int, uint and bool map to their COM
 * automation counterparts. The code must reach these members by casting a COM object instance to
 * this interface, because ComImport types have no managed implementation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SOFSmartActiveXLib
{
    #region "--> Interfaces"

    /// <summary>
    /// The Guid must equal the interface ID the COM object reports, or the cast to this interface
    /// fails. InterfaceIsIDispatch makes each call go through IDispatch::Invoke with the member's
    /// DispId, not through a vtable slot. Positive DispIds 1 through 40 and the standard -552 are
    /// all taken, so the next unused positive DispId is 41. Renaming a member is harmless, but
    /// changing a DispId sends calls to a different member of the control.
    /// </summary>
    [ComImport, Guid("BBB1FD47-F451-475E-B339-A54B5F02D0CA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSOFSmartActiveX
    {
        /// <summary>
        /// These four properties use DispIds 6, 15, 18 and 23, and the methods skip exactly those
        /// numbers. Properties and methods therefore share one DispId space, and a new method must
        /// not reuse a property's number. Each get or set is a separate Invoke call to the object,
        /// so nothing is cached on the managed side.
        /// </summary>
        [DispId(6)]
        short retryCount { get; set; }
        [DispId(15)]
        int signAlgId { get; set; }
        [DispId(18)]
        int lastErrorCode { get; set; }
        [DispId(23)]
        int encAlgId { get; set; }
        /// <summary>
        /// -552 is the standard automation DispId for a control's About box. The call is dispatched
        /// by that well-known number, not by the name AboutBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The return attribute and the parameter attributes both marshal as BSTR, so a managed
        /// null string crosses as a null BSTR. InfoType is a 16-bit short; a value outside -32768
        /// to 32767 will not compile without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetCertInfo([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, short InfoType);
        /// <summary>
        /// Through IDispatch a bool result comes back as VARIANT_BOOL, in which true is -1 and
        /// false is 0. The interop layer turns that into a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        bool Test();
        /// <summary>
        /// The result is a 16-bit short, unlike most other methods, which return a 32-bit int.
        /// Callers that compare it with int constants get a widened value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        short SOF_WritePicFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string FileContent, [MarshalAs(UnmanagedType.BStr)] string UserPin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_ReadPicFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string UserPin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_SignData([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        int SOF_VerifySignedData([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InData, [MarshalAs(UnmanagedType.BStr)] string SignValue);
        /// <summary>
        /// The result is a bool, while most methods that take a container name return int or
        /// string. Any int status codes the object reports for this call cannot be seen through
        /// this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        bool SOF_Login([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string PassWd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        int SOF_GetPinRetryCount([MarshalAs(UnmanagedType.BStr)] string ContainerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        int SOF_ChangePassWd([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string OldPassWd, [MarshalAs(UnmanagedType.BStr)] string NewPassWd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_ExportUserCert([MarshalAs(UnmanagedType.BStr)] string ContainerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string  TestFun([MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetUserList();
        /// <summary>
        /// The getter SOF_GetSignMethod has DispId 16, with 15 in between held by the signAlgId
        /// property. That gap comes from the shared DispId space, not from a missing member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        int SOF_SetSignMethod(int SignMethos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        int SOF_GetSignMethod();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GenRandom(short RandomLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_SignFile([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        int SOF_VerifySignedFile([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string SignValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_EncryptData([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InData);
        /// <summary>
        /// EncryptMethod is declared uint, while SOF_GetEncryptMethod returns int. A stored value
        /// of 2147483648 or above therefore reads back as a negative int, for example 2147483648 as
        /// -2147483648.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        int SOF_SetEncryptMethod(uint EncryptMethod);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        int SOF_GetEncryptMethod();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_DecryptData([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        int SOF_EncryptFile([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        int SOF_DecryptFile([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        int SOF_GetLastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_ExportExChangeUserCert([MarshalAs(UnmanagedType.BStr)] string ContainerName);
        /// <summary>
        /// The flag parameter is the first argument here, ahead of the container name. Positional
        /// callers must keep that order, because Invoke binds the arguments by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_SignMessage(short flag, [MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        int SOF_VerifySignedMessage([MarshalAs(UnmanagedType.BStr)] string MessageData, [MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetInfoFromSignedMessage([MarshalAs(UnmanagedType.BStr)] string SignedMessage, short type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_SignDataEx([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        int SOF_IsDefaultPin([MarshalAs(UnmanagedType.BStr)] string ContainerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_EncryptFileEx([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        /// <summary>
        /// This decrypt overload takes four strings, one more than SOF_DecryptFile with DispId 27.
        /// Changing the number or order of its parameters changes what the object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        int SOF_DecryptFileEx([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string Base64EnvelopData, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_EncryptFile_hrzd([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetUkeySn([MarshalAs(UnmanagedType.BStr)] string ContainerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetSealPic([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string eSealFileName);
        /// <summary>
        /// DispId 40 is the highest positive DispId in use. Both the certificate and the Oid
        /// argument pass as BSTRs, and the string result is returned the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetCertInfoByOid([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string Oid);
    }

    #endregion
}
