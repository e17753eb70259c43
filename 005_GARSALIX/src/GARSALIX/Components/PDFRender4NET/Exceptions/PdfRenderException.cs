/*
 * Declares a serializable internal ApplicationException whose only constructor requires both a
 * message and the underlying exception it wraps.
 */
using System;

namespace GARSALIX.Components.PDFRender4NET.Exceptions
{
	[Serializable]
	internal class PdfRenderException : ApplicationException
	{
		public PdfRenderException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
