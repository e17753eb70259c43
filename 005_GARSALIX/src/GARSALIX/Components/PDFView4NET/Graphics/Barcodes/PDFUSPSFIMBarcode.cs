using System;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// USPS Facing Identification Mark: a single letter A-D choosing one of four fixed bar layouts,
	/// with no checksum, start/stop or text.
	/// </summary>
	public class PDFUSPSFIMBarcode : PDFUnidimensionalBarcode
	{
		#region Constructors

		public PDFUSPSFIMBarcode()
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="data">"Identifies the class of mail symbol"</param>
		/// <param name="left">"Left X bar code coordinate"</param>
		/// <param name="top">"Top Y bar code coordinate"</param>
		public PDFUSPSFIMBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <summary>
		/// 0,0 top left corner coordinates are selected by default
		/// </summary>
		/// <param name="data">"Identifies the class of mail symbol"</param>
		public PDFUSPSFIMBarcode(string data)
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
			// Identifies the class of mail
			// specific layouts for barcode bars

			startSymbol = (Char)0; 
			stopSymbol = (Char)0;
			enableCheckSum = false;
			displayCheckSum = false;
			// Exactly one of A, B, C or D is accepted.
			allowedSymbols = "ABCD";
			intercharacterGapSize = 0;
			// Bars sit flush with no gap between symbols, so each pattern alone defines the whole
			// mark.
			requiredLength = new int [] {1};
			dataDisplayLocation = BarcodeTextLocation.None;

			// Value code (0) - Postage not prepaid, no ZIP+4 barcode.
			// L-1189 for details
			barcodeSymbols['A'] = new BarcodeSymbol('A', 0, new byte[] { 01, 01, 01, 05, 01, 05, 01, 01, 01});

			// Value code (1) - Prepaid reply mail with no ZIP+4 barcode
			barcodeSymbols['B'] = new BarcodeSymbol('B', 1, new byte[] { 01, 03, 01, 01, 01, 03, 01, 01, 01, 03, 01 });

			// Value code (2) - Business reply mail or Courtesy Reply Mail
			barcodeSymbols['C'] = new BarcodeSymbol('C', 2, new byte[] { 01, 01, 01, 03, 01, 03, 01, 03, 01, 01, 01 });

			// Value code (3) - Carrier Route barcoded letter or flat; also for USPTO patent applications and mixed ADC letters containing
			// only Courtesy Reply Mail and no Business Reply Mail
			barcodeSymbols['D'] = new BarcodeSymbol('D', 3, new byte[] { 01, 01, 01, 01, 01, 03, 01, 03, 01, 01, 01, 01, 01 });
		}
		#endregion
	}
}
