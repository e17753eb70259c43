using System;
using System.Text;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Code-32 bar code representation.
	/// </summary>
	public class PDFCode32Barcode : PDFCode39Barcode
	{
		#region Private variables end constants
		private string base32_characters = "0123456789BCDFGHJKLMNPQRSTUVWXYZ";
		#endregion
		//--------------------------------------------------------------------
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="PDFCode32Barcode"/> class.
		/// </summary>
		public PDFCode32Barcode()
		{}

		/// <summary>
		/// Initializes a new instance of <see cref="PDFCode32Barcode"/> class with given attributes.
		/// </summary>
		/// <param name="data">Data to encode.</param>
		/// <param name="left">Left position of barcode.</param>
		/// <param name="top">Top position of barcode.</param>
		public PDFCode32Barcode(string data, double left, double top)
			: this()
		{
			Data = data;
			this.left = left;
			this.top = top;
		}

		/// <summary>
		/// Initializes a new instance of <see cref="PDFCode32Barcode"/> class with given attributes.
		/// </summary>
		/// <param name="data">Data to encode.</param>
		public PDFCode32Barcode(string data)
			: this(data, 0, 0)
		{}
		#endregion
		//--------------------------------------------------------------------
		#region Overridden methods

		/// <summary>
		/// Initializes a barcode by defining allowed symbols and other settings.
		/// </summary>
		protected override void Initialize()
		{
            // Start and stop both use '*', which is drawn with its own pattern outside the base-32
            // set.
            this.startSymbol = '*';
            this.stopSymbol = '*';
            this.wideToNarrowRatio = 3.0;
            this.allowedSymbols = "0123456789";
            // GetCheckSumSymbols reads exactly eight digits, so this length must stay at 8.
            this.requiredLength = new int[] { 8 };
            this.displayCheckSum = true;

            // Each pattern has nine element widths of 1 or 3, matching wideToNarrowRatio.
            barcodeSymbols['0'] =
                new BarcodeRendering.BarcodeSymbol('0', 0, new byte[] { 1, 1, 1, 3, 3, 1, 3, 1, 1 });
            barcodeSymbols['1'] = 
                new BarcodeRendering.BarcodeSymbol('1', 1, new byte[] { 3, 1, 1, 3, 1, 1, 1, 1, 3 });
            barcodeSymbols['2'] = 
                new BarcodeRendering.BarcodeSymbol('2', 2, new byte[] { 1, 1, 3, 3, 1, 1, 1, 1, 3 });
            barcodeSymbols['3'] = 
                new BarcodeRendering.BarcodeSymbol('3', 3, new byte[] { 3, 1, 3, 3, 1, 1, 1, 1, 1 });
            barcodeSymbols['4'] =
                new BarcodeRendering.BarcodeSymbol('4', 4, new byte[] { 1, 1, 1, 3, 3, 1, 1, 1, 3 });
            barcodeSymbols['5'] = 
                new BarcodeRendering.BarcodeSymbol('5', 5, new byte[] { 3, 1, 1, 3, 3, 1, 1, 1, 1 });
            barcodeSymbols['6'] = 
                new BarcodeRendering.BarcodeSymbol('6', 6, new byte[] { 1, 1, 3, 3, 3, 1, 1, 1, 1 });
            barcodeSymbols['7'] =
                new BarcodeRendering.BarcodeSymbol('7', 7, new byte[] { 1, 1, 1, 3, 1, 1, 3, 1, 3 });
            barcodeSymbols['8'] = 
                new BarcodeRendering.BarcodeSymbol('8', 8, new byte[] { 3, 1, 1, 3, 1, 1, 3, 1, 1 });
            barcodeSymbols['9'] = 
                new BarcodeRendering.BarcodeSymbol('9', 9, new byte[] { 1, 1, 3, 3, 1, 1, 3, 1, 1 });
            barcodeSymbols['B'] = 
                new BarcodeRendering.BarcodeSymbol('B', 10, new byte[] { 1, 1, 3, 1, 1, 3, 1, 1, 3 });
            barcodeSymbols['C'] = 
                new BarcodeRendering.BarcodeSymbol('C', 11, new byte[] { 3, 1, 3, 1, 1, 3, 1, 1, 1 });
            barcodeSymbols['D'] =
                new BarcodeRendering.BarcodeSymbol('D', 12, new byte[] { 1, 1, 1, 1, 3, 3, 1, 1, 3 });
            barcodeSymbols['F'] = 
                new BarcodeRendering.BarcodeSymbol('F', 13, new byte[] { 1, 1, 3, 1, 3, 3, 1, 1, 1 });
            barcodeSymbols['G'] = 
                new BarcodeRendering.BarcodeSymbol('G', 14, new byte[] { 1, 1, 1, 1, 1, 3, 3, 1, 3 });
            barcodeSymbols['H'] = 
                new BarcodeRendering.BarcodeSymbol('H', 15, new byte[] { 3, 1, 1, 1, 1, 3, 3, 1, 1 });
            barcodeSymbols['J'] =
                new BarcodeRendering.BarcodeSymbol('J', 16, new byte[] { 1, 1, 1, 1, 3, 3, 3, 1, 1 });
            barcodeSymbols['K'] = 
                new BarcodeRendering.BarcodeSymbol('K', 17, new byte[] { 3, 1, 1, 1, 1, 1, 1, 3, 3 });
            barcodeSymbols['L'] =
                new BarcodeRendering.BarcodeSymbol('L', 18, new byte[] { 1, 1, 3, 1, 1, 1, 1, 3, 3 });
            barcodeSymbols['M'] = 
                new BarcodeRendering.BarcodeSymbol('M', 19, new byte[] { 3, 1, 3, 1, 1, 1, 1, 3, 1 });
            barcodeSymbols['N'] =
                new BarcodeRendering.BarcodeSymbol('N', 20, new byte[] { 1, 1, 1, 1, 3, 1, 1, 3, 3 });
            barcodeSymbols['P'] = 
                new BarcodeRendering.BarcodeSymbol('P', 21, new byte[] { 1, 1, 3, 1, 3, 1, 1, 3, 1 });
            barcodeSymbols['Q'] = 
                new BarcodeRendering.BarcodeSymbol('Q', 22, new byte[] { 1, 1, 1, 1, 1, 1, 3, 3, 3 });
            barcodeSymbols['R'] =
                new BarcodeRendering.BarcodeSymbol('R', 23, new byte[] { 3, 1, 1, 1, 1, 1, 3, 3, 1 });
            barcodeSymbols['S'] = 
                new BarcodeRendering.BarcodeSymbol('S', 24, new byte[] { 1, 1, 3, 1, 1, 1, 3, 3, 1 });
            barcodeSymbols['T'] = 
                new BarcodeRendering.BarcodeSymbol('T', 25, new byte[] { 1, 1, 1, 1, 3, 1, 3, 3, 1 });
            barcodeSymbols['U'] =
                new BarcodeRendering.BarcodeSymbol('U', 26, new byte[] { 3, 3, 1, 1, 1, 1, 1, 1, 3 });
            barcodeSymbols['V'] = 
                new BarcodeRendering.BarcodeSymbol('V', 27, new byte[] { 1, 3, 3, 1, 1, 1, 1, 1, 3 });
            barcodeSymbols['W'] = 
                new BarcodeRendering.BarcodeSymbol('W', 28, new byte[] { 3, 3, 3, 1, 1, 1, 1, 1, 1 });
            barcodeSymbols['X'] = 
                new BarcodeRendering.BarcodeSymbol('X', 29, new byte[] { 1, 3, 1, 1, 3, 1, 1, 1, 3 });
            barcodeSymbols['Y'] = 
                new BarcodeRendering.BarcodeSymbol('Y', 30, new byte[] { 3, 3, 1, 1, 3, 1, 1, 1, 1 });
            barcodeSymbols['Z'] = 
                new BarcodeRendering.BarcodeSymbol('Z', 31, new byte[] { 1, 3, 3, 1, 3, 1, 1, 1, 1 });
			// '*' shares value 0 with '0'. Only its bar pattern tells the two apart, since it
			// marks the start and stop of the code.
			barcodeSymbols['*'] =
				new BarcodeRendering.BarcodeSymbol('*', 0, new byte[] { 1, 3, 1, 1, 3, 1, 3, 1, 1 });
		}

		/// <summary>
		/// Gets the barcode checksum symbols.
		/// </summary>
		/// <returns>The barcode checksum symbols.</returns>
        protected internal override char[] GetCheckSumSymbols()
		{
            // Indexes 0 to 7 rely on the data holding exactly eight decimal digits, matching
            // requiredLength. Digits at odd positions are doubled.
            int d0 = data[0] - '0';
            int d1 = (data[1] - '0') * 2;
            int d2 = (data[2] - '0');
            int d3 = (data[3] - '0') * 2;
            int d4 = (data[4] - '0');
            int d5 = (data[5] - '0') * 2;
            int d6 = (data[6] - '0');
            int d7 = (data[7] - '0') * 2;

            // Doubled digits above 9 contribute the sum of their two digits. For example,
            // "12345678" gives a = 0+0+1+1+4+8+2+6 = 22 and b = 16, so the check digit is
            // (22+16)%10 = 8.
            int a = (d1 / 10) + (d3 / 10) + (d5 / 10) + (d7 / 10) + (d1 % 10) + (d3 % 10) + (d5 % 10) + (d7 % 10);
            int b = d0 + d2 + d4 + d6;

            int res = (a + b) % 10;

			// This returns a single decimal digit from 0 to 9. displayCheckSum is set in
			// Initialize so that this digit also appears in the text.
			return new char[] { (char)('0' + res) };
		}

		/// <summary>
		/// Gets the barcode symbols.
		/// </summary>
		/// <returns>The barcode symbols.</returns>
		protected override string GetBarcodeSymbols()
		{
			char[] checkSum = null;
			string symStart = displayStartStopSymbols && startSymbol != '\0' ? new string(startSymbol, 1) : "";
			string symStop = displayStartStopSymbols && stopSymbol != '\0' ? new string(stopSymbol, 1) : "";
			string checkSumString = "";
			
			checkSum = GetCheckSumSymbols();
			if (checkSum != null)
				for (int i = 0; i < checkSum.Length; i++)
					checkSumString += checkSum[i];

            // The check digit is appended before the base conversion because the bars encode the
            // whole nine-digit decimal number, not the digits one by one.
            string result = symStart + GetDataToEncode(data + checkSumString) + symStop;

			return result;
		}

        /// <summary>
        /// Converts numeric bs10 value to bs32.
        /// </summary>
        /// <param name="originalData">The numeric bs10 value.</param>
        /// <returns>The converted numeric value in bs32.</returns>
        protected override string GetDataToEncode(string originalData)
        {
            StringBuilder sb = new StringBuilder();

            // The data plus check digit is at most nine decimal digits, so 999999999 still fits
            // Int32 and needs at most six base-32 characters, since 32^6 is 1073741824. For
            // example, 100 gives remainder 4 and quotient 3, so the result is "000034".
            int bs10 = Int32.Parse(originalData);

            // A zero value skips the loop, and the method then returns "000000".
            while (bs10 != 0)
            {
                int rem = bs10 % 32;
                bs10 = bs10 / 32;
                // Remainders come out least significant first, so each one is inserted at the
                // front to build the number in reading order.
                sb.Insert(0, base32_characters[rem]);
            }

            // pad bs32 with leading zeros to the fixed six symbols
            return sb.ToString().PadLeft(6, '0');
        }

        /// <summary>
        /// Gets the barcode text to display.
        /// </summary>
        /// <returns>The barcode text.</returns>
        protected override string GetBarcodeText()
        {
            // return string with leading character 'A' and the base text
            return "A" + base.GetBarcodeText();
        }
		#endregion
	}
}
