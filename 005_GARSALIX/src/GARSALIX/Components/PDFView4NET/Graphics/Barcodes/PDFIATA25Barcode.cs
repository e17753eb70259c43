/*
 * Defines the IATA 2 of 5 variant of the Code 2 of 5 barcode. It supplies its own start and stop
 * symbols, digit set, wide-to-narrow ratio and symbol patterns.
 */
using BarcodeRendering;


namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	public class PDFIATA25Barcode : PDFCode25Barcode
	{
		public PDFIATA25Barcode() : base()
		{
		}

		public PDFIATA25Barcode(string data,double left,double top):base(data,left,top)
		{
		}

		public PDFIATA25Barcode(string data):this(data,0,0)
		{
		}

		protected override void Initialize()
		{
			startSymbol = '\u00FE';
			stopSymbol = '\u00FF';
			allowedSymbols = "0123456789";
			this.wideToNarrowRatio = 2;
			// Each digit pattern has nine elements, and exactly two of them have width 2.
			this.barcodeSymbols['0'] = new BarcodeSymbol('0', 0, new byte[]{1, 1, 1, 1, 2, 1, 2, 1, 1});
			this.barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[]{2, 1, 1, 1, 1, 1, 1, 1, 2});
			this.barcodeSymbols['2'] = new BarcodeSymbol('2', 2, new byte[]{1, 1, 2, 1, 1, 1, 1, 1, 2});
			this.barcodeSymbols['3'] = new BarcodeSymbol('3', 3, new byte[]{2, 1, 2, 1, 1, 1, 1, 1, 1});
			this.barcodeSymbols['4'] = new BarcodeSymbol('4', 4, new byte[]{1, 1, 1, 1, 2, 1, 1, 1, 2});
			this.barcodeSymbols['5'] = new BarcodeSymbol('5', 5, new byte[]{2, 1, 1, 1, 2, 1, 1, 1, 1});
			this.barcodeSymbols['6'] = new BarcodeSymbol('6', 6, new byte[]{1, 1, 2, 1, 2, 1, 1, 1, 1});
			this.barcodeSymbols['7'] = new BarcodeSymbol('7', 7, new byte[]{1, 1, 1, 1, 1, 1, 2, 1, 2});
			this.barcodeSymbols['8'] = new BarcodeSymbol('8', 8, new byte[]{2, 1, 1, 1, 1, 1, 2, 1, 1});
			this.barcodeSymbols['9'] = new BarcodeSymbol('9', 9, new byte[]{1, 1, 2, 1, 1, 1, 2, 1, 1});

			this.barcodeSymbols['\u00FE'] = new BarcodeSymbol('\u00FE', 0, new byte[]{1, 1, 1});
			this.barcodeSymbols['\u00FF'] = new BarcodeSymbol('\u00FF', 0, new byte[]{2, 1, 1});
		}

	}
}
