/*
 * Highlight text-markup annotation. The public constructor stamps a new dictionary with the
 * /Highlight subtype and a yellow RGB color. The constructors that wrap an existing PDF object or
 * deserialize one keep what the stored dictionary holds and only set the annotation type.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;
using System;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	[Serializable]
	public class PDFHighlightAnnotation : PDFTextMarkupAnnotation, ISerializable
	{
		public PDFHighlightAnnotation()
		{
			GetCosDictionary().method_21("/Subtype", "/Highlight");
			Color = new PDFRgbColor(byte.MaxValue, byte.MaxValue, 0);
			annotationType = PDFAnnotationType.Highlight;
		}

		internal PDFHighlightAnnotation(PdfObject2 cosObject) : base(cosObject)
		{
			annotationType = PDFAnnotationType.Highlight;
		}

		protected PDFHighlightAnnotation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			annotationType = PDFAnnotationType.Highlight;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
