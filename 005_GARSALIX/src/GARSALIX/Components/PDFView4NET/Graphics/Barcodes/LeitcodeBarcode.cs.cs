using System.Drawing;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFLeitcodeBarcode represents the Leitcode barcode.
    /// This class supports to feature 'Leitcode' of Deutsche Post AG.
    /// </summary>
	public class PDFLeitcodeBarcode : PDFCode25InterleavedBarcode
	{
		public PDFLeitcodeBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Leitcode barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFLeitcodeBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Leitcode barcode.</param>
		public PDFLeitcodeBarcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			base.Initialize ();
			// Leitcode takes 13 data digits; the check digit makes 14.
			requiredLength = new int[] {13};
			displayCheckSum = true;
		}

		/// <summary>
		/// Same check digit rule as Identcode: weights 4, 9, 4, 9... from the left, then pad the
		/// sum to a multiple of 10.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			char[] checkSumSymbols = new char[1];
			int sum = 0;
			int[] multipliers = new int[] {4, 9};

			for (int i = 0; i < data.Length; i++)
				sum += (data[i] - '0') * multipliers[i %2];

			sum %= 10;
			sum = (10 - sum) % 10;
			checkSumSymbols[0] = (char) ('0' + sum);

			return checkSumSymbols;
		}

		protected override string GetBarcodeText()
		{
			string text = base.GetBarcodeText ();
			// Printed as "12345.678 901.23 4"; the text must have 14 characters, so
			// displayCheckSum must stay true.
			text = text.Substring(0,5) + "." + text.Substring(5,3) + " " + text.Substring(8,3) + "." +
				text.Substring(11,2) + " " + text.Substring(13,1);
			return text;
		}
	}
}
