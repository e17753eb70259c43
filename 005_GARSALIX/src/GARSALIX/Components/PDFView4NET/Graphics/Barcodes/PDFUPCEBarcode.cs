using System.Text;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// UPC-E: 7 input digits (number system plus six), check digit taken from the expanded UPC-A
    /// form.
    /// </summary>
    public class PDFUPCEBarcode : PDFEANBarcode
    {
        #region Constructors

		public PDFUPCEBarcode()
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="data">"7-digit UPC-E bar code data or 6-digit data without the checksum 
		/// ("0" or "1" is automatically prepended; "0" is automatically appended) 
		///        before calculating CheckSum);"
		/// </param>
		/// <param name="left">Left X bar code coordinate</param>
		/// <param name="top">Top Y bar code coordinate</param>
		public PDFUPCEBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <summary>
		/// 0,0 top left corner coordinates are selected by default
		/// </summary>
		/// <param name="data">"7-digit UPC-E bar code data or 6-digit data without the checksum 
		/// ("0" or "1" is automatically prepended; "0" is automatically appended)
		///        before calculating CheckSum);"
		/// </param>
		public PDFUPCEBarcode(string data)
			: this(data, 0d, 0d)
		{
		}

        #endregion

        #region Methods
		private byte[][] references;

		/// <summary>
		/// Initializes class with default values
		/// </summary>
		protected  override void Initialize()
		{
			base.Initialize();

			separateCheckDigit = true;
			splitData = false;

			requiredLength = new[] { 7 };

			// Twenty parity rows of six offsets each: rows 0-9 are used when the number system
			// digit is 0, rows 10-19 when it is 1, indexed by check digit.
			references = new byte [20][];
			references[0] = new byte[] { 16, 16, 16, 00, 00, 00 };
			references[1] = new byte[] { 16, 16, 00, 16, 00, 00 };
			references[2] = new byte[] { 16, 16, 00, 00, 16, 00 };
			references[3] = new byte[] { 16, 16, 00, 00, 00, 16 };
			references[4] = new byte[] { 16, 00, 16, 16, 00, 00 };
			references[5] = new byte[] { 16, 00, 00, 16, 16, 00 };
			references[6] = new byte[] { 16, 00, 00, 00, 16, 16 };
			references[7] = new byte[] { 16, 00, 16, 00, 16, 00 };
			references[8] = new byte[] { 16, 00, 16, 00, 00, 16 };
			references[9] = new byte[] { 16, 00, 00, 16, 00, 16 };
			references[10] = new byte[] { 00, 00, 00, 16, 16, 16 };
			references[11] = new byte[] { 00, 00, 16, 00, 16, 16 };
			references[12] = new byte[] { 00, 00, 16, 16, 00, 16 };
			references[13] = new byte[] { 00, 00, 16, 16, 16, 00 };
			references[14] = new byte[] { 00, 16, 00, 00, 16, 16 };
			references[15] = new byte[] { 00, 16, 16, 00, 00, 16 };
			references[16] = new byte[] { 00, 16, 16, 16, 00, 00 };
			references[17] = new byte[] { 00, 16, 00, 16, 00, 16 };
			references[18] = new byte[] { 00, 16, 00, 16, 16, 00 };
			references[19] = new byte[] { 00, 16, 16, 00, 16, 00 };

			// Stop pattern for UPC-E, registered under 'ÿ'.
			barcodeSymbols['ÿ'] = new BarcodeSymbol('ÿ', 0, new byte[] { 00, 01, 01, 01, 01, 01, 01 });

		}

		// insert zeros in the middle of data to be able
		// to encode barcode properly
		private string CheckData()
		{
			string add = "";

			// Last digit 0-2: manufacturer digits 1-2, the last digit, four zeros, then digits
			// 3-5.
			if ((data[6] == '0') || (data[6] == '1') || (data[6] == '2'))
				add = data.Substring(1, 2) + data.Substring(6, 1) + "0000" + data.Substring(3, 3);

			if ((data[6] == '3'))
				add = data.Substring(1, 3) + "00000" + data.Substring(4, 2);

			if ((data[6] == '4'))
				add = data.Substring(1, 4) + "00000" + data.Substring(5, 1);

			// Last digit 5-9: digits 1-5, four zeros, then the last digit.
			if ((data[6] == '5') || (data[6] == '6') || (data[6] == '7') || (data[6] == '8') || (data[6] == '9'))
				add = data.Substring(1, 5) + "0000" + data.Substring(6, 1);

			return data.Substring(0, 1) + add;

		}

		protected override string GetBarcodeText()
		{
			string str = CheckData();
			var cs = GetCheckSumSymbols(str);
			string checkSum = new string(cs);

			return data + checkSum;

		}

		protected override string GetBarcodeSymbols()
		{
			string start = startSymbol != '\0' && displayStartStopSymbols ? new string(startSymbol, 1) : "";
			string end = stopSymbol != '\0' && displayStartStopSymbols ? new string(stopSymbol, 1) : "";
			// Only the six digits after the number system digit are drawn as bars; the number
			// system is carried by the parity pattern.
			var enc = GetDataToEncode(data.Substring(1));	// first digit not processed
			var s = start + enc + end;

			return s;
		}

		protected override string GetDataToEncode(string originalData)
		{
			var encodedData = new StringBuilder();

			string str = CheckData();
			var cs = GetCheckSumSymbols(str);
			// Check digit selects the parity row; when the number system digit is 1 the row is
			// shifted by 10.
			int firstCharCheckSum = cs[0] - '0';	// this is for L-code
			// R-code comes when leading number is 1
			// adding 10 gives correct reference number
			firstCharCheckSum = data[0] == '0' ? firstCharCheckSum : firstCharCheckSum + 10;

			var some = references[firstCharCheckSum];

			for (int i = 0; i < originalData.Length; i++)
			{
				int temp = originalData[i] - '0';
				// Each offset of 0 or 16 moves the digit to the other symbol set, so the parity is
				// carried in the character code.
				encodedData.Append((char)(temp + some[i]));
			}
			return encodedData.ToString();

		}

		// number system digit must be "0" or "1"
		protected internal override bool ValidateData(string rawData)
		{
			bool valid = base.ValidateData(rawData);
			if (valid && rawData[0] != '0' && rawData[0] != '1')
				valid = false;

			return valid;
		}

        #endregion
    }
}
