/*
 * Sets up EAN-13 on the shared EAN base class, which does the checksum, encoding and drawing.
 */
namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// EAN-13 Class
	/// </summary>
	public class PDFEAN13Barcode : PDFEANBarcode
	{		

		public PDFEAN13Barcode()
		{
		}

		public PDFEAN13Barcode(string data,double left,double top):base(data, left,top)
		{
		}

		public PDFEAN13Barcode(string data):this(data, 0, 0){}

		protected override void Initialize()
		{			
			base.Initialize();
			this.separateCheckDigit = false;
			this.splitData = true;
            // Twelve data digits. With the check digit the text is 13 long, so GetDataToEncode's
            // groupSize is (13 - 1) / 2 = 6.
            this.requiredLength = new int[] { 12};
			this.groupEncodeCount = 6;
			this.groupDisplayCount = 6;
		}		
	}
}
