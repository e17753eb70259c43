using System;
using System.Collections.Generic;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 签名、验签、加解密的结果
    /// </summary>
    public struct HT_SignResult
    {
        public string Result;
        public string Detail;

        public HT_SignResult(string result) : this(result, null)
        {
        }

        public HT_SignResult(string result, string detail)
        {
            Result = result;
            Detail = detail;
        }
    }

    /// <summary>
    /// 证书列表中附带的证书类型与有效期
    /// </summary>
    public class HT_Data_CertExt
    {
        public CertType? CertType;
        public string NotBefore;
        public string NotAfter;
        public string CN;

        public static HT_Data_CertExt Create(CertType? certType, string notBefore, string notAfter, string cn)
        {
            return new HT_Data_CertExt { CertType = certType, NotBefore = notBefore, NotAfter = notAfter, CN = cn };
        }
    }

    /// <summary>
    /// 本地CA驱动读出的证书（isOK为是否在有效期内）
    /// </summary>
    public struct Local_CertInfo
    {
        public string CertBase64;
        public string ID;
        public bool isOK;
        public string Subject;
        public string CA厂商;
        public string Issuer;
        public string ValidAfter;
        public string ValidBefore;

        public Local_CertInfo(string certBase64, string id, bool isOK, string subject, string ca厂商, string issuer, string notBefore, string notAfter)
        {
            CertBase64 = certBase64;
            ID = id;
            this.isOK = isOK;
            Subject = subject;
            CA厂商 = ca厂商;
            Issuer = issuer;
            ValidAfter = notBefore;
            ValidBefore = notAfter;
        }
    }

    /// <summary>
    /// 各CA驱动共用的判断
    /// </summary>
    public static class compatible通用接口
    {
        public static bool isCertInDate(string notBefore, string notAfter)
        {
            return CommonTypesExtensions.isCertInDate(notBefore, notAfter);
        }

        /// <summary>
        /// CA检测（isCa检测）时无证书也返回一条占位记录，表示驱动可用
        /// </summary>
        public static List<Local_CertInfo> Get假证书list(string ca厂商)
        {
            return new List<Local_CertInfo> { new Local_CertInfo("", "", false, "CA检测", ca厂商, "", "", "") };
        }
    }

    /// <summary>
    /// 证书序列号对应的证书证件编码
    /// </summary>
    public class SN_CertInfoExt
    {
        public string 证书证件编码;
    }

    public class SN_CertInfoMap : Dictionary<string, SN_CertInfoExt>
    {
        public SN_CertInfoExt Get(string key)
        {
            SN_CertInfoExt value;
            return key != null && TryGetValue(key, out value) ? value : null;
        }
    }

    /// <summary>
    /// 电子文件的密钥协商：加密用的对称密钥（Base64）及其记录
    /// </summary>
    public static class 电子文件密钥协商
    {
        public static string Base64decryption;
        public static string Base64decryption_FilePath;
        public static SN_CertInfoMap certSNs = new SN_CertInfoMap();
        public static List<SN_CertInfoExt> certInfos = new List<SN_CertInfoExt>();
        public static string 最近加密;
        public static string 最近加密Hex;
        public static string 最近解密证书;
        public static string 最近解密记录;
        public static string 加载证书状态;

        public static void encodeEx(string base64, string hex)
        {
            最近加密 = base64;
            最近加密Hex = hex;
        }

        public static void secrityKeyEncode(string serialNumber, string 加密记录Base64)
        {
            最近解密证书 = serialNumber;
            最近解密记录 = 加密记录Base64;
        }

        public static void secrityKeyInit2(string 状态)
        {
            加载证书状态 = 状态;
            ServerSetting.ServerLogHandler("电子文件密钥协商：" + 状态);
        }
    }
}
