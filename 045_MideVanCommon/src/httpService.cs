using System.Runtime.CompilerServices;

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
        /// Always returns null as shown; do not read caCert or factory_type from the result without
        /// a null check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public extMessage GetBase64()
        {
            return null;
        }
    }


    /// <summary>
    /// Carries the extra fields of a reply. GetBase64 returns this type but, as shown, always
    /// returns null, so callers must check for null.
    /// </summary>
    public class extMessage
    {
        public string caCert;
        public string factory_type;

    }



}
