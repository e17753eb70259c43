using System.Drawing;
using BarcodeRendering;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFMatrix25Barcode represents the Matrix2of5 barcode.
    /// </summary>
	public class PDFMatrix25Barcode :PDFCode25Barcode
	{
		public PDFMatrix25Barcode()
			: base()
		{
		}
		
		/// <param name="data">Specifies the data to be encoded in the Matrix2of5 barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFMatrix25Barcode(string data, double left, double top)
			: base(data, left, top)
		{
		}
		
		/// <param name="data">Specifies the data to be encoded in the Matrix2of5 barcode.</param>
		public PDFMatrix25Barcode(string data)
			: this (data, 0, 0)
		{
		}
		
		// Default initialize
		protected override void Initialize()
		{
 			// Start and stop share one symbol, '\x0FF', defined at the end of this method.
 			stopSymbol	= '\x0FF';
			startSymbol	= '\x0FF';

			allowedSymbols = "0123456789";

			// Wide elements are twice the width of narrow ones; 2 in the patterns below means
			// wide.
			wideToNarrowRatio = 2;

			//  barcodeSymbols  
			barcodeSymbols['0'] = new BarcodeSymbol('0', 0, new byte[] {1, 1, 2, 2, 1});
			barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[] {2, 1, 1, 1, 2});
			barcodeSymbols['2'] = new BarcodeSymbol('2', 2, new byte[] {1, 2, 1, 1, 2});
			barcodeSymbols['3'] = new BarcodeSymbol('3', 3, new byte[] {2, 2, 1, 1, 1});
			barcodeSymbols['4'] = new BarcodeSymbol('4', 4, new byte[] {1, 1, 2, 1, 2});
			barcodeSymbols['5'] = new BarcodeSymbol('5', 5, new byte[] {2, 1, 2, 1, 1});
			barcodeSymbols['6'] = new BarcodeSymbol('6', 6, new byte[] {1, 2, 2, 1, 1});
			barcodeSymbols['7'] = new BarcodeSymbol('7', 7, new byte[] {1, 1, 1, 2, 2});
			barcodeSymbols['8'] = new BarcodeSymbol('8', 8, new byte[] {2, 1, 1, 2, 1});
			barcodeSymbols['9'] = new BarcodeSymbol('9', 9, new byte[] {1, 2, 1, 2, 1});
			// Start and stop pattern; its value of 0 is not used for any digit check.
			barcodeSymbols['\x0FF'] = new BarcodeSymbol('\x0FF', 0, new byte[] {2, 1, 1, 1, 1});
		}
	}
}
