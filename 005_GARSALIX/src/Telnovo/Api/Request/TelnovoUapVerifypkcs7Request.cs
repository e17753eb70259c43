// Written for 053's 四川CA互联 driver (CADriver_四川CA互联), which imports this namespace: the request whose answer,
// TelnovoUapVerifypkcs7Response, the driver names. The SDK's own file is not in the tree.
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
    }
}
