/*
 * Converts three-component calibrated RGB values from a PDF colour-space array into RgbColor
 * values. The constructor reads the optional parameter dictionary in the array's second entry and
 * fills a default for every missing entry, so ConvertComponents can index gamma and matrix without
 * null checks. Conversion applies gamma to each component, then a 3×3 matrix, then a fixed second
 * matrix and a piecewise output curve, and finally clamps each channel.
 */
namespace PdfRendering
{
    using GARSALIX.Components.PDFEngine.PDFObjects;
    using System;

    internal class CalRgbColorSpace : ColorSpace
    {
        private double[] whitePoint;
        private double[] blackPoint;
        private double[] gamma;
        /// <summary>
        /// Nine values. Entries 0–2 scale the first component's contribution to the three
        /// intermediate sums, entries 3–5 the second component's, and entries 6–8 the third's.
        /// </summary>
        private double[] matrix;
        private string deviceName;

        public CalRgbColorSpace(string name, PdfObject pdfObject) : base(name, pdfObject)
        {
            PdfArray array = pdfObject as PdfArray;
            // GetName reports this fixed name rather than a calibrated one, so callers that switch
            // on the name treat this space as device RGB.
            this.deviceName = "/DeviceRGB";
            if (array.Count() > 1)
            {
                PdfDictionary dictionary = array[1] as PdfDictionary;
                if (dictionary == null)
                {
                    // The second entry may be a PdfObject2 instead of a direct dictionary, in
                    // which case its GetDictionary result is used.
                    PdfObject2 reference = array[1] as PdfObject2;
                    if (reference != null)
                    {
                        dictionary = reference.GetDictionary();
                    }
                }
                if (dictionary != null)
                {
                    PdfArray whitePointArray = dictionary["/WhitePoint"] as PdfArray;
                    if (whitePointArray != null)
                    {
                        this.whitePoint = whitePointArray.ToDoubleArray();
                    }
                    PdfArray blackPointArray = dictionary["/BlackPoint"] as PdfArray;
                    if (blackPointArray != null)
                    {
                        this.blackPoint = blackPointArray.ToDoubleArray();
                    }
                    PdfArray gammaArray = dictionary["/Gamma"] as PdfArray;
                    if (gammaArray != null)
                    {
                        this.gamma = gammaArray.ToDoubleArray();
                    }
                    PdfArray matrixArray = dictionary["/Matrix"] as PdfArray;
                    if (matrixArray != null)
                    {
                        this.matrix = matrixArray.ToDoubleArray();
                    }
                }
            }
            // These defaults keep every array non-null. Gamma 1 leaves components unchanged, and
            // the identity matrix passes them straight through.
            if (this.whitePoint == null)
            {
                this.whitePoint = new double[] { 0.9505000114440918, 1.0, 1.0889999866485596 };
            }
            if (this.blackPoint == null)
            {
                double[] numArray3 = new double[3];
                this.blackPoint = numArray3;
            }
            if (this.gamma == null)
            {
                this.gamma = new double[] { 1.0, 1.0, 1.0 };
            }
            if (this.matrix == null)
            {
                this.matrix = new double[] { 1.0, 0.0, 0.0, 0.0, 1.0, 0.0, 0.0, 0.0, 1.0 };
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override string GetName()
        {
            return this.deviceName;
        }

        /// <summary>
        /// Overwrites the caller's components array with the quantized, gamma-adjusted values.
        /// Returns black unless exactly three components are given.
        /// </summary>
        public override PdfColor ConvertComponents(double[] components)
        {
            PdfColor color = new RgbColor(0.0, 0.0, 0.0);
            if ((components != null) && (components.Length == 3))
            {
                for (int i = 0; i < components.Length; i++)
                {
                    // Each component is quantized to an integer step 0–255 before gamma is
                    // applied. For example, 0.5 with gamma 2.2 becomes 128, then
                    // (128/255)^2.2·255+0.5 truncates to 56, and 56/255 ≈ 0.2196.
                    components[i] = (int) ((255.0 * components[i]) + 0.5);
                    components[i] = (int) ((255.0 * Math.Pow(components[i] / 255.0, this.gamma[i])) + 0.5);
                    components[i] /= 255.0;
                }
                double d = ((this.matrix[0] * components[0]) + (this.matrix[3] * components[1])) + (this.matrix[6] * components[2]);
                double d2 = ((this.matrix[1] * components[0]) + (this.matrix[4] * components[1])) + (this.matrix[7] * components[2]);
                double d3 = ((this.matrix[2] * components[0]) + (this.matrix[5] * components[1])) + (this.matrix[8] * components[2]);
                // With the identity matrix, gamma 1 and input (1,1,1), this fixed matrix gives
                // about (1.205, 0.948, 0.909).
                double[] numArray = new double[] { ((d * 3.240479) - (d2 * 1.53715)) - (d3 * 0.498535), ((-d * 0.969256) + (d2 * 1.875992)) + (d3 * 0.041556), ((d * 0.055648) - (d2 * 0.204043)) + (d3 * 1.057311) };
                for (int j = 0; j < 3; j++)
                {
                    // The curve is linear below 0.0031308 and otherwise a power of 1/2.4, scaled
                    // and offset. The clamp that follows keeps each channel in 0–1, so the 1.205
                    // above ends at 1.0.
                    numArray[j] = (numArray[j] <= 0.0031308) ? (12.92 * numArray[j]) : ((1.055 * Math.Pow(numArray[j], 0.4166666666666667)) - 0.055);
                    numArray[j] = (numArray[j] > 1.0) ? 1.0 : ((numArray[j] < 0.0) ? 0.0 : numArray[j]);
                }
                color = new RgbColor((float) numArray[0], (float) numArray[1], (float) numArray[2]);
            }
            return color;
        }
    }
}
