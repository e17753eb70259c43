/*
 * Marks a request that also carries files to upload, keyed by parameter name.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Telnovo.Api.Util;

namespace Telnovo.Api
{
    [ComVisible(false)]
    public interface ITelnovoUploadRequest<T> : ITelnovoRequest<T>
        where T : TelnovoResponse
    {
        IDictionary<string, FileItem> GetFileParameters();
    }
}
