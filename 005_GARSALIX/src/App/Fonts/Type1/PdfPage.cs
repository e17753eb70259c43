/*
 * Wraps one PDF page dictionary and reads its page box and rotation through PageGeometry,
 * substituting defaults when the dictionary supplies none. Disposal releases the dictionary and
 * any held metafile.
 */
namespace App.Fonts.Type1
{
    using App.GlyphIndexing;
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
    using System;
    using System.Drawing.Imaging;

    internal class PdfPage : IDisposable
    {
        private bool disposed;
        private PDFDictionary pageDictionary;
        private Metafile metafile;

        internal PdfPage(PDFDictionary pageDictionary)
        {
            this.pageDictionary = pageDictionary;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal PDFDictionary GetPageDictionary()
        {
            return this.pageDictionary;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public double[] GetMediaBox()
        {
            // This returns the crop box. When the crop box is absent, it falls back to
            // 0,0,612,792, a US Letter page in points.
            double[] numArray = PageGeometry.GetCropBox(this.pageDictionary);
            if (numArray == null)
            {
                double[] numArray2 = new double[] { 0.0, 0.0, 612.0, 792.0 };
                numArray = numArray2;
            }
            return numArray;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetRotation()
        {
            int num = PageGeometry.GetRotation(this.pageDictionary);
            // Only negative angles are adjusted, by whole turns. For example, -90 becomes 270,
            // while values of 360 or more pass through unchanged.
            while (num < 0)
            {
                num += 360;
            }
            return num;
        }

        void IDisposable.Dispose()
        {
            // The flag turns repeated Dispose calls into no-ops.
            if (!this.disposed)
            {
                this.pageDictionary.vmethod_0();
                if (this.metafile != null)
                {
                    this.metafile.Dispose();
                    this.metafile = null;
                }
                this.disposed = true;
            }
        }
    }
}
