/*
 * Models an ICC-based space through its alternate device space only: the constructor settles on a
 * device name from /Alternate or /N, and ComponentCount, GetColorSpaceName and ConvertToColor all
 * branch on that one stored name, so no profile data takes part in conversion.
 */
using Geometry;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Codec.State
{
    using System;

    using App.Fonts.Type1;
    using App.Pdf;

    internal class IccColorSpace : ColorSpace
    {
        private string alternateName;

        public IccColorSpace(string name, PDFObject pdfObject) : base(name, pdfObject)
        {
            PDFArray array = pdfObject as PDFArray;
            // Expects a PDF array whose second element is the profile stream; /N defaults to 3
            // when absent.
            PDFCosObject stream = array[1] as PDFCosObject;
            int componentCount = stream.GetDictionary().GetInteger("/N", 3);
            this.alternateName = stream.GetDictionary().GetString("/Alternate", "");
            // Without /Alternate the device space follows /N: 1 gives gray, 3 RGB, 4 CMYK, and any
            // other count, e.g. 2, falls back to RGB.
            if (this.alternateName.Length == 0)
            {
                switch (componentCount)
                {
                    case 1:
                        this.alternateName = "/DeviceGray";
                        return;

                    case 3:
                        this.alternateName = "/DeviceRGB";
                        return;

                    case 4:
                        this.alternateName = "/DeviceCMYK";
                        return;
                }
                this.alternateName = "/DeviceRGB";
            }
        }

        /// <summary>
        /// Derived from the stored name, not from /N, so any alternate other than the CMYK and gray
        /// names, such as /CalRGB, reports 3.
        /// </summary>
        public int ComponentCount()
        {
            int count = 3;
            if (this.alternateName == "/DeviceCMYK")
            {
                count = 4;
            }
            else if (this.alternateName == "/DeviceGray")
            {
                count = 1;
            }
            return count;
        }

        public override string GetColorSpaceName()
        {
            return this.alternateName;
        }

        /// <summary>
        /// A device color is built only when name and component count agree, e.g. /DeviceCMYK with
        /// 4 values; any mismatch yields black RGB. The RGB test uses IndexOf, so a name that
        /// merely contains /DeviceRGB also matches, while the other two need an exact match.
        /// </summary>
        public override Color2 ConvertToColor(double[] components)
        {
            Color2 color = null;
            if ((this.alternateName.IndexOf("/DeviceRGB") != -1) && (components.Length == 3))
            {
                color = new RgbColor(components[0], components[1], components[2]);
            }
            if ((this.alternateName == "/DeviceCMYK") && (components.Length == 4))
            {
                color = new CmykColor(components[0], components[1], components[2], components[3]);
            }
            if ((this.alternateName == "/DeviceGray") && (components.Length == 1))
            {
                color = new GrayscaleColor(components[0]);
            }
            if (color == null)
            {
                color = new RgbColor(0.0, 0.0, 0.0);
            }
            return color;
        }
    }
}
