// Written for 053's 四川CA互联 driver (CADriver_四川CA互联), which sends this request to the remote UAP service through
// ITelnovoClient.Execute: a PKCS#7 signature with its original text (字符串验签), or a key's certificate (证书列表).
// The SDK's own file is not in the tree; it has the members the driver sets.
using System.Runtime.InteropServices;
using Telnovo.Api.Response;

namespace Telnovo.Api.Request
{
    /// <summary>
    /// The remote UAP service's PKCS#7 verify call, sent through ITelnovoClient.Execute.
    /// </summary>
    [ComVisible(false)]
    public class TelnovoUapVerifypkcs7Request : ITelnovoRequest<TelnovoUapVerifypkcs7Response>
    {
        /// <summary>
        /// 原文
        /// </summary>
        public string Plain { get; set; }

        /// <summary>
        /// 签名结果（Base64的PKCS#7）
        /// </summary>
        public string Pkcs7 { get; set; }

        /// <summary>
        /// 只验证证书时的证书（Base64）
        /// </summary>
        public string Cert { get; set; }
    }
}
