/*
 * Color space for the device families, whose PDF object is a bare name built from the enum value
 * and whose equality depends on that value alone.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics.ColorSpaces;

namespace ColorSpaceModel
{
    internal class DeviceColorSpace : ColorSpaceBase
    {
        private PDFDeviceColorSpaceType colorSpaceType;

        public DeviceColorSpace(PDFDeviceColorSpaceType colorSpaceType)
            : base(new PdfName("/" + colorSpaceType))
        {
            this.colorSpaceType = colorSpaceType;
            // The tag takes the enum's numeric value through a cast, not its name.
            this.kind = (MetadataKind)colorSpaceType;
        }

        public PDFDeviceColorSpaceType GetColorSpaceType()
        {
            return this.colorSpaceType;
        }

        /// <summary>
        /// PDF object and resource name are ignored; two instances match when their device type
        /// matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeviceColorSpace other = obj as DeviceColorSpace;
            if (other == null)
            {
                return false;
            }
            return (this.GetColorSpaceType() == other.GetColorSpaceType());
        }

        /// <summary>
        /// Built from the type on each read, so DeviceRGB gives "/DeviceRGB"; a value stored
        /// through the inherited setter is not read back here.
        /// </summary>
        internal override string Name
        {
            get
            {
                return ("/" + this.colorSpaceType);
            }
        }
    }
}
