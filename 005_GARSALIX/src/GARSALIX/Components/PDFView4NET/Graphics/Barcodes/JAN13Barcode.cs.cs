using System.Drawing;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFJAN13Barcode represents the JAN13 barcode.
    /// </summary>
    public class PDFJAN13Barcode : PDFEANBarcode
	{
		public PDFJAN13Barcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the JAN13 barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFJAN13Barcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the JAN13 barcode.</param>
		public PDFJAN13Barcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			base.Initialize ();
			separateCheckDigit = false;
			splitData = true;
			// Ten digits here because the prefix "49" is only two digits; 2 + 10 + check digit =
			// 13.
			requiredLength = new int[] {10};
			groupEncodeCount = 6;
			groupDisplayCount = 6;
		}

		protected override string GetDataPrefix()
		{
			// Every JAN13 code starts with this two-digit prefix ahead of the user's data.
			return GLOBAL_PREFIX;
		}

		private const string GLOBAL_PREFIX = "49"; 
	}
}
