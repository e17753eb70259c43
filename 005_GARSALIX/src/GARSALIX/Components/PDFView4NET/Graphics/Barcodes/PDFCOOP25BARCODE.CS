using System.Resources;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Represents a COOP 25 barcode in Adobe PDF document.
	/// </summary>
	public class PDFCOOP25Barcode: PDFCode25Barcode
	{
		#region CONSTRUCTORS
		/// <summary>
		/// Creates an instance of <see cref="GARSALIX.Components.PDFView4NET.Graphics.Barcodes.PDFCOOP25Barcode"/> class.
		/// </summary>
		public PDFCOOP25Barcode():base()
		{
		}

		/// <summary>
		/// Creates an instance of <see cref="GARSALIX.Components.PDFView4NET.Graphics.Barcodes.PDFCOOP25Barcode"/> class.
		/// </summary>
		/// <param name="data">This value is to be encoded into the barcode.</param>
		/// <param name="left">Left position in the points.</param>
		/// <param name="top">Top position in the points.</param>
		public PDFCOOP25Barcode(string data, double left, double top): base(data, left, top)
		{
		}

		/// <summary>
		/// Creates an instance of <see cref="GARSALIX.Components.PDFView4NET.Graphics.Barcodes.PDFCOOP25Barcode"/> class.
		/// </summary>
		/// <param name="data">This value is to be encoded into the barcode.</param>
		public PDFCOOP25Barcode(string data) : this(data, 0, 0)
		{			
		}

		#endregion

		#region PRIVATES

		/// <summary>
		/// Inits private vars.
		/// </summary>
		protected override void Initialize()
		{
			startSymbol='þ';
			stopSymbol='ÿ';
			allowedSymbols="0123456789";
			wideToNarrowRatio = 2;

			barcodeSymbols['0']=new BarcodeSymbol('0',0,new byte[]{2,2,1,1,1});
			barcodeSymbols['1']=new BarcodeSymbol('1',1,new byte[]{1,1,1,2,2});
			barcodeSymbols['2']=new BarcodeSymbol('2',2,new byte[]{1,1,2,1,2});
			barcodeSymbols['3']=new BarcodeSymbol('3',3,new byte[]{1,1,2,2,1});
			barcodeSymbols['4']=new BarcodeSymbol('4',4,new byte[]{1,2,1,1,2});
			barcodeSymbols['5']=new BarcodeSymbol('5',5,new byte[]{1,2,1,2,1});
			barcodeSymbols['6']=new BarcodeSymbol('6',6,new byte[]{1,2,2,1,1});
			barcodeSymbols['7']=new BarcodeSymbol('7',7,new byte[]{2,1,1,1,2});
			barcodeSymbols['8']=new BarcodeSymbol('8',8,new byte[]{2,1,1,2,1});
			barcodeSymbols['9']=new BarcodeSymbol('9',9,new byte[]{2,1,2,1,1});
			
			barcodeSymbols['þ']=new BarcodeSymbol('þ',0,new byte[]{2,1,2});//start
  
			barcodeSymbols['ÿ']=new BarcodeSymbol('ÿ',0,new byte[]{1,2,2});//stop
		}
		#endregion
	}
}
