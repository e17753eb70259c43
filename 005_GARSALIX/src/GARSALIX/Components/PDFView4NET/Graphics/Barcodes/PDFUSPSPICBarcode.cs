using System;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// USPS Postal Identification Code as Code 128C behind FNC1, accepting 21 or 29 digits plus a
	/// computed check digit.
	/// </summary>
	public class PDFUSPSPICBarcode : PDFCode128CBarcode
	{
		#region Constructors

		public PDFUSPSPICBarcode()
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="data">"(21-digit or 29-digit) Postal Identification Code"</param>
		/// <param name="left">X coordinate where barcode will be rendered</param>
		/// <param name="top">Y coordinate where barcode will be rendered</param>
		public PDFUSPSPICBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <summary>
		/// 0,0 top left corner coordinates are selected
		/// </summary>
		/// <param name="data">"21-digit or 29-digit Postal Indentification Code"</param>
		public PDFUSPSPICBarcode(string data)
			: this(data, 0d, 0d)
		{
		}

		#endregion

		#region Methods
		/// <summary>
		/// Initializes class with default values
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			allowedSymbols = "0123456789";
			requiredLength = new int[] { 21, 29 };
			displayCheckSum = true;
			enableCheckSum = true;
		}

		/// <summary>
		/// Builds valid bar code reference
		/// </summary>
		/// <returns></returns>
		protected override string GetBarcodeText()
		{
			// Text is the data plus check digit split into groups; a "91" prefix or 21-digit data
			// selects the shorter 4-4-4-4-4-2 layout.
			string b = GetDataForChecksum();

			if (b.StartsWith("91") || b.Length == 22)
			{
				// 4-4-4-4-4-2 format
				return b.Substring(0, 4) + ' ' + b.Substring(4, 4) + ' ' + b.Substring(8, 4) + ' ' +
					b.Substring(12, 4) + ' ' + b.Substring(16, 4) + ' ' + b.Substring(20);
			}

			// 3-5-4-4-4-4-4-3 format
			return b.Substring(0, 3) + ' ' + b.Substring(3, 5) + ' ' + b.Substring(8, 4) + ' ' +
				b.Substring(12, 4) + ' ' + b.Substring(16, 4) + ' ' + b.Substring(20, 4) + ' ' +
				b.Substring(24, 4) + ' ' + b.Substring(28);
		}

		protected internal override string GetDataForChecksum()
		{
			var b = data;
			// An initial "420" routing prefix of eight characters is left out of the check digit.
			if (b.StartsWith("420")) b = b.Substring(8);

			int x = 0;
			int y = 0;
			for (int i = 0; i < b.Length; i++)
			{
				// Even positions weigh 3 and odd ones 1; e.g. a sum of 47 gives check digit 3 and
				// 50 gives 0.
				if (i % 2 == 0)
				{
					x = x + 3 * (b[i] - '0');
				}
				else
				{
					y = y + (b[i] - '0');
				}
			}
			int v = (x + y) % 10;
			v = (10 - v) % 10;
			return data + (char)(v + '0');
		}

		/// <summary>
		/// Build required in output stream symbols
		/// </summary>
		/// <returns>Building blocks text for object output stream</returns>
		protected override string GetBarcodeSymbols()
		{
			string start = startSymbol != '\0' && displayStartStopSymbols ? new string(startSymbol, 1) : "";
			string end = stopSymbol != '\0' && displayStartStopSymbols ? new string(stopSymbol, 1) : "";

			var FNC1 = new string((char)240, 1);
			var cs = GetCheckSumSymbols();

			string d = GetDataForChecksum();

			// cs[0] is added after the data, which GetDataForChecksum has already given its own
			// check digit.
			return  start + FNC1 + GetDataToEncode(d) + cs[0] + end;
			
		}

		#endregion
	}
}
