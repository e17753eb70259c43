using System.Drawing;
using BarcodeRendering;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The PDFMSIPlesseyBarcode represents the MSIPlessey barcode.
    /// </summary>
	public class PDFMSIPlesseyBarcode : PDFUnidimensionalBarcode
	{
		public PDFMSIPlesseyBarcode()
			: base()
		{
		}
		
		/// <param name="data">Specifies the data to be encoded in the MSIPlessey barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFMSIPlesseyBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}
		
		/// <param name="data">Specifies the data to be encoded in the MSIPlessey barcode.</param>
		public PDFMSIPlesseyBarcode(string data)
			: this (data, 0, 0)
		{
		}
		
		// Default initialize
		protected override void Initialize()
		{
			// '\x0FE' and '\x0FF' are start and stop codes that are outside the allowed data
			// digits, so they cannot collide with them.
			startSymbol = '\x0FE';
			stopSymbol = '\x0FF';
			enableCheckSum = true;
			allowedSymbols = "0123456789";

			// Symbols are drawn with no gap between them.
			intercharacterGapSize = 0;

			//  barcodeSymbols  
			barcodeSymbols['0'] = new BarcodeSymbol('0', 0, new byte[] {1, 2, 1, 2, 1, 2, 1, 2});
			barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[] {1, 2, 1, 2, 1, 2, 2, 1});
			barcodeSymbols['2'] = new BarcodeSymbol('2', 2, new byte[] {1, 2, 1, 2, 2, 1, 1, 2});
			barcodeSymbols['3'] = new BarcodeSymbol('3', 3, new byte[] {1, 2, 1, 2, 2, 1, 2, 1});
			barcodeSymbols['4'] = new BarcodeSymbol('4', 4, new byte[] {1, 2, 2, 1, 1, 2, 1, 2});
			barcodeSymbols['5'] = new BarcodeSymbol('5', 5, new byte[] {1, 2, 2, 1, 1, 2, 2, 1});
			barcodeSymbols['6'] = new BarcodeSymbol('6', 6, new byte[] {1, 2, 2, 1, 2, 1, 1, 2});
			barcodeSymbols['7'] = new BarcodeSymbol('7', 7, new byte[] {1, 2, 2, 1, 2, 1, 2, 1});
			barcodeSymbols['8'] = new BarcodeSymbol('8', 8, new byte[] {2, 1, 1, 2, 1, 2, 1, 2});
			barcodeSymbols['9'] = new BarcodeSymbol('9', 9, new byte[] {2, 1, 1, 2, 1, 2, 2, 1});

			barcodeSymbols['\x0FE'] = new BarcodeSymbol('\x0FE', 0, new byte[] {2, 1});
			barcodeSymbols['\x0FF'] = new BarcodeSymbol('\x0FF', 0, new byte[] {1, 2, 1});
		}

		/// <summary>
		/// Weights the digits 2, 3, ... 7 from the right, repeating, and takes a mod 11 check
		/// digit.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			if (enableCheckSum)
			{
				char[] checkSumSymbols = new char[1];
				int sum = 0;
				int multiplier = 2;

				for (int i = data.Length - 1; i >= 0; i--)
				{
					int value = data[i] - '0';
					sum += (value * multiplier);
					multiplier++;

					if (multiplier > 7)
						multiplier = 2;
				}

				// A remainder of 1 gives 11 - 1 = 10, which is written as the two digits '1' and '0'.
				// Example: "12" gives 2*2 + 1*3 = 7, and 11 - 7 = 4.
				if (sum % 11 == 0)
					checkSumSymbols[0] = '0';
				else if (sum % 11 == 1)
					checkSumSymbols = new char[] { '1', '0' };
				else
					checkSumSymbols[0] = (char) ('0' + (11 - sum % 11));
 
				return checkSumSymbols;
			}
			else
			{
				return null;
			}
		}
	}
}
