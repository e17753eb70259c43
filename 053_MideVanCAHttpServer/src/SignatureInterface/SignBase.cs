using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.SignatureInterface
{
    /// <summary>
    /// 签章驱动的基类
    /// </summary>
    public class SignBase
    {
        /// <summary>
        /// 取签名结果：没有进行中的签章任务
        /// </summary>
        public void GetSignatureResult(ref HT_Command cmd, ref HT_CommandResult result)
        {
            result.结果代码 = ResultCode.错误;
            result.结果附带描述 = "没有签章任务：" + cmd.uuid;
        }
    }
}
