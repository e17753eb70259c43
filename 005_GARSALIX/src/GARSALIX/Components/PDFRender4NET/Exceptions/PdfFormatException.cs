/*
 * Declares a serializable internal ApplicationException that carries only a message and no inner
 * exception.
 */
using System;

namespace GARSALIX.Components.PDFRender4NET.Exceptions
{
	[Serializable]
	internal class PdfFormatException : ApplicationException
	{
		public PdfFormatException(string message) : base(message)
		{
		}
	}
}
