/*
 * Exposes the zoom mode stored as a name at index 1 of the destination array.
 */
using System;

using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFDirectDestination : PDFDestination
	{
		public PDFDirectDestination()
		{
		}

		public PDFDestinationZoomMode ZoomMode
		{
			get
			{
				PdfName pdfname = GetArray()[1] as PdfName;
				// Drops the leading slash and parses case-insensitively; the setter writes back
				// "/" plus the enum name.
				return (PDFDestinationZoomMode)Enum.Parse(typeof(PDFDestinationZoomMode), pdfname.Value.Substring(1), true);
			}
			set
			{
				PdfName pdfname = GetArray()[1] as PdfName;
				pdfname.Value = "/" + value.ToString();
			}
		}
	}
}
