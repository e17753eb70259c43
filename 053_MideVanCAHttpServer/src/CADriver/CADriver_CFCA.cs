using System;
using System.Collections.Generic;

using MideVan.CA.HttpServer.CommonTypes;


namespace MideVan.CA.HttpServer.CADriver
{
    public class CADriver_CFCA
    {
        /// <summary>
        /// Six entries, all empty strings. Static and not readonly, so one mutable array is shared
        /// by every instance.
        /// </summary>
        private static String[] arrayDefault颁发者 = new String[] { "", "", "", "", "", "" };
        /// <summary>
        /// False until something records that the CA object was created.
        /// </summary>
        private bool bCreateCaSuccess = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Init() { }

        /// <summary>
        /// Two constructors exist: this one takes no issuers, the other accepts an issuer array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_CFCA() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_CFCA(string[] 颁发者) { }


        /// <summary>
        /// Per-instance issuer list; it stays null until it is assigned.
        /// </summary>
        string[] array颁发者;

        # region CA驱动接口方法处理

        /// <summary>
        /// 获取证书列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // Returns the list directly, while 获取证书列表 reports through the ref result.
            return null;
        }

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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HT_CertInfo? GetCertInfo(String certBase64, CertUsage usage, CertType certType, HT_Data_Cert dataCert)
        {
            // A null return means no certificate info; usage, certType and dataCert are all passed
            // in by the caller.
            return null;
        }

        #endregion
    }
}
