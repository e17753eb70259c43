using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace MideVan.驱动检查.Common
{
    public class smJsonResult
    {
        public int invokeCode;
        public string failMessage;
        public string guid;
        public string extMessage;
        public string status;
        public string value;

        /// <summary>
        /// Reads caCert and factory_type from extMessage; null when the reply carries none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public extMessage GetBase64()
        {
            return string.IsNullOrEmpty(extMessage) ? null : JsonConvert.DeserializeObject<extMessage>(extMessage);
        }
    }


    /// <summary>
    /// Carries the extra fields of a reply, as GetBase64 reads them.
    /// </summary>
    public class extMessage
    {
        public string caCert;
        public string factory_type;

    }



}
