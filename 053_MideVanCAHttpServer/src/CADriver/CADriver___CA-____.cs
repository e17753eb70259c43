using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Security.Cryptography;
using MideVan.CA.HttpServer.CommonTypes;
using CallaLix;


namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 山西CA CADriver HttpServer 太原项目 
    /// </summary>
    public partial class CADriver_山西CA_太原项目
    {
        /// <summary>
        /// Static, so the flag is shared by every instance of this driver.
        /// </summary>
        private static bool 驱动已安装 = true;
        /// <summary>
        /// Starts null; lock throws on a null target, so it must be assigned before any lock uses
        /// it.
        /// </summary>
        private object oForLock;


        /// <summary>
        /// Runs once before the type is first used, leaving the shared sxca null until something
        /// creates it.
        /// </summary>
        static CADriver_山西CA_太原项目()
        {
            sxca = null;
        }

        # region CA驱动接口方法处理

        /// <summary>
        /// Returns the list directly, while 获取证书列表 reports through the ref result.
        /// </summary>
        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            return null;
        }

        /// <summary>
        /// 获取证书列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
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
        /// 解釋簽名結果中的證書內容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        /// <summary>
        /// 從CA 認證系統服務器中獲取證書內容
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

        #region 接口驱动调用公共方法


        #region 数字证书处理方法

        /// <summary>
        /// （仅用于太原驱动）取证书主题/颁发者/序列号/有效开始时间/有效结束时间中的一项
        /// </summary>
        /// <param name="str证书详细信息"></param>
        /// <param name="int信息类型"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Analyze证书(String str证书详细信息, int int信息类型)
        {
            // GetCertInfo passes the base64 certificate as str证书详细信息.
            return null;
        }

        /// <summary>
        /// 取证书信息
        /// </summary>
        /// <param name="certBase64"></param>
        /// <param name="certType"></param>
        /// <param name="certUsage"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HT_CertInfo? GetCertInfo(String certBase64, CertType certType, CertUsage certUsage)
        {
            // Any exception while reading the certificate makes this return null, and no error
            // text is kept, so a caller cannot tell which field failed.
            try
            {
                HT_CertInfo certInfo = new HT_CertInfo();
                // Every certificate from this driver is tagged "SXCA", whatever its issuer.
                certInfo.CA = "SXCA";
                certInfo.CertBase64 = certBase64;
                certInfo.CertType = certType;
                // The numeric codes are stored next to the enums so both forms travel together;
                // each is the enum's underlying int value.
                certInfo.TypeCode = (int)certType;
                certInfo.CertUsage = certUsage;
                certInfo.CertUsageCode = (int)certUsage;

                // Selectors used here are 1 for CommonName, 2 for IdentificationNumber, 4 for
                // ValidAfter and 5 for ValidBefore; selector 3 is never read. The validity dates
                // stay the strings Analyze证书 returns.
                certInfo.CommonName = Analyze证书(certBase64, 1);
                certInfo.IdentificationNumber = Analyze证书(certBase64, 2);
                certInfo.ValidAfter = Analyze证书(certBase64, 4);
                certInfo.ValidBefore = Analyze证书(certBase64, 5);
                return certInfo;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取定义的证书类型值
        /// </summary>
        /// <param name="certType"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int lCertType(CertUsage certType)
        {
            return 0;
        }

        /// <summary>
        /// （仅用于太原项目区分证书类型）
        /// </summary>
        /// <param name="subject"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType 判断证书类型(String subject)
        {
            // Decides the type from the subject string alone.
            return default(CertType);
        }

        /// <summary>
        ///（仅用于太原项目区分护照证书）
        /// 联合会护照证书关键词:护照
        /// </summary>
        /// <param name="ou"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Is护照(String ou)
        {
            // Decides from the OU value alone.
            return true;
        }

        #endregion


        #endregion

    }
}
