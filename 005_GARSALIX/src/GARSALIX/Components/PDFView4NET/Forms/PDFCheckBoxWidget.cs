/*
 * Check box widget that adds no behaviour of its own; both constructors just call the check widget
 * base.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFCheckBoxWidget : PDFCheckWidget
	{
		public PDFCheckBoxWidget()
		{
		}

		internal PDFCheckBoxWidget(PdfObject2 cosObject) : base(cosObject)
		{
		}
	}
}
