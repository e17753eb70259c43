using System;
using System.Collections.Generic;
using YNCAZLLib;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 云南CA
    /// </summary>
    public class CADriver_云南CA
    {
        /// <summary>
        /// Static, so one library object is shared by every driver instance, while bCreateCaSuccess
        /// below is kept per instance.
        /// </summary>
        private static YNCAZLCOMClass ca云南;
        private bool bCreateCaSuccess;

        /// <summary>
        /// These are instance fields, not constants: each starts at 0, so until something assigns
        /// them they all hold the same value and cannot tell one info type from another.
        /// </summary>
        private int CERT_VER;
        private int CERT_SERIALNUMBER;
        private int CERT_SIGNALG;
        private int CERT_ISSUER_C;
        private int CERT_ISSUER_O;
        private int CERT_ISSUER_OU;
        private int CERT_ISSUER_S;
        private int CERT_ISSUER_CN;
        private int CERT_ISSUER_CITY;
        private int CERT_ISSUER_EMAIL;
        private int CERT_NOTBEFORE;
        private int CERT_NOTAFTER;
        private int CERT_SUBJECT_C;
        private int CERT_SUBJECT_O;
        private int CERT_SUBJECT_OU;
        private int CERT_SUBJECT_S;
        private int CERT_SUBJECT_CN;
        private int CERT_SUBJECT_CITY;
        private int CERT_SUBJECT_EMAIL;
        private int CERT_SUBJECT_DN;
        private int CERT_ISSUER;
        private int CERT_PHONE_PHONENUMBER;
        private int CERT_PHONE_OWNER;

        /// <summary>
        /// NoInlining keeps each marked method in its own stack frame, so it stays visible in stack
        /// traces instead of being folded into its caller by the JIT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_云南CA() { }

        #region CA驱动接口方法处理

        /// <summary>
        /// 获取证书列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            return null;
        }

        /// <summary>
        /// Unlike Get证书列表, this returns nothing; cmd and result are passed by ref, so anything
        /// assigned to them is seen by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 字符串签名
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 字符串加密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 解释签名结果中的证书内容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 从CA 认证系统服务器中获取证书内容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 文件加密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 文件解密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        #endregion

        #region 服务函数

        /// <summary>
        /// The parameter is a CertUsage even though it is named certType; the result is an int type
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int lCertType(CertUsage certType)
        {
            return 0;
        }

        /// <summary>
        /// Selects one item from the certificate text by an integer info type; Get证书内容ByOid below
        /// selects by an OID string instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Get证书内容(String str证书信息, int int信息类型)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Get证书内容ByOid(String str证书信息, String Oid)
        {
            return null;
        }

        /// <summary>
        /// A null return means no certificate info could be built from certBase64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HT_CertInfo? GetCertInfo(String certBase64, HT_Data_Cert dataCert)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Is个人证书(String ou, String phone)
        {
            return true;
        }

        #endregion
    }
}
