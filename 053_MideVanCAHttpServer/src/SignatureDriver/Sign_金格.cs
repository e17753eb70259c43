/*
 * Exposes a seal control's operations as command handlers that write their outcome into result.
 * Init creates the control container on the first call. If creation throws, Init records an error
 * code and message in result, and the handler returns without calling the control. Every handler
 * except KeySn passes an operation name string and cmd.Data to the container's 签章 method and wraps
 * what it returns.
 */
using MideVan.CA.HttpServer.CommonTypes;
using MideVan.CA.HttpServer.SignatureInterface;

namespace MideVan.CA.HttpServer.SignatureDriver
{
    /// <summary>
    /// 金格签章家族加密
    /// </summary>
    public class Sign_金格 : SignBase
    {
        /// <summary>
        /// Stays null after a failed creation, so the next call tries again.
        /// </summary>
        Form金格Container iSign = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Init(ref HT_CommandResult result)
        {
            if (iSign == null)
            {
                try
                {
                    iSign = new Form金格Container();
                }
                catch (System.Exception ex)
                {
                    // On failure the error code and message are the only output; the calling
                    // handler returns at once.
                    result.结果代码 = ResultCode.错误;
                    result.结果附带描述 = "金格签章控件加载失败：" + ex.Message;
                    return false;
                }
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void KeySn(ref HT_Command cmd, ref HT_CommandResult result)
        {
            if (!Init(ref result))
                return;
            // Returns the key serial reported by the container.
            result.wrap(iSign.KeySN());
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 写入授权
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteLicensed(ref HT_Command cmd, ref HT_CommandResult result)
        {
            if (!Init(ref result))
                return;
            // The operation name selects the action inside the container; the other handlers below
            // follow the same pattern.
            result.wrap(iSign.签章("WriteLicensed", cmd.Data));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 添加章
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddSeal(ref HT_Command cmd, ref HT_CommandResult result)
        {
            if (!Init(ref result))
                return;
            result.wrap(iSign.签章("AddSeal", cmd.Data));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowSignature(ref HT_Command cmd, ref HT_CommandResult result)
        {
            if (!Init(ref result))
                return;
            result.wrap(iSign.签章("ShowSignature", cmd.Data));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 获取签名结果（包含签名数据与证书数据的base64字符串）
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetSignatureResult(ref HT_Command cmd, ref HT_CommandResult result)
        {
            if (!Init(ref result))
                return;
            result.wrap(iSign.签章("GetSignatureResult", cmd.Data));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 合并签名获取签名结果（包含签名数据与证书数据的base64字符串）
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MergeSignature(ref HT_Command cmd, ref HT_CommandResult result)
        {
            if (!Init(ref result))
                return;
            // Passes cmd.Data unchanged and wraps whatever the container returns.
            result.wrap(iSign.签章("MergeSignature", cmd.Data));
            result.结果代码 = ResultCode.成功;
        }
    }
}
