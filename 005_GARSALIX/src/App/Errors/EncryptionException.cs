/*
 * Exception that carries only a message, derived from ApplicationException.
 */
using System;

namespace App.Errors
{
    internal class EncryptionException : System.ApplicationException
    {
        public EncryptionException(string message) : base (message)
        {
        }
    }
}
