namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// UPC-A rendered through the EAN encoder by prefixing a zero, since a 13-digit EAN with
    /// leading zero encodes the same bars.
    /// </summary>
    public class PDFUPCABarcode : PDFEANBarcode
    {
        #region Constructors

        public PDFUPCABarcode()
        {
        }

        /// <summary>
        /// C-tor
        /// </summary>
        /// <param name="data">"12-digit Full UPC-A bar code data or 11-digit data without the checksum
        /// ("0" or "1" is automatically prepended to UPC-A bar code, before calculating CheckSum) 
        /// </param>
        /// <param name="left">Left X bar codecoordinate</param>
        /// <param name="top">Top Y bar code coordinate</param>
        public PDFUPCABarcode(string data, double left, double top)
            : base(data, left, top)
        {
        }

        /// <summary>
        /// 0,0 top left corner coordinates are selected
        /// </summary>
        /// <param name="data">"12-digit Full UPC-A bar code data or 11-digit data without the checksum
        /// ("0" or "1" is automatically prepended to UPC-A bar code, before calculating CheckSum)"
        /// </param>
        public PDFUPCABarcode(string data)
            : this(data, 0d, 0d)
        {
        }

        #endregion

        #region Methods

		/// <summary>
		/// Takes 11 data digits; the 12th is the computed check digit, grouped apart from the two
		/// halves of the data.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// To separate check digit and group it differently
			separateCheckDigit = true;
			splitData = true;
			requiredLength = new[] { 11 };
			groupEncodeCount = 6;
			groupDisplayCount = 5;
		}

		/// <summary>
		/// Returns the 11 data digits followed by the check digit; cs[0] requires
		/// GetCheckSumSymbols to return at least one symbol when checksums are on.
		/// </summary>
		protected override string GetBarcodeText()
		{
			char[] cs = null;
			string checkSum = "";
			if (enableCheckSum)
			{
				cs = GetCheckSumSymbols();
				checkSum += cs[0];
			}
			string b = data + checkSum;
			return b;
		}

		protected override string GetBarcodeSymbols()
		{
			string start = startSymbol != '\0' && displayStartStopSymbols ? new string(startSymbol, 1) : "";
			string end = stopSymbol != '\0' && displayStartStopSymbols ? new string(stopSymbol, 1) : "";

			var text = GetBarcodeText();
			// The leading "0" turns the 12-digit UPC-A text into the 13-digit EAN-13 form expected
			// by GetDataToEncode.
			var designatedData = start + GetDataToEncode("0" + text) + end;

			return designatedData;
		}

		#endregion
    }
}
