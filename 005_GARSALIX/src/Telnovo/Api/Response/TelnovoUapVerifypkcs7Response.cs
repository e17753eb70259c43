// Written for 053's 四川CA互联 driver (CADriver_四川CA互联), which reads this answer of the remote UAP service's
// PKCS#7 verify call; the SDK's own file is not in the tree. It has the members the driver reads.
using System;
using System.Runtime.InteropServices;

namespace Telnovo.Api.Response
{
    /// <summary>
    /// The UAP service's answer to TelnovoUapVerifypkcs7Request.
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public class TelnovoUapVerifypkcs7Response : TelnovoResponse
    {
        /// <summary>
        /// 签名（或证书）验证通过
        /// </summary>
        public bool Verified { get; set; }

        /// <summary>
        /// 未通过的原因
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 签名者的证书（Base64）
        /// </summary>
        public string Cert { get; set; }
    }
}
