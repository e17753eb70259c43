/*
 * Wraps a decoded page image with its image dictionary, the graphics state it was drawn under, an
 * optional palette and direct/inverted flags. The bitmap is owned here and released through
 * DisposeResources.
 */
using System.Drawing;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace PdfRendering2 {
    internal class PageBitmap : OperatorParser
    {
        private Color[] paletteColors;

        private PdfGraphicsState context;

        private PdfDictionary dictionary;

        private Bitmap bitmap;

        private bool isDirect;

        private bool isInverted;

        internal PageBitmap()
        {
            this.SetOperatorCode(Enum16.Default2);
        }

        internal PageBitmap(PdfDictionary imageDictionary, Bitmap image, bool direct, PdfGraphicsState graphicsState) : this()
        {
            this.dictionary = imageDictionary;
            this.bitmap = image;
            this.isDirect = direct;
            this.context = graphicsState;
            // In this constructor the inverted flag is the negation of direct: a direct image is
            // not inverted, and any other image is.
            this.isInverted = !direct;
        }

        internal Color[] GetPaletteColors()
        {
            return this.paletteColors;
        }

        /// <summary>
        /// Keeps the caller's array itself, so later changes to it show through GetPaletteColors.
        /// </summary>
        internal void SetPaletteColors(Color[] colors)
        {
            this.paletteColors = colors;
        }

        internal PdfGraphicsState GetContext()
        {
            return this.context;
        }

        internal Bitmap Image
        {
            get
            {
                return this.bitmap;
            }
        }

        internal bool GetIsDirect()
        {
            return this.isDirect;
        }


        internal bool GetIsInverted()
        {
            return this.isInverted;
        }

        /// <summary>
        /// A null bitmap, as left by the parameterless constructor, is skipped.
        /// </summary>
        protected override void DisposeResources()
        {
            if (this.bitmap != null)
            {
                this.bitmap.Dispose();
            }
        }


    }
}
