using System.Drawing;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The class defines the 25 Barcode.
	/// </summary>
	public class PDFCode25Barcode : PDFUnidimensionalBarcode
	{
        #region Fields

        /// <summary>
        /// The field defines wide to narrow ratio.
        /// </summary>
        protected double wideToNarrowRatio;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates an instance of the PDFCode25Barcode class.
        /// </summary>
        public PDFCode25Barcode() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the PDFCode25Barcode class.
        /// </summary>
		/// <param name="data">The data of the barcode.</param>
        /// <param name="left">Left position of the barcode.</param>
        /// <param name="top">Top position of the barcode.</param>
        public PDFCode25Barcode(string data, double left, double top)
            : base(data, left, top)
        {
        }

        /// <summary>
        /// Creates an instance of the PDFCode25Barcode class.
        /// </summary>
		/// <param name="data">The data of the barcode.</param>
        public PDFCode25Barcode(string data)
            : this(data, 0, 0)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the ratio of wide and narrow line.
		/// Default the wide line is 3 times wider that narrow line.
        /// </summary>
		public double WideToNarrowRatio
        {
            // The default of 3 is set in Initialize, so a value set before Initialize runs is
            // overwritten.
            get { return wideToNarrowRatio; }
            set { wideToNarrowRatio = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initialize the class.
        /// </summary>
		protected override void Initialize()
        {
			// The base Initialize is not called here, so every symbol this barcode uses must be
			// added below.
			startSymbol = 'þ';
			stopSymbol = 'ÿ';
			allowedSymbols = "0123456789";
            wideToNarrowRatio = 3;
			// Each digit has nine widths, odd positions are bars and even positions are spaces,
			// and exactly three of them are wide (3).
			barcodeSymbols['0'] = new BarcodeSymbol('0',0, new byte[] { 1, 1, 1, 1, 3, 1, 3, 1, 1 });
			barcodeSymbols['1'] = new BarcodeSymbol('1',1, new byte[] { 3, 1, 1, 1, 1, 1, 1, 1, 3 });
			barcodeSymbols['2'] = new BarcodeSymbol('2',2, new byte[] { 1, 1, 3, 1, 1, 1, 1, 1, 3 });
			barcodeSymbols['3'] = new BarcodeSymbol('3',3, new byte[] { 3, 1, 3, 1, 1, 1, 1, 1, 1 });
			barcodeSymbols['4'] = new BarcodeSymbol('4',4, new byte[] { 1, 1, 1, 1, 3, 1, 1, 1, 3 });
			barcodeSymbols['5'] = new BarcodeSymbol('5',5, new byte[] { 3, 1, 1, 1, 3, 1, 1, 1, 1 });
			barcodeSymbols['6'] = new BarcodeSymbol('6',6, new byte[] { 1, 1, 3, 1, 3, 1, 1, 1, 1 });
			barcodeSymbols['7'] = new BarcodeSymbol('7',7, new byte[] { 1, 1, 1, 1, 1, 1, 3, 1, 3 });
			barcodeSymbols['8'] = new BarcodeSymbol('8',8, new byte[] { 3, 1, 1, 1, 1, 1, 3, 1, 1 });
			barcodeSymbols['9'] = new BarcodeSymbol('9',9, new byte[] { 1, 1, 3, 1, 1, 1, 3, 1, 1 });
			// The values of 0 for start and stop are never added to the checksum, which reads only
			// the data.
			barcodeSymbols['þ'] = new BarcodeSymbol('þ',0, new byte[] { 3, 1, 3, 1, 1 });
			barcodeSymbols['ÿ'] = new BarcodeSymbol('ÿ',0, new byte[] { 3, 1, 1, 1, 3 });
		}

		/// <summary>
		/// This method calculates the checksum .
		/// You need override this method if your barcode type uses checksum.
		/// </summary>
		/// <returns>The checksum value of data.</returns>
		internal protected override char[] GetCheckSumSymbols()
		{
            if (enableCheckSum)
            {
                char[] result = new char[1];

                int sum = 0;
                bool even = true;
                // Weights alternate 3, 1, 3 and so on starting from the rightmost digit; for "123"
                // that gives 3*3 + 2*1 + 1*3 = 14.
                for (int i = data.Length - 1; i >= 0; i--)
                {
                    int increment = even ? 3 : 1;
                    // This assumes digits only; any other character gives a wrong value without
                    // raising an error.
                    int curValue = data[i] - '0';
                    sum += curValue * increment;
                    even = !even;
                }
                // A sum of 14 gives 10 - 4 = 6, and a sum that is a multiple of 10 gives 0 instead
                // of 10.
                if (sum % 10 == 0)
                {
                    result[0] = '0';
                }
                else
                {
                    result[0] = (char)('0' + (10 - (sum % 10)));
                }
                return result;
            }

            return null;
        }

        /// <summary>
        /// This method calculate the symbol width using transmited radio
        /// </summary>
        /// <param name="symbol">Symbol to calculate</param>
        /// <returns>Symbol width</returns>
        internal override double GetSymbolWidth(char symbol)
        {
            // A symbol missing from the table has width 0, so it takes up no space in the layout.
            BarcodeSymbol currentSymbol = (BarcodeSymbol)barcodeSymbols[symbol];
            if (currentSymbol == null)
                return 0;
            return currentSymbol.GetWidth(wideToNarrowRatio);
        }

        internal override double DrawCharacter(char symbol, double x, double y, double height, double narrowWidth)
        {
			BarcodeSymbol currentSymbol = (BarcodeSymbol)barcodeSymbols[symbol];
			double startLeft = x;
			// The returned width is relative to x, so left is added here and removed again at the
			// end.
			x = left + x;
			if (currentSymbol != null)
			{
				// alternate: 
				// from 0 - bar
				// from 1 - space
				for (int i = 0; i < currentSymbol.GetBarWidths().Length; ++i)
				{
					if (i % 2 == 0)
					{
						// Any width above 1 is drawn as wide using the ratio, so the stored 3 is
						// used only as a wide flag.
						if (currentSymbol.GetBarWidths()[i] > 1)
						{
							// The bar is narrowed by barWidthReduction with half taken from each
							// side, but x still moves by the full module width.
							barRenderer.DrawBar(x + barWidthReduction / 2,
								y, narrowWidth * wideToNarrowRatio - barWidthReduction, height, barColor);
							x += narrowWidth * wideToNarrowRatio;
						}
						else
						{
							barRenderer.DrawBar(x + barWidthReduction / 2,
								y, narrowWidth - barWidthReduction, height, barColor);
							x += narrowWidth;
						}
					}
					else
					{
						if (currentSymbol.GetBarWidths()[i] > 1)
							x += narrowWidth * wideToNarrowRatio;
						else
							x += narrowWidth;
					}
				}
			}
			return x - left - startLeft;
        }

        #endregion Methods
    }
}
