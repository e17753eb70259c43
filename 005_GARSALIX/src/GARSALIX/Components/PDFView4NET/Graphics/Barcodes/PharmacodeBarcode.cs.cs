using System.Drawing;
using System.Text;
using BarcodeRendering;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// The PDFPharmacodeBarcode represents the Pharmacode barcode.
	/// This barcode compute at encoding data, extent of the barcode is undefined.
    /// </summary>
	public class PDFPharmacodeBarcode : PDFUnidimensionalBarcode
	{
		protected double wideToNarrowRatio;

		public PDFPharmacodeBarcode()
			: base()
		{
		}
		
		/// <summary>
		/// Construct client representation.
		/// </summary>
		/// <param name="data">Gets or sets the barcode's data.</param>
		/// <param name="left">Gets or sets the barcode's left position.</param>
		/// <param name="top">Gets or sets the barcode's top position.</param>
		public PDFPharmacodeBarcode(string data, double left, double top)
			: this ()
		{
			this.Data	= data;
			this.left	= left;
			this.top	= top;
		}

		/// <param name="data">Specifies the data to be encoded in the Pharmacode barcode.</param>
		public PDFPharmacodeBarcode(string data)
			: this (data, 0, 0)
		{
		}

		/// <summary>
		/// Get or set the wide to narrow ratio.
		/// </summary>
		public double WideToNarrowRatio
		{
			get {return wideToNarrowRatio;}
			set {wideToNarrowRatio = value;}
		}

		/// <summary>
		/// Get or set the gap size between bars.
		/// </summary>
		public double BarSpacing
		{
			// The gap between bars is stored in intercharacterGapSize, so this property and the
			// base class use the same field.
			get {return intercharacterGapSize;}
			set {intercharacterGapSize = value;}
		}

		// Default initialize
		protected override void Initialize()
		{
			startSymbol = '\0';
			stopSymbol = '\0';
			// Default bar width and gap for Pharmacode; the wide bar is three times the narrow
			// width.
			xDimension = (double) 1.44f;
			wideToNarrowRatio = 3;
			intercharacterGapSize = (double) 2.8f;
			allowedSymbols = "0123456789";

			//  barcodeSymbols  
			barcodeSymbols['0'] = new BarcodeSymbol('0', 0, new byte[] {3});
			barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[] {1});
		}

		internal override double DrawCharacter(char symbolChar, double x, double y, double height,
			double barWidth)
		{
			BarcodeSymbol symbol = (BarcodeSymbol) barcodeSymbols[symbolChar];
			double leftPos = x;
			// The bar is drawn at the absolute x, while the returned width is measured in the
			// caller's coordinates.
			x += left;

			if (symbol.method_2()[0] > 1)
			{
				barRenderer.method_2(x + barWidthReduction / 2, y, barWidth * 
					wideToNarrowRatio - barWidthReduction, height, barColor);
				x += barWidth * wideToNarrowRatio;
			}
			else
			{
				barRenderer.method_2(x + barWidthReduction / 2, y, barWidth - 
					barWidthReduction, height, barColor);
				x += barWidth;
			}

			// Returns only the width advanced by this bar, in the same units as barWidth.
			return (x - this.left - leftPos);
		}

		/// <summary>
		/// Pharmacode encoding: the number is turned into a string of bar digits (even numbers give
		/// 0, odd give 1), built from the right, reducing with (n-2)/2 or (n-1)/2. Example: 4 gives
		/// "0", then 1 gives "1", so the result is "10".
		/// </summary>
		protected override string GetDataToEncode(string originalData)
		{
			StringBuilder pharmacode = new StringBuilder();
			// Relies on ValidateData having limited the input to 3..131070; other inputs can throw
			// or give an empty string.
			int number = int.Parse(originalData);

			while (number != 0)
			{
				if ((number % 2) == 0)
				{
					pharmacode.Insert(0, "0");
					number = (number - 2) / 2;
				}
				else
				{
					pharmacode.Insert(0, "1");
					number = (number - 1)/2;
				}
			}

			return pharmacode.ToString();
		}

		protected internal override bool ValidateData(string rawData)
		{
			bool result;

			if (result = base.ValidateData(rawData))
			{
				int number = int.Parse(rawData);
				// The range 3..131070 keeps the result between 2 and 16 bars.
				result = number >= 3 && number <= 131070;
			}

			return result;
		}
	}
}
