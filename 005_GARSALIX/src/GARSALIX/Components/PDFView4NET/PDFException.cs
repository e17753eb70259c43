/*
 * ApplicationException subtype with a message-only and a message-plus-inner-exception constructor.
 */
using System;

namespace GARSALIX.Components.PDFView4NET
{
    public class PDFException : ApplicationException
    {
        public PDFException(string message)
            : base(message)
        {
        }

        public PDFException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
