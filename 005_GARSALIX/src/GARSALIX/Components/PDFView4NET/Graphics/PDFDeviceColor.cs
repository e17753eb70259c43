/*
 * Device color base shared by the gray, RGB and CMYK colors; it also builds one of them from a PDF
 * array, picking the kind by how many numbers the array holds.
 */
using ColorSpaceModel;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics.ColorSpaces;

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    public class PDFDeviceColor : PDFColor
    {
        internal PDFDeviceColor(DeviceColorSpace colorSpace)
            : base(colorSpace)
        {
        }

        internal static PDFDeviceColor FromPdfArray(PdfArray pdfArray)
        {
            PDFDeviceColor color = null;
            if (pdfArray != null)
            {
                double[] array = pdfArray.method_16();
                // Any count other than 1, 3 or 4, like a null array, leaves the result null.
                switch (array.Length)
                {
                    case 1:
                        color = new PDFGrayColor(array[0]);
                        break;

                    case 3:
                        // Each 0..1 component is scaled and rounded half up before truncation, so
                        // 0.5 gives 128.0, i.e. 128, and 1.0 gives 255.
                        color = new PDFRgbColor((byte)(255.0 * array[0] + 0.5), (byte)(255.0 * array[1] + 0.5), (byte)(255.0 * array[2] + 0.5));
                        break;

                    case 4:
                        // Gray and CMYK values go in unscaled, through constructors that skip the
                        // range check.
                        color = new PDFCmykColor(array[0], array[1], array[2], array[3]);
                        break;
                }
            }
            return color;
        }
    }
}
