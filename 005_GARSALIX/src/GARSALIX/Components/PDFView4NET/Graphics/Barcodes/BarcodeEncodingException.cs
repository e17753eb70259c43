using System;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The exception that is thrown when an error occurs while encoding.
    /// </summary>
    public class BarcodeEncodingException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BarcodeEncodingException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">A string that describes encoding error.</param>
        public BarcodeEncodingException(string message)
            : base(message)
        {
        }
    }
}
