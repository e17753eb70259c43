using System.Drawing;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFISSNBarcode represents the ISSN barcode.
    /// </summary>
    public class PDFISSNBarcode : PDFEANBarcode
	{
		public PDFISSNBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the ISSN barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFISSNBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the ISSN barcode.</param>
		public PDFISSNBarcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			base.Initialize ();
			separateCheckDigit = false;
			splitData = true;
			// Nine digits follow the "977" prefix, so with the check digit the code is 13 digits.
			requiredLength = new int[] {9};
			groupEncodeCount = 6;
			groupDisplayCount = 6;
		}

		protected override string GetDataPrefix()
		{
			// Every ISSN code starts with this fixed prefix ahead of the user's data.
			return GLOBAL_PREFIX;
		}

		private const string GLOBAL_PREFIX = "977"; 
	}
}
