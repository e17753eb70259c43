using System;
using System.Runtime.InteropServices;

namespace Telnovo.Api
{
    /// <summary>
    /// Base of the responses that ITelnovoClient.Execute returns.
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public abstract class TelnovoResponse
    {
    }
}
