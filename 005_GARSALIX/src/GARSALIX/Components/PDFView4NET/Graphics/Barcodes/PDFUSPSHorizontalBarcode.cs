using BarcodeRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// USPS barcode drawn with horizontal bars stacked down the page; xDimension is the bar
	/// thickness and yDimension its length.
	/// </summary>
	public class PDFUSPSHorizontalBarcode : PDFUnidimensionalBarcode
	{
		#region Constructors

		public PDFUSPSHorizontalBarcode()
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="data">1 binary digits representing the customer ID and the service type requested </param>
		/// <param name="left">X coordinate where barcode will be rendered</param>
		/// <param name="top">Y coordinate where barcode will be rendered</param>
		public PDFUSPSHorizontalBarcode(string data, double left, double top)
			: this()
		{
			Data = data;
			this.left = left;
			this.top = top;
		}

		/// <summary>
		/// 0,0 top left corner coordinates are selected
		/// </summary>
		/// <param name="data">1 binary digits representing the customer ID and the service type requested </param>
		public PDFUSPSHorizontalBarcode(string data)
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
			// Quiet zones count in xDimension units on every side.
			leftQuietZone = topQuietZone = rightQuietZone = bottomQuietZone = 1;
			stopSymbol = 'E';
			dataDisplayLocation = BarcodeTextLocation.None;
			allowedSymbols = "1";
			xDimension = 9f;
			yDimension = 72f;
			intercharacterGapSize = 0;
			barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[] { 01, 01 });
			barcodeSymbols['E'] = new BarcodeSymbol('E', 1, new byte[] { 01 });
		}

		protected override double GetActualWidth()
		{
			// Width is the bar length plus top and bottom quiet zones, e.g. 72 + 2 * 9 = 90 with
			// the defaults, plus the font size when text sits above or below.
			var w = yDimension + (topQuietZone + bottomQuietZone) * xDimension;
			if (dataDisplayLocation == BarcodeTextLocation.Above || dataDisplayLocation == BarcodeTextLocation.Below)
			{
				if (font != null)
					w += font.Size;
			}
			return w;
		}

		protected override double GetActualHeight()
		{
			// for horizontal barcode width of bar is stored in yDimension
			// by analogy with vertical barcode height of bar should be
			// calculated as barcode data length * 2 * xDimension
			return GetBarcodeWidth() * xDimension;
		}

		/// <summary>
		/// Draws the background, then one bar per symbol going down two xDimension steps each (bar
		/// plus equal gap), then the text.
		/// </summary>
		internal protected override void Render()
		{
			string barcodeSymbols = GetBarcodeSymbols();
			double actualWidth = GetActualWidth();

			if (actualWidth == 0)
				return;

			double zoomYticketedDeltaH = 0;
			double zoomYticketedDelta = 0;

			double actualHeight = Height;
			double actualWidthDoc = Width;

			// there is no scaling happening anymore
			double actualTop = (top + topQuietZone * xDimension);

			// calculate string size first because if there is any error
			// with text coordinates or size then program should not even start
			// rendering barcode because it'll be left incomplete
			string dataText = GetBarcodeText();

			if (dataDisplayLocation != BarcodeTextLocation.None)
			{
				// Text is measured before any drawing so a font error stops rendering before a
				// partial barcode is left on the page.
				zoomYticketedDelta = font.MeasureString(dataText);
				zoomYticketedDeltaH = font.Size;
			}

			// with quiet zones background is a bit bigger
			// this happens before calculations with quiet zones
			if (backColor != null)
			{
				// Background covers the full size including quiet zones, so it is drawn before the
				// height is reduced.
				barRenderer.method_2(left, top, actualWidthDoc, actualHeight, backColor);
			}

			// adjust height after drawing back rectangle
			actualHeight -= (topQuietZone + bottomQuietZone) * xDimension;

			// Need to calculate again
			if (dataDisplayLocation != BarcodeTextLocation.None)
			{
				if ((dataDisplayLocation == BarcodeTextLocation.Above) ||
					(dataDisplayLocation == BarcodeTextLocation.Below))
				{
					if (dataDisplayLocation == BarcodeTextLocation.Above)
						// shift below text up
						actualTop += zoomYticketedDeltaH + 1;
				}
			}

			double actualLeft = left + leftQuietZone * xDimension;

			for (int i = 0; i < barcodeSymbols.Length; i++)
			{
				barRenderer.method_2(actualLeft, actualTop, yDimension, xDimension, barColor);

				actualTop += 2 * xDimension;
			}

			// Render restricted text last
			if (dataDisplayLocation != BarcodeTextLocation.None)
			{
				var align = (dataDisplayLocation == BarcodeTextLocation.Above) ||
					 (dataDisplayLocation == BarcodeTextLocation.AboveEmbedded)
							  ? MarkerKind.TopCenter
							  : MarkerKind.BottomCenter;

				barRenderer.method_3(dataText, font, left, top + topQuietZone * xDimension, actualWidth, actualHeight, zoomYticketedDelta,
					align, textColor, backColor);
			}

		}

		/// <summary>
		/// substitutes each symbol in barcodeData with valid symbol
		/// using class initialized references
		/// </summary>
		/// <param name="originalData">barcode data to convert to barcode symbols</param>
		/// <returns>barcode symbols</returns>
		protected override string GetDataToEncode(string originalData)
		{
			// One bar per data character except the last, whose place is taken by the 'E' stop
			// symbol.
			return new string('1', originalData.Length - 1);


		}

		#endregion
	}
}
