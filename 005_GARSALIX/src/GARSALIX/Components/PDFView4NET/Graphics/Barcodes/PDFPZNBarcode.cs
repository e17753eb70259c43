using System.Drawing;
using BarcodeRendering;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The PDFPZNBarcode represents the PZN barcode.
    /// </summary>
    public class PDFPZNBarcode : PDFCode39Barcode
	{
		public PDFPZNBarcode()
			: base()
		{
		}
		
		/// <summary>
		/// Construct client representation.
		/// </summary>
		/// <param name="data">Gets or sets the barcode's data.</param>
		/// <param name="left">Gets or sets the barcode's left position.</param>
		/// <param name="top">Gets or sets the barcode's top position.</param>
		public PDFPZNBarcode(string data, double left, double top)
			: this ()
		{
			this.Data	= data;
			this.left	= left;
			this.top	= top;
		}

		/// <param name="data">Specifies the data to be encoded in the PZN barcode.</param>
		public PDFPZNBarcode(string data)
			: this (data, 0, 0)
		{
		}

		protected override void Initialize()
		{
			base.Initialize ();
			allowedSymbols = "0123456789";
			// PZN data is 6 digits; the check digit makes 7.
			requiredLength = new int[] {6};
			displayCheckSum = true;
		}

		/// <summary>
		/// Weights run from 2 upward, left to right, over the encoded data, and the sum is taken
		/// mod 11. A remainder of 10 returns null. Example: "123456" gives 2+6+12+20+30+42 = 112,
		/// and 112 % 11 = 2.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			int sum = 0;
			int multiply = 2;
			string dataToEncode = GetDataToEncode(data);

			for (int i = 0; i < dataToEncode.Length; i++)
			{
				BarcodeSymbol symbol = (BarcodeSymbol) barcodeSymbols[dataToEncode[i]];
				sum += (symbol.method_1() * multiply);
				multiply++;
			}

			sum %= 11;

			if (sum != 10)
			{
				// Maps the remainder back to a symbol; '\0' means no symbol has that value.
				char checkSumCharacter = this.GetSymbolByValue(sum);

				if (checkSumCharacter != '\0')
				{
					char[] checkSumSymbols = new char[1];
					checkSumSymbols[0] = checkSumCharacter;
					return checkSumSymbols;
				}
			}

			return null;
		}

		protected override string GetBarcodeSymbols()
		{
			string barcodeSymbols = base.GetBarcodeSymbols ();
			// Inserts '-' after the first character, which is taken to be the start symbol, so the
			// encoded form reads "-" followed by the data.
			barcodeSymbols = barcodeSymbols.Insert(1,"-");
			return barcodeSymbols;
		}

		protected override string GetBarcodeText() 
		{
			char checkSum = '\0';

			if (displayCheckSum)
			{
				char[] checkSums = GetCheckSumSymbols();

				if (checkSums != null)
					checkSum = checkSums[0];
			}

			// The printed text always carries the "PZN-" prefix, even though only the data is the
			// input.
			string text = "PZN-" + data;

			if (checkSum != '\0')
				text += checkSum;

			return text;
		}
	}
}
