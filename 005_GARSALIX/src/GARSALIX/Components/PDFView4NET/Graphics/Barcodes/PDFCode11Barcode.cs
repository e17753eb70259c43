/*
 * Sets up Code 11 with its weighted check characters. Initialize fills the table with values 0 to
 * 10 and turns the checksum on. GetCheckSumSymbols then derives one or two check characters from
 * the data. The base GetBarcodeSymbols places them between the data and the stop symbol, and
 * GetBarcodeText shows them only when DisplayCheckSum is set.
 */
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// Represents the Code 11 unidimensional barcode.
    /// </summary>
    public class PDFCode11Barcode : PDFUnidimensionalBarcode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCode11Barcode"/> class.
        /// </summary>
        public PDFCode11Barcode()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCode11Barcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        /// <param name="left">The left offset.</param>
        /// <param name="top">The top offset.</param>
        public PDFCode11Barcode(string data, double left, double top)
            : base(data, left, top)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCode11Barcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        public PDFCode11Barcode(string data)            
            : this(data, 0, 0)
        {
        }

        #region PDFBarcode Members

        /// <summary>
        /// The base constructor calls this, so it runs before any data is assigned, even through
        /// the data constructor.
        /// </summary>
        protected override void Initialize()
        {
            // The same '*' frames both ends of the symbol string.
            this.startSymbol = '*';
            this.stopSymbol = '*';
            this.allowedSymbols = "0123456789-";
            // With this on, GetBarcodeSymbols always asks GetCheckSumSymbols for check characters.
            this.enableCheckSum = true;

            // The second argument is the checksum value: 0 to 9 for the digits and 10 for '-'.
            // Each five-width pattern is drawn as bar, space, bar, space, bar by DrawCharacter.
            this.barcodeSymbols['0'] = new BarcodeSymbol('0', 0, new byte[] { 1, 1, 1, 1, 2 });
            this.barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[] { 2, 1, 1, 1, 2 });
            this.barcodeSymbols['2'] = new BarcodeSymbol('2', 2, new byte[] { 1, 2, 1, 1, 2 });
            this.barcodeSymbols['3'] = new BarcodeSymbol('3', 3, new byte[] { 2, 2, 1, 1, 1 });
            this.barcodeSymbols['4'] = new BarcodeSymbol('4', 4, new byte[] { 1, 1, 2, 1, 2 });
            this.barcodeSymbols['5'] = new BarcodeSymbol('5', 5, new byte[] { 2, 1, 2, 1, 1 });
            this.barcodeSymbols['6'] = new BarcodeSymbol('6', 6, new byte[] { 1, 2, 2, 1, 1 });
            this.barcodeSymbols['7'] = new BarcodeSymbol('7', 7, new byte[] { 1, 1, 1, 2, 2 });
            this.barcodeSymbols['8'] = new BarcodeSymbol('8', 8, new byte[] { 2, 1, 1, 2, 1 });
            this.barcodeSymbols['9'] = new BarcodeSymbol('9', 9, new byte[] { 2, 1, 1, 1, 1 });
            this.barcodeSymbols['-'] = new BarcodeSymbol('-', 10, new byte[] { 1, 1, 2, 1, 1 });
            this.barcodeSymbols['*'] = new BarcodeSymbol('*', 0, new byte[] { 1, 1, 2, 2, 1 });
        }

        protected internal override char[] GetCheckSumSymbols()
        {
            if (this.enableCheckSum)
            {
                // '\0' means no symbol, which is also what GetSymbolByValue returns when no table
                // value matches.
                char checksumSymbol1 = '\0';
                char checksumSymbol2 = '\0';
                int checksum = 0;
                // Strings are immutable, so appending to this local later leaves this.data
                // unchanged.
                string data = this.data;
                int dataLength = data.Length;

                for (int counter = 0; counter < dataLength; counter++)
                {
                    // Weights count from the right end and cycle 1..10. For "123" the weights are
                    // 3, 2, 1, giving 1*3 + 2*3... rather 1*3 + 2*2 + 3*1 = 10, which mod 11 is 10
                    // and maps to '-'.
                    int characterValue = (dataLength - counter) % 10;
                    if (characterValue == 0)
                        characterValue = 10;

                    // A character missing from the table gives null and adds nothing.
                    BarcodeSymbol symbol = (BarcodeSymbol)this.barcodeSymbols[data[counter]];
                    if (symbol != null)
                        checksum += symbol.Value * characterValue;
                }

                checksum = checksum % 11;
                checksumSymbol1 = this.GetSymbolByValue(checksum);

                // The first check character joins the data so that the second checksum covers it.
                if (checksumSymbol1 != '\0')
                    data += checksumSymbol1;

                // A second check character comes only when the data plus the first check character
                // reaches 10 characters, that is, original data of 9 or more. "123" plus '-' is 4
                // characters, so only one check character is returned.
                if (data.Length >= 10)
                {
                    checksum = 0;
                    dataLength = data.Length;

                    for (int counter = 0; counter < dataLength; counter++)
                    {
                        // The weighting again runs from the right, but cycles 1..9.
                        int characterValue = (dataLength - counter) % 9;
                        if (characterValue == 0)
                            characterValue = 9;

                        BarcodeSymbol symbol = (BarcodeSymbol)this.barcodeSymbols[data[counter]];
                        if (symbol != null)
                            checksum += symbol.Value * characterValue;
                    }

                    checksum = checksum % 11;
                    checksumSymbol2 = this.GetSymbolByValue(checksum);
                }

                // The array has one slot, or two when a second check character was found.
                int checkSymbolsLength = 1;

                if (checksumSymbol2 != '\0')
                    checkSymbolsLength++;

                char[] checkSymbols = new char[checkSymbolsLength];
                checkSymbols[0] = checksumSymbol1;

                if (checksumSymbol2 != '\0')
                    checkSymbols[1] = checksumSymbol2;

                return checkSymbols;
            }

            // With the checksum disabled, nothing is added to the encoded symbols or to the shown
            // text.
            return null;
        }
        #endregion
    }
}
