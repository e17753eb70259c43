namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The PDFSingaporePostBarcode represents the Singapore Post barcode.
	/// </summary>
	public class PDFSingaporePostBarcode : PDFRM4SCCBarcode
	{
		/// <summary>
		/// Uses the RM4SCC symbols, start and stop bars and check character without change.
		/// </summary>
		public PDFSingaporePostBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Singapore Post barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFSingaporePostBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the Singapore Post barcode.</param>
		public PDFSingaporePostBarcode(string data)
			: this(data, 0, 0)
		{
		}
	}
}
