using System;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Represents exception that arises when opened PDF document is corrupted.
    /// </summary>
    [Serializable]
    public class InvalidDocumentException : ApplicationException
    {
        /// <summary>
        /// Creates a new InvalidDocumentException object.
        /// </summary>
        /// <param name="message">Message text describing the exception.</param>
        public InvalidDocumentException(string message)
            :
            base(message)
        {
        }

        /// <summary>
        /// Initializes InvalidDocumentException with serialized exception data.
        /// </summary>
        /// <param name="info">Object that holds the serialized exception data.</param>
        /// <param name="ctxt">Streaming context associated with serialized exception data.</param>
        protected InvalidDocumentException(SerializationInfo info, StreamingContext ctxt)
            :
            base(info, ctxt)
        {
        }
    }
}
