using System;
using System.Collections.Generic;
using ValriNor;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 河北CA互认
    /// </summary>
    public class CADriver_河北CA互认
    {
        /// <summary>
        /// Starts true and is cleared only by the static constructor when InitControl throws, so it
        /// records whether the control loaded.
        /// </summary>
        private static bool 驱动已安装 = true;

        /// <summary>
        /// Static, so every driver instance shares one manager; Get统一社会信用代码 dereferences it and
        /// needs it assigned before that call.
        /// </summary>
        static CertMgrClass certMgr = null;
        private string str颁发者;
        /// <summary>
        /// Runs once, before the type is first used. Catching here stops a load failure from
        /// becoming a TypeInitializationException on every later use of the class; the failure is
        /// logged and the flag is cleared instead.
        /// </summary>
        static CADriver_河北CA互认()
        {
            try
            {
                InitControl();
            }
            catch (Exception ex)
            {
                ServerSetting.ServerLogHandler(CommonMethod.NewStr("加载河北CA互认控件 ") + ex.Message);
                驱动已安装 = false;
            }
        }

        /// <summary>
        /// Instance field that starts null; lock throws ArgumentNullException on a null target, so
        /// it must be assigned before any lock uses it.
        /// </summary>
        object oForLock = null;
        string strCSP名称;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void InitControl()
        {
        }

        #region CA驱动接口方法处理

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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
        }

        #endregion

        #region 服务函数

        /// <summary>
        /// The nullable return means HT_CertInfo is a value type, so null stands for no certificate
        /// info. errorMessage is an out parameter and must be assigned on every return path.
        /// </summary>
        private HT_CertInfo? GetCertInfo(CertType certType, ValriNor.Cert iCert, HT_Data_Cert dataCert, out String errorMessage)
        {
            errorMessage = String.Empty;
            return null;
        }

        private string Get统一社会信用代码(ValriNor.Cert iCert, string deviceName, string subject)
        {
            String csp = deviceName;
            // A null, empty or whitespace-only device name falls back to the CSP name
            // "EnterpriseCert"; any other name is passed on untrimmed.
            if (csp == null || csp.Trim() == "")
                csp = "EnterpriseCert";
            // The extension id is the subject with "/93.1" appended, e.g. subject "abc" queries
            // "abc/93.1".
            String orgCode = certMgr.Get1253CertExtensionById(iCert.CertBase64, csp, subject + "/93.1");
            return orgCode;
        }

        private ValriNor.Cert GetCert(CertUsage usage, int index)
        {
            return null;
        }

        #endregion
    }
}
