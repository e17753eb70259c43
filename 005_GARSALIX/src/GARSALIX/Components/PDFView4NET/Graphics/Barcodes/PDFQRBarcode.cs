/*
 * Draws a QR code as filled squares through the barcode renderer of its base class.
 * GetActualHeight, GetActualWidth and Render each encode the current data again with QrEncoder and
 * store the result in matrix. They use alternateData as bytes when it is set and Data as text
 * otherwise. Sizes are xDimension times the matrix size, which includes the four-module quiet zone
 * on each side.
 */
namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    using BarcodeRendering;

    public class PDFQRBarcode : PDFBidimensionalBarcode
    {
        private QrEncoder qrEncoder;
        private ByteMatrix matrix;
        private QRErrorCorrectionLevel errorCorrectionLevel;
        private QRCharacterSet characterSet;

        /// <summary>
        /// Defaults are level L and ISO-8859-1, and the data starts as a single space rather than
        /// empty text.
        /// </summary>
        public PDFQRBarcode()
        {
            this.errorCorrectionLevel = QRErrorCorrectionLevel.L;
            this.characterSet = QRCharacterSet.ISO8859_1;
            base.data = " ";
            this.qrEncoder = new QrEncoder();
        }

        protected override double GetActualHeight()
        {
            if (base.alternateData != null)
            {
                this.matrix = this.qrEncoder.EncodeBytes(base.alternateData, this.errorCorrectionLevel);
            }
            else
            {
                this.matrix = this.qrEncoder.EncodeText(this.Data, this.errorCorrectionLevel, this.characterSet);
            }
            // Example: a 29-row matrix with an xDimension of 2 gives a height of 58.
            return ((double) (base.xDimension * this.matrix.GetHeight()));
        }

        protected override double GetActualWidth()
        {
            if (base.alternateData != null)
            {
                this.matrix = this.qrEncoder.EncodeBytes(base.alternateData, this.errorCorrectionLevel);
            }
            else
            {
                this.matrix = this.qrEncoder.EncodeText(this.Data, this.errorCorrectionLevel, this.characterSet);
            }
            return ((double) (base.xDimension * this.matrix.GetWidth()));
        }

        protected internal override void Render()
        {
            if (base.alternateData != null)
            {
                this.matrix = this.qrEncoder.EncodeBytes(base.alternateData, this.errorCorrectionLevel);
            }
            else
            {
                this.matrix = this.qrEncoder.EncodeText(this.Data, this.errorCorrectionLevel, this.characterSet);
            }
            sbyte[][] modules = this.matrix.GetModules();
            // When backColor is set, the whole area including the quiet zone is filled first;
            // otherwise light modules are left undrawn.
            if (base.backColor != null)
            {
                this.barcodeRenderer.FillRectangle(base.left, base.top, this.matrix.GetWidth() * base.xDimension, this.matrix.GetHeight() * base.xDimension, base.backColor);
            }
            for (int row = 0; row < modules.Length; row++)
            {
                for (int column = 0; column < modules[row].Length; column++)
                {
                    // Only modules equal to 0, the dark ones from ScaleMatrix, get a bar-colored
                    // square; modules of -1 are skipped.
                    if (modules[row][column] == 0)
                    {
                        this.barcodeRenderer.FillRectangle(base.left + (column * base.xDimension), base.top + (row * base.xDimension), base.xDimension, base.xDimension, base.barColor);
                    }
                }
            }
        }

        /// <summary>
        /// A change here takes effect at the next size query or render, since each of these encodes
        /// the data again.
        /// </summary>
        public QRErrorCorrectionLevel ErrorCorrectionLevel
        {
            get
            {
                return this.errorCorrectionLevel;
            }
            set
            {
                this.errorCorrectionLevel = value;
            }
        }

        public QRCharacterSet CharacterSet
        {
            get
            {
                return this.characterSet;
            }
            set
            {
                this.characterSet = value;
            }
        }
    }
}
