using System.Drawing;
using BarcodeRendering;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFPlanetBarcode represents the Planet barcode.
    /// </summary>
    public class PDFPlanetBarcode : PDFHeightModulatedBarcode
	{
		public PDFPlanetBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Planet barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFPlanetBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Planet barcode.</param>
		public PDFPlanetBarcode(string data)
			: this(data, 0, 0)
		{
		}

		protected override void Initialize()
		{
			base.Initialize ();
			startSymbol = '*';
			stopSymbol = '*';
			enableCheckSum = true;
			allowedSymbols = "0123456789";
			// Planet data is 12 or 14 digits; the check digit comes on top.
			requiredLength = new int[] {12, 14};

			// barcode symbols 
			barcodeSymbols['0'] = new ModulatedSymbol('0', 0, new byte[] {1, 1, 2, 2, 2});
			barcodeSymbols['1'] = new ModulatedSymbol('1', 1, new byte[] {2, 2, 2, 1, 1});
			barcodeSymbols['2'] = new ModulatedSymbol('2', 2, new byte[] {2, 2, 1, 2, 1});
			barcodeSymbols['3'] = new ModulatedSymbol('3', 3, new byte[] {2, 2, 1, 1, 2});
			barcodeSymbols['4'] = new ModulatedSymbol('4', 4, new byte[] {2, 1, 2, 2, 1});
			barcodeSymbols['5'] = new ModulatedSymbol('5', 5, new byte[] {2, 1, 2, 1, 2});
			barcodeSymbols['6'] = new ModulatedSymbol('6', 6, new byte[] {2, 1, 1, 2, 2});
			barcodeSymbols['7'] = new ModulatedSymbol('7', 7, new byte[] {1, 2, 2, 2, 1});
			barcodeSymbols['8'] = new ModulatedSymbol('8', 8, new byte[] {1, 2, 2, 1, 2});
			barcodeSymbols['9'] = new ModulatedSymbol('9', 9, new byte[] {1, 2, 1, 2, 2});
			barcodeSymbols['*'] = new ModulatedSymbol('*', 0, new byte[] {2});
		}

		/// <summary>
		/// Check digit makes the digit sum a multiple of 10. Example: digits summing to 23 give 7.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			if (enableCheckSum)
			{
				char[] checkSumSymbols = new char[1];
				int sum = 0;

				for (int i = data.Length - 1; i >= 0; i--)
				{
					int value = data[i] - '0';
					sum += value;
				}

				if (sum % 10 == 0)
					checkSumSymbols[0] = '0';
				else
					checkSumSymbols[0] = (char) ('0' + (10 - sum % 10));

				return checkSumSymbols;
			}
			else
			{
				return null;
			}
		}
	}
}
