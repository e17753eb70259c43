/*
 * SSCC-18 barcode on top of Code 128C that takes 17 digits and adds a weighted mod-10 check digit.
 * The same check digit feeds both the printed text, shown after an "(00)" prefix, and the encoded
 * symbols, where it follows a leading character 240 and "00".
 */
namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	public class PDFSSCC18Barcode : PDFCode128CBarcode
	{
		#region Constructors

		public PDFSSCC18Barcode()
		{
		}

		public PDFSSCC18Barcode(string data, double left, double top)
				: base(data, left, top)
		{
		}

		public PDFSSCC18Barcode(string data)
				: this(data, 0d, 0d)
		{
		}

		#endregion

		#region Methods

		protected override void Initialize()
		{
			base.Initialize();

			allowedSymbols = "0123456789";
			requiredLength = new int[] { 17 };
			displayCheckSum = true;
			enableCheckSum = true;
		}

		protected internal override char[] GetCheckSumSymbols()
		{
			if (enableCheckSum)
			{
				var cs = new char[1];

				int sum = 0;
				bool x3 = true;
				// Weights alternate 3,1 starting from the rightmost digit; for "00000000000000001"
				// the sum is 3, giving check digit 7.
				for (int i = data.Length - 1; i >= 0; i--)
				{
					int fac = x3 ? 3 : 1;
					int n = data[i] - 48;
					sum += n * fac;
					x3 = !x3;
				}
				// A sum that is already a multiple of ten yields '0' rather than the out-of-range
				// value 10.
				if (sum % 10 == 0)
				{
					cs[0] = '0';
				}
				else
				{
					cs[0] = (char)(48 + (10 - (sum % 10)));
				}

				return cs;
			}

			return null;
		}

		// Form data as "(00)98153271800100000019"
		protected override string GetBarcodeText()
		{
			string checkSum = "";
			if (displayCheckSum)
			{
				var chsum = GetCheckSumSymbols();
				if (chsum != null)
				{
					checkSum = new string(chsum[0], 1);
				}
			}

			return "(00)" + data + checkSum;
		}

		protected override string GetBarcodeSymbols()
		{
			string start = startSymbol != '\0' && displayStartStopSymbols ? new string(startSymbol, 1) : "";
			string end = stopSymbol != '\0' && displayStartStopSymbols ? new string(stopSymbol, 1) : "";

			var FNC1 = new string((char)240, 1);
			var cs = GetCheckSumSymbols();
			// Reads cs[0] without a null check, so this relies on enableCheckSum being true, as
			// Initialize sets it.
			string CheckSum = new string(cs[0], 1);

			string bars = start + FNC1 + "00" + data + CheckSum + end;

			return bars;
		}
		#endregion
	}
}
