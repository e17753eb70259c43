using System.Drawing;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFIdentcodeBarcode represents the Identcode barcode.
    /// This class supports to feature 'Identcode' of Deutsche Post AG.
    /// </summary>
	public class PDFIdentcodeBarcode : PDFCode25InterleavedBarcode
	{
		public PDFIdentcodeBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Identcode barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFIdentcodeBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Identcode barcode.</param>
		public PDFIdentcodeBarcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			base.Initialize ();
			requiredLength = new int[] {11};
			displayCheckSum = true;
		}

		/// <summary>
		/// Identcode check digit: digits are weighted 4, 9, 4, 9... from the left, and the digit is
		/// what brings the sum up to a multiple of 10. Example: "12" gives 1*4 + 2*9 = 22, so (10 -
		/// 2) % 10 = 8.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			char[] checkSumSymbols = new char[1];
			int sum = 0;
			int[] multipliers = new int[] {4, 9};

			for (int i = 0; i < data.Length; i++)
				sum += (data[i] - '0') * multipliers[i %2];

			sum %= 10;
			// The outer % 10 maps a sum that already ends in 0 to check digit 0 instead of 10.
			sum = (10 - sum) % 10;
			checkSumSymbols[0] = (char) ('0' + sum);

			return checkSumSymbols;
		}

		protected override string GetBarcodeText()
		{
			// The text is 11 data digits plus the displayed check digit, 12 characters in all,
			// printed as "12.345 678.901 2"; it relies on displayCheckSum being true.
			string text = base.GetBarcodeText ();
			text = text.Substring(0,2) + "." + text.Substring(2,3) + " " + text.Substring(5,3) + "." +
				text.Substring(8,3) + " " + text.Substring(11,1);
			return text;
		}
	}
}
