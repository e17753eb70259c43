/*
 * Exception that DecodeBitmap catches to switch to its TIFF fallback.
 */
using System;

namespace PdfRendering
{
	internal class TiffEncodingException : ApplicationException
	{
		public TiffEncodingException(string message) : base(message)
		{
		}
	}
}
