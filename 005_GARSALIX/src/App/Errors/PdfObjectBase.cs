using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Errors
{
	/// <summary>
	/// Common base for the concrete PDF object types.
	/// </summary>
	class PdfObjectBase : PdfObject
	{
		/// <summary>
		/// Adds nothing to PdfObject; PdfBoolean and PdfArray derive from it.
		/// </summary>
		public PdfObjectBase()
		{
		}
	}
}
