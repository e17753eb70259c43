/*
 * Sets up EAN-8 on the shared EAN base class and replaces its encoding, because EAN-8 has no
 * leading digit that picks a pattern row.
 */
using System.Text;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// EAN-8 Class
	/// </summary>
	public class PDFEAN8Barcode : PDFEANBarcode
	{		

		public PDFEAN8Barcode():base()
		{
		}

		public PDFEAN8Barcode(string data,double left,double top):base(data, left,top)
		{
		}

		public PDFEAN8Barcode(string data):this(data, 0, 0){}

		protected override void Initialize()
		{
			base.Initialize ();
			this.separateCheckDigit = false;
			this.splitData = true;
            this.requiredLength = new int[] { 7};
			this.groupEncodeCount = 4;
			this.groupDisplayCount = 4;
		}

		/// <summary>
		/// Returns empty, so no side digit is measured or printed left of the bars.
		/// </summary>
		protected override string GetFirstDigit()
		{		
			return "";
		}
		protected override string GetDataToEncode(string originalData)
		{			
			StringBuilder symbols = new StringBuilder();

			// The first four digits become raw values 0–9, which are the '\x0000'–'\x0009' keys.
			// The last four stay ASCII digits and use the '0'–'9' keys.
			for(int i = 0; i < 4; i++)
			{
				int val = originalData[i] - 48;
				symbols.Append((char)val);
			}

			symbols.Append(this.middleSymbol);
		
			symbols.Append(originalData.Substring(4));

			return symbols.ToString();
		}
	}
}
