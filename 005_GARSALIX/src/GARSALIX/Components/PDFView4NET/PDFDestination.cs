using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// A destination.
    /// </summary>
    public abstract class PDFDestination
    {
        /// <summary>
        /// The PDF array containing the destination parameters.
        /// </summary>
        private PdfArray array;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFDestination"/> class.
        /// </summary>
        public PDFDestination()
        {
            this.array = new PdfArray();

            // The default destination is a null page followed by /XYZ; the page entry is left for
            // later assignment.
            this.array.Add(new CosNull());

            this.array.Add(new PdfName("/XYZ"));
        }

        /// <summary>
        /// Gets the array.
        /// </summary>
        /// <returns></returns>
        internal PdfArray GetArray()
        {
            return this.array;
        }

        /// <summary>
        /// Sets the array.
        /// </summary>
        /// <param name="array">The array.</param>
        internal void SetArray(PdfArray array)
        {
            this.array = array;
        }
    }
}
