/*
 * Exception type for QR encoding failures, with an optional message.
 */
namespace BarcodeRendering
{
    using System;

    internal sealed class QrEncodingException : Exception
    {
        internal QrEncodingException()
        {
        }

        internal QrEncodingException(string message) : base(message)
        {
        }
    }
}
