// Written for 053's 四川CA互联 driver (CADriver_四川CA互联), which names this response of the remote UAP service's
// PKCS#7 verify call and reads none of its members; the SDK's own file is not in the tree.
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
    }
}
