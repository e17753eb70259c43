using System.Runtime.InteropServices;

namespace Telnovo.Api
{
    /// <summary>
    /// A request that ITelnovoClient.Execute sends; T is the response it parses into.
    /// </summary>
    [ComVisible(false)]
    public interface ITelnovoRequest<out T>
        where T : TelnovoResponse
    {
    }
}
