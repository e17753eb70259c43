/*
 * Ellipse variant of the square and circle annotation; it adds no state and only fixes its type.
 */
using System;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFEngine;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    [Serializable]
    public class PDFEllipseAnnotation : PDFSCAnnotation, ISerializable
    {
        public PDFEllipseAnnotation()
        {
            // Runs after the base constructor wrote /Subtype /Square, so this overwrites it with
            // /Circle, while the base's border width of 1 and red color still apply.
            base.GetCosDictionary().method_21("/Subtype", "/Circle");
            base.annotationType = PDFAnnotationType.Ellipse;
        }


        internal PDFEllipseAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            base.annotationType = PDFAnnotationType.Ellipse;
        }

        protected PDFEllipseAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            base.annotationType = PDFAnnotationType.Ellipse;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
