/*
 * Base for color spaces: it holds the PDF object that describes the space, a resource name and a
 * MetadataKind tag, and lets callers swap the object and rename the resource later.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;

namespace ColorSpaceModel
{
    internal class ColorSpaceBase
    {
        private PdfObject pdfObject;
        protected string ResourceName;
        protected MetadataKind kind;

        internal ColorSpaceBase(PdfObject pdfObject)
        {
            this.pdfObject = pdfObject;
            // Title is only the default tag; DeviceColorSpace overwrites it in its own
            // constructor.
            this.kind = MetadataKind.Title;
            // The name is "/CS_" followed by a new GUID as 32 uppercase hex digits, so each
            // instance gets a distinct name until Name is set.
            this.ResourceName = "/CS_" + Guid.NewGuid().ToString("N").ToUpper();
        }

        internal PdfObject GetPdfObject()
        {
            return this.pdfObject;
        }

        internal void SetPdfObject(PdfObject pdfObject)
        {
            this.pdfObject = pdfObject;
        }

        internal virtual string Name
        {
            get
            {
                return this.ResourceName;
            }
            set
            {
                this.ResourceName = value;
            }
        }

        public MetadataKind Type
        {
            get
            {
                return this.kind;
            }
        }
    }
}
