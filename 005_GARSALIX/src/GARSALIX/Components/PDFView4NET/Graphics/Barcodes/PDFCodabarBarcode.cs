/*
 * Sets up Codabar encoding. The Initialize override is called by the base constructor and fills
 * the shared character-to-pattern table, the start and stop characters and the allowed-character
 * string. The base class reads these to check data, to build the symbol string (start + data +
 * stop) and to draw each pattern as bars. Every symbol has a value of 0 and the checksum stays
 * off, so no check character is added.
 */
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// Represents the Codabar unidimensional barcode.
    /// </summary>
    public class PDFCodabarBarcode : PDFUnidimensionalBarcode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCodabarBarcode"/> class.
        /// </summary>
        public PDFCodabarBarcode()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCodabarBarcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        /// <param name="left">The left offset.</param>
        /// <param name="top">The top offset.</param>
        public PDFCodabarBarcode(string data, double left, double top)
            : this()
        {
            // The chained parameterless constructor has already run the base constructor, and so
            // Initialize, so the symbol table is filled before the data is assigned through the
            // Data property.
            this.Data = data;
            // Render and DrawCharacter add these offsets to everything they draw.
            this.left = left;
            this.top = top;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCodabarBarcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        public PDFCodabarBarcode(string data)            
            : this(data, 0, 0)
        {
        }

        #region PDFBarcode Members

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialize()
        {
            // 'A' and 'B' are keys in the table below, so GetBarcodeSymbols can frame the data
            // with them and DrawCharacter finds their patterns. They are dropped when
            // DisplayStartStopSymbols is false.
            this.startSymbol = 'A';
            this.stopSymbol = 'B';
            // The start and stop letters are not in this string, so ValidateData rejects data that
            // contains them.
            this.allowedSymbols = "0123456789-$:/.+";

            // Each pattern lists seven widths in X-dimension units. DrawCharacter paints the even
            // positions as bars and steps past every position, so '0' spans 1+1+1+1+1+2+2 = 9
            // units, about 7.78 at the default xDimension of 0.864.
            this.barcodeSymbols['0'] = new BarcodeSymbol('0', 0, new byte[] { 1, 1, 1, 1, 1, 2, 2 });
            this.barcodeSymbols['1'] = new BarcodeSymbol('1', 0, new byte[] { 1, 1, 1, 1, 2, 2, 1 });
            this.barcodeSymbols['2'] = new BarcodeSymbol('2', 0, new byte[] { 1, 1, 1, 2, 1, 1, 2 });
            this.barcodeSymbols['3'] = new BarcodeSymbol('3', 0, new byte[] { 2, 2, 1, 1, 1, 1, 1 });
            this.barcodeSymbols['4'] = new BarcodeSymbol('4', 0, new byte[] { 1, 1, 2, 1, 1, 2, 1 });
            this.barcodeSymbols['5'] = new BarcodeSymbol('5', 0, new byte[] { 2, 1, 1, 1, 1, 2, 1 });
            this.barcodeSymbols['6'] = new BarcodeSymbol('6', 0, new byte[] { 1, 2, 1, 1, 1, 1, 2 });
            this.barcodeSymbols['7'] = new BarcodeSymbol('7', 0, new byte[] { 1, 2, 1, 1, 2, 1, 1 });
            this.barcodeSymbols['8'] = new BarcodeSymbol('8', 0, new byte[] { 1, 2, 2, 1, 1, 1, 1 });
            this.barcodeSymbols['9'] = new BarcodeSymbol('9', 0, new byte[] { 2, 1, 1, 2, 1, 1, 1 });
            this.barcodeSymbols['-'] = new BarcodeSymbol('-', 0, new byte[] { 1, 1, 1, 2, 2, 1, 1 });
            this.barcodeSymbols['$'] = new BarcodeSymbol('$', 0, new byte[] { 1, 1, 2, 2, 1, 1, 1 });
            this.barcodeSymbols[':'] = new BarcodeSymbol(':', 0, new byte[] { 2, 1, 1, 1, 2, 1, 2 });
            this.barcodeSymbols['/'] = new BarcodeSymbol('/', 0, new byte[] { 2, 1, 2, 1, 1, 1, 2 });
            this.barcodeSymbols['.'] = new BarcodeSymbol('.', 0, new byte[] { 2, 1, 2, 1, 2, 1, 1 });
            this.barcodeSymbols['+'] = new BarcodeSymbol('+', 0, new byte[] { 1, 1, 2, 1, 2, 1, 2 });
            this.barcodeSymbols['A'] = new BarcodeSymbol('A', 0, new byte[] { 1, 1, 2, 2, 1, 2, 1 });
            this.barcodeSymbols['B'] = new BarcodeSymbol('B', 0, new byte[] { 1, 2, 1, 2, 1, 1, 2 });
        }

        #endregion
    }
}
