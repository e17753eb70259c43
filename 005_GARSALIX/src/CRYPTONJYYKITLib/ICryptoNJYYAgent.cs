#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CRYPTONJYYKITLib
{
    /// <summary>
    /// 加解密对接DLL COM接口
    /// </summary>
    [Guid("703B60E7-A4FD-4C4C-8E64-1BB8F9D70179")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICryptoNJYYAgent
    {
        /// <summary>
        /// 选择签名证书
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool SelectSignCert([MarshalAs(UnmanagedType.BStr)] string bstrSubjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string bstrIssuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string bstrSerialNumFilter, long hParentWndHandle);
        /// <summary>
        /// 取得签名证书属性
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string bstrInfoType);
        /// <summary>
        /// 对文件进行签名（PKCS1格式）
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        string SignFilePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrHashAlg);
        /// <summary>
        /// 验证文件签名（PKCS1格式）
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool VerifyFileSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSigngnatureType, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrHashAlg, [MarshalAs(UnmanagedType.BStr)] string bstrBase64CertContent);
        /// <summary>
        /// 选择加密证书
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool SelectEncryptCert([MarshalAs(UnmanagedType.BStr)] string bstrSubjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string bstrIssuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string bstrSerialNumFilter, long hParentWndHandle);
        /// <summary>
        /// 通过证书文件选择加密证书
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectEncryptCertByFile([MarshalAs(UnmanagedType.BStr)] string bstrEncryptCertFilePath);
        /// <summary>
        /// 取得加密证书属性
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetEncryptCertInfo([MarshalAs(UnmanagedType.BStr)] string bstrInfoType);
        /// <summary>
        /// 数字信封加密（CMS标准）
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptMsgCMSEnvelope([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);
        /// <summary>
        /// 数字信封解密（CMS标准）
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptMsgCMSEnvelope([MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);
        /// <summary>
        /// 对称加密文件
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SymEncryptFile([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFileHash, [MarshalAs(UnmanagedType.BStr)] string bstrSymEncAlgorithm, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrDecryptedFilePath);
        /// <summary>
        /// 对称解密文件
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SymDecryptFile([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [MarshalAs(UnmanagedType.BStr)] string bstrSymEncAlgorithm, [MarshalAs(UnmanagedType.BStr)] string bstrHexSymKeyAndVerifyData, [MarshalAs(UnmanagedType.BStr)] string bstrPlainFile);
        /// <summary>
        /// 计算消息摘要（数据）
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        string CalculateDataHash([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);
        /// <summary>
        /// 计算消息摘要（文件）
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        string CalculateFileHash([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        /// <summary>
        /// 取得组件版本号
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetVersion();
        /// <summary>
        /// 取得最后一次出错描述
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        string GetLastErrorDesc();
        /// <summary>
        /// 取得当前使用的USBKEY编号
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUSBKeySN();
    }
}
