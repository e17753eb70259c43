using System;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Represents exception that arises when encrypted document's key size is too big.
    /// </summary>
    [Serializable]
    public class UnsupportedEncryptionException : ApplicationException
    {
        /// <summary>
        /// Creates a new UnsupportedEncryptionException object.
        /// </summary>
        /// <param name="message">Message text describing the exception.</param>
        /// <param name="innerException">Inner excetion of the generated exception.</param>
        public UnsupportedEncryptionException(string message, Exception innerException)
            :
            base(message, innerException)
        {
        }

        /// <summary>
        /// Creates a new UnsupportedEncryptionException object.
        /// </summary>
        /// <param name="message">Message text describing the exception.</param>
        public UnsupportedEncryptionException(string message)
            :
            base(message)
        {
        }

        /// <summary>
        /// Initializes UnsupportedEncryptionException with serialized exception data.
        /// </summary>
        /// <param name="info">Object that holds the serialized exception data.</param>
        /// <param name="ctxt">Streaming context associated with serialized exception data.</param>
        protected UnsupportedEncryptionException(SerializationInfo info, StreamingContext ctxt)
            :
            base(info, ctxt)
        {
        }
    }
}
