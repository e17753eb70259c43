using System;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Represents exception is of invalid password is supplied to the method Open.
    /// </summary>
    [Serializable]
    public class InvalidPasswordException : ApplicationException
    {
        /// <summary>
        /// Creates a new InvalidPasswordException object.
        /// </summary>
        /// <param name="message">Message text describing the exception.</param>
        public InvalidPasswordException(string message)
            :
            base(message)
        {
        }

        /// <summary>
        /// Initializes InvalidPasswordException with serialized exception data.
        /// </summary>
        /// <param name="info">Object that holds the serialized exception data.</param>
        /// <param name="ctxt">Streaming context associated with serialized exception data.</param>
        protected InvalidPasswordException(SerializationInfo info, StreamingContext ctxt)
            :
            base(info, ctxt)
        {
        }
    }
}
