/*
 * Declares an internal exception type that is built only from a message string.
 */
namespace App.Codec.Blocks {
    using System;
    using System.Runtime.CompilerServices;

    internal class AppException : ApplicationException {
        /// <summary>
        /// Passes the message to ApplicationException, with no inner exception.
        /// </summary>
        public AppException(string message) : base(message) {
        }
    }
}
