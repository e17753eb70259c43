/*
 * Maps DeviceN colour components to a PdfColor through the tint-transform function and the
 * alternate colour space named in the PDF array. The constructor keeps the colorant-name array and
 * builds the alternate space and the function when the array holds them. ConvertComponents then
 * picks the result type from the function's output count and from the alternate space.
 * ConvertBytes scales 8-bit samples to 0–1 and feeds the same path.
 */
namespace PdfRendering
{
    using GARSALIX.Components.PDFEngine.PDFObjects;
    using System;

    internal class DeviceNColorSpace : ColorSpace
    {
        private PdfArray colorantNames;
        private ColorSpace alternateSpace;
        private string alternateName;
        private App.Cmap.PdfFunction tintTransform;
        /// <summary>
        /// Keyed on the first component alone, so it is used only when there is a single component.
        /// </summary>
        private System.Collections.Generic.Dictionary<double, PdfColor> cache;

        public DeviceNColorSpace(string name, PdfObject pdfObject) : base(name, pdfObject)
        {
            this.cache = new System.Collections.Generic.Dictionary<double, PdfColor>();
            PdfArray array = pdfObject as PdfArray;
            // The length of this array is the input count the tint transform must have;
            // ConvertComponents compares the two before evaluating.
            this.colorantNames = array[1] as PdfArray;
            // Default used when the array has no alternate entry. In that case alternateSpace and
            // tintTransform both stay null.
            this.alternateName = "/DeviceCMYK";
            if (array.Count() > 2)
            {
                PdfObject alternate = array[2];
                PdfArray alternateArray = alternate as PdfArray;
                if (alternateArray != null)
                {
                    this.alternateSpace = ColorSpace.Create("", alternateArray);
                }
                else
                {
                    this.alternateSpace = ColorSpace.Create("", alternate);
                }
                // GetName returns this value, so the space is identified by its alternate rather
                // than as DeviceN.
                this.alternateName = this.alternateSpace.GetName();
                if (array.Count() > 3)
                {
                    // tintTransform is set only after alternateSpace, so a non-null function means
                    // alternateSpace is non-null when ConvertComponents reads its Type.
                    this.tintTransform = App.Cmap.PdfFunction.Create(array[3]);
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal int ComponentCount()
        {
            return this.colorantNames.Count();
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal ColorSpace AlternateSpace()
        {
            return this.alternateSpace;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override string GetName()
        {
            return this.alternateName;
        }

        public override PdfColor ConvertBytes(byte[] bytes)
        {
            double[] components = new double[bytes.Length];
            for (int i = 0; i < components.Length; i++)
            {
                // Each byte becomes byte/255, e.g. 128 → about 0.502. The byte count sets the
                // component count.
                components[i] = ((float) bytes[i]) / 255f;
            }
            return this.ConvertComponents(components);
        }

        public override PdfColor ConvertComponents(double[] components)
        {
            PdfColor color = new RgbColor(0.0, 0.0, 0.0);
            // Keys are exact doubles, so input through ConvertBytes produces at most 256 distinct
            // single-component keys.
            if ((components.Length == 1) && this.cache.ContainsKey(components[0]))
            {
                color = this.cache[components[0]];
            }
            else if ((this.tintTransform != null) && (this.tintTransform.GetInputCount() == this.colorantNames.Count()))
            {
                // This branch runs only when the function's input count equals the colorant count;
                // otherwise black is returned and nothing is cached. Four outputs are read as CMYK
                // only for these two alternate names. This test checks the name, while the
                // three-output test below checks the alternate's Type.
                if ((this.tintTransform.GetOutputCount() == 4) && ((this.alternateName == "/DeviceCMYK") || (this.alternateName == "/ICCBased")))
                {
                    double[] numArray = this.tintTransform.Evaluate(components);
                    color = new CmykColor(numArray[0], numArray[1], numArray[2], numArray[3]);
                }
                else if (this.tintTransform.GetOutputCount() == 3)
                {
                    double[] values = this.tintTransform.Evaluate(components);
                    // Three outputs are taken directly as RGB for these types and handed to the
                    // alternate for /Lab. Any other type, or any other output count, leaves black.
                    if (((this.alternateSpace.Type == "/DeviceRGB") || (this.alternateSpace.Type == "/CalRGB")) || (this.alternateSpace.Type == "/ICCBased"))
                    {
                        color = new RgbColor(values[0], values[1], values[2]);
                    }
                    else if (this.alternateSpace.Type == "/Lab")
                    {
                        color = this.alternateSpace.ConvertComponents(values);
                    }
                }
                // Single-component results of this branch are cached, including black.
                if (components.Length == 1)
                {
                    this.cache[components[0]] = color;
                }
            }
            return color;
        }
    }
}
