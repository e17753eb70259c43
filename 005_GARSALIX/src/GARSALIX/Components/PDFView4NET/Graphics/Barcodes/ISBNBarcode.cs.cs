using System.Drawing;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFISBNBarcode represents the ISBN barcode.
    /// </summary>
    public class PDFISBNBarcode : PDFEANBarcode
	{
		public PDFISBNBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the ISBN barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFISBNBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the ISBN barcode.</param>
		public PDFISBNBarcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			base.Initialize ();
			// The check digit is not split off in the printed text.
			separateCheckDigit = false;
			splitData = true;
			// Nine digits follow the "978" prefix; the EAN base adds the check digit, so the code
			// is 13 digits.
			requiredLength = new int[] {9};
			groupEncodeCount = 6;
			groupDisplayCount = 6;
		}

		protected override string GetDataPrefix()
		{
			// Every ISBN code starts with this fixed prefix ahead of the user's data.
			return GLOBAL_PREFIX;
		}

		private const string GLOBAL_PREFIX = "978"; 
	}
}
