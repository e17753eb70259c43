/*
 * Converts CIE L*a*b* components to an RGB color. The constructor reads /WhitePoint, /BlackPoint
 * and /Range from the parameter dictionary, given directly or as a stream's dictionary, and fills
 * defaults for any that are missing. ConvertToColor then goes from Lab to XYZ scaled by the white
 * point, from XYZ to linear sRGB, and through the sRGB transfer curve. The reported space name is
 * always /DeviceRGB.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using Geometry;

namespace App.GlyphIndexing
{
    using System;

    using App.Fonts.Type1;

    internal class CieLabColorSpace : ColorSpace
    {
        private double[] whitePoint;
        private double[] blackPoint;
        /// <summary>
        /// Four bounds in order: a* min, a* max, b* min, b* max; L* has no entry and is never
        /// clamped.
        /// </summary>
        private double[] range;
        private string alternateName;

        public CieLabColorSpace(string name, PDFObject pdfObject) : base(name, pdfObject)
        {
            PDFArray array = pdfObject as PDFArray;
            this.alternateName = "/DeviceRGB";
            if (array.GetCount() > 1)
            {
                // The second element may be a plain dictionary or a stream; for a stream its
                // dictionary is used. With a single element, or neither kind, all three arrays
                // take the defaults below.
                PDFDictionary dictionary = array[1] as PDFDictionary;
                if (dictionary == null)
                {
                    PDFCosObject stream = array[1] as PDFCosObject;
                    if (stream != null)
                    {
                        dictionary = stream.GetDictionary();
                    }
                }
                if (dictionary != null)
                {
                    PDFArray whitePointArray = dictionary["/WhitePoint"] as PDFArray;
                    if (whitePointArray != null)
                    {
                        this.whitePoint = whitePointArray.ToDoubleArray();
                    }
                    PDFArray blackPointArray = dictionary["/BlackPoint"] as PDFArray;
                    if (blackPointArray != null)
                    {
                        this.blackPoint = blackPointArray.ToDoubleArray();
                    }
                    PDFArray rangeArray = dictionary["/Range"] as PDFArray;
                    if (rangeArray != null)
                    {
                        this.range = rangeArray.ToDoubleArray();
                    }
                }
            }
            if (this.whitePoint == null)
            {
                double[] defaultWhitePoint = new double[] { 0.9505f, 1.0, 1.089f };
                this.whitePoint = defaultWhitePoint;
            }
            if (this.blackPoint == null)
            {
                this.blackPoint = new double[3];
            }
            if (this.range == null)
            {
                double[] defaultRange = new double[] { -100.0, 100.0, -100.0, 100.0 };
                this.range = defaultRange;
            }
        }

        public double[] Range()
        {
            return this.range;
        }

        public override string GetColorSpaceName()
        {
            return this.alternateName;
        }

        /// <summary>
        /// Returns black RGB unless exactly three components are given. Clamping a* and b* writes
        /// back into the caller's array, so the caller sees the clamped values afterwards.
        /// </summary>
        public override Color2 ConvertToColor(double[] components)
        {
            Color2 color = new RgbColor(0.0, 0.0, 0.0);
            if ((components != null) && (components.Length == 3))
            {
                if (components[1] < this.range[0])
                {
                    components[1] = this.range[0];
                }
                if (components[1] > this.range[1])
                {
                    components[1] = this.range[1];
                }
                if (components[2] < this.range[2])
                {
                    components[2] = this.range[2];
                }
                if (components[2] > this.range[3])
                {
                    components[2] = this.range[3];
                }
                // Inverse of the Lab function: f above 6/29 is cubed, otherwise the linear piece
                // 3·(6/29)²·(f − 4/29) is used, each scaled by the white point. Example: L*=0
                // gives fy = 16/116 = 4/29, so Y = 0; L*=100 with a*=b*=0 gives fx = fy = fz = 1,
                // so X, Y, Z equal the white point.
                double delta = 6.0 / 29.0;
                double fy = (components[0] + 16.0) / 116.0;
                double fx = fy + (components[1] / 500.0);
                double fz = fy - (components[2] / 200.0);
                double x = (fx > delta) ? (this.whitePoint[0] * ((fx * fx) * fx)) : (((fx - (4.0 / 29.0)) * 3.0) * (delta * delta) * this.whitePoint[0]);
                // Each of X, Y, Z is clamped to 0..its white point component, so no Lab input can
                // exceed the reference white.
                if (x < 0.0)
                {
                    x = 0.0;
                }
                else if (x > this.whitePoint[0])
                {
                    x = this.whitePoint[0];
                }
                double y = (fy > delta) ? (this.whitePoint[1] * ((fy * fy) * fy)) : (((fy - (4.0 / 29.0)) * 3.0) * (delta * delta) * this.whitePoint[1]);
                if (fy == 1.0)
                {
                    y = this.whitePoint[1];
                }
                if (y < 0.0)
                {
                    y = 0.0;
                }
                else if (y > this.whitePoint[1])
                {
                    y = this.whitePoint[1];
                }
                double z = (fz > delta) ? (this.whitePoint[2] * ((fz * fz) * fz)) : (((fz - (4.0 / 29.0)) * 3.0) * (delta * delta) * this.whitePoint[2]);
                if (z < 0.0)
                {
                    z = 0.0;
                }
                else if (z > this.whitePoint[2])
                {
                    z = this.whitePoint[2];
                }
                double[] rgb = new double[3];
                // XYZ to linear sRGB; results can be negative or above 1 for colors outside the
                // sRGB gamut.
                rgb[0] = ((x * 3.240479) - (y * 1.53715)) - (z * 0.498535);
                rgb[1] = ((-x * 0.969256) + (y * 1.875992)) + (z * 0.041556);
                rgb[2] = ((x * 0.055648) - (y * 0.204043)) + (z * 1.057311);
                for (int i = 0; i < 3; i++)
                {
                    // Values at or below 0.0031308, negatives included, take the linear 12.92
                    // slope, which also keeps Math.Pow away from negative bases; others get
                    // 1.055·v^(1/2.4) − 0.055, and the result is clamped to 0..1.
                    rgb[i] = (rgb[i] <= 0.0031308) ? (12.92 * rgb[i])
                        : ((1.055 * Math.Pow(rgb[i], 0.4166666666666667)) - 0.055);
                    rgb[i] = (rgb[i] > 1.0 ) ? 1.0 : ((rgb[i] < 0.0) ? 0.0 : rgb[i]);
                }
                // The float casts round each channel to single precision before RgbColor clamps it
                // again.
                color =
                    new RgbColor((double) ((float) rgb[0]), (double) ((float) rgb[1]), (double) ((float) rgb[2]));
            }
            return color;
        }
    }
}
