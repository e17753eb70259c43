/*
 * Abstract root of the color types: it keeps the color space given at construction and supplies
 * defaults that subclasses override. The content stream operators are built from ToString, so each
 * subclass's text form decides what is written.
 */
using ColorSpaceModel;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    public abstract class PDFColor
    {
        private ColorSpaceBase colorSpace;

        internal PDFColor(ColorSpaceBase colorSpace)
        {
            this.colorSpace = colorSpace;
        }

        internal ColorSpaceBase GetColorSpace()
        {
            return this.colorSpace;
        }

        public virtual Color ToGdiColor()
        {
            return this.ToGdiColor(1.0);
        }

        public virtual Color ToGdiColor(double alpha)
        {
            // Alpha maps from 0..1 to 0..255 with Math.Round, so 0.5 gives 127.5, which rounds to
            // 128.
            byte a = (byte)Math.Round((double)(255.0 * alpha));
            return Color.FromArgb((int)a, 0, 0, 0);
        }

        public virtual object Clone()
        {
            // Subclasses without their own Clone get null.
            return null;
        }

        internal virtual string StrokeOperator()
        {
            return (this.ToString() + " SC");
        }

        internal virtual string FillOperator()
        {
            return (this.ToString() + " sc");
        }

        internal virtual double[] ToComponents()
        {
            // Subclasses that expose components must override this; calling the base throws.
            throw new NotSupportedException();
        }
    }
}
