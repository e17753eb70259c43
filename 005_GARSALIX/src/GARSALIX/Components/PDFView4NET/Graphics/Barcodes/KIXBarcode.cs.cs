namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The PDFKixBarcode represents the Kix barcode.
	/// </summary>
	public class PDFKixBarcode : PDFRM4SCCBarcode
	{
		/// <summary>
		/// KIX reuses the RM4SCC symbols but adds no start or stop bars and no check character.
		/// </summary>
		public PDFKixBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Kix barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFKixBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Kix barcode.</param>
		public PDFKixBarcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			base.Initialize ();
			// '\0' means no start or stop symbol is drawn.
			startSymbol = '\0';
			stopSymbol = '\0';
		}

		protected internal override char[] GetCheckSumSymbols()
		{
			// KIX never appends a check character, whatever enableCheckSum is.
			return null;
		}
	}
}
