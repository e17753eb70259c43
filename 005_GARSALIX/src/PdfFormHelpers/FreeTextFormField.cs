/*
 * A text-box field tied to a free-text annotation: each value is stored as the field value and
 * then copied into the annotation's Contents, with null stored as an empty string.
 */
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace PdfFormHelpers
{
	internal class FreeTextFormField : PDFTextBoxField
	{
		private PDFFreeTextAnnotation freeTextAnnotation;
		internal FreeTextFormField(string fieldName, PDFFreeTextAnnotation annotation) : base(fieldName)
		{
			Type = PDFFieldType.TextBox;
			freeTextAnnotation = annotation;
		}
		protected override void SetFieldValue(object value)
		{
			if (value == null)
			{
				value = "";
			}
			base.SetFieldValue(value);
			freeTextAnnotation.Contents = value.ToString();
		}
	}
}
