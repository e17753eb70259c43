/*
 * Draws barcodes that carry information in bar heights rather than widths. Each element is a
 * one-module bar whose vertical extent depends on its value, with one-module gaps between bars.
 * Render first works out the bar area and the room for text. It then calls DrawCharacter for each
 * symbol from GetBarcodeSymbols and finally prints the text.
 */
using BarcodeRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	public abstract class PDFHeightModulatedBarcode : PDFUnidimensionalBarcode
	{	
		public PDFHeightModulatedBarcode():base()
		{
		}
		public PDFHeightModulatedBarcode(string data,double left,double top):base(data, left,top){}
		public PDFHeightModulatedBarcode(string data):this(data,0,0){}

		protected override void Initialize()
		{
			this.enableCheckSum = true;
		}

		protected internal override void Render()
		{
			string symbols = this.GetBarcodeSymbols();
			double barcodeWidth = this.GetBarcodeWidth();
			if(barcodeWidth == 0) return;
			double fontSize = 0;
			double height2 = 0;
			double height = Height;
			// The bar area is Height minus the quiet zones. Shown text takes font.Size plus 1 of
			// it, and when the text is above, the bars start below that strip.
			double barcodeHeight = height - (topQuietZone + bottomQuietZone) * xDimension;
			double width = Width;
			double top2 = top + topQuietZone * xDimension;		
			string data = GetBarcodeText();
			if(this.dataDisplayLocation != BarcodeTextLocation.None)
			{
				fontSize = font.MeasureString(data);
				height2 = font.Size;
				barcodeHeight = barcodeHeight - height2 - 1;				

				if(this.dataDisplayLocation == BarcodeTextLocation.Above || this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded)
				{
					top2 = top + topQuietZone * xDimension + height2 + 1;
				}
			}

			if(backColor != null)
			{
				barRenderer.FillRectangle(left, top, width, height, backColor);
			}

			// Positions are relative to left, because DrawCharacter adds left. Each symbol is
			// followed by intercharacterGapSize modules.
			double barLeft = leftQuietZone * xDimension;
			double actualWidth = 0;
			for(int i = 0; i < symbols.Length; i ++)
			{
				actualWidth = DrawCharacter(symbols[i], barLeft, top2, barcodeHeight, xDimension);
				barLeft = barLeft + actualWidth + intercharacterGapSize * xDimension;
			}

			if(this.dataDisplayLocation != BarcodeTextLocation.None)
			{
				MarkerKind pos = (dataDisplayLocation == BarcodeTextLocation.Above || dataDisplayLocation == BarcodeTextLocation.AboveEmbedded) 
					? MarkerKind.Top | MarkerKind.Center : MarkerKind.Bottom | MarkerKind.Center;
				// The text is centered across the full Width, at the top or bottom of the area
				// between the quiet zones.
				barRenderer.RenderText(data, font, left, top + topQuietZone * xDimension, Width, height - (topQuietZone + bottomQuietZone) * xDimension,
					fontSize, pos, textColor, backColor);
			}
		}

		internal override double DrawCharacter(char symbol, double x, double y, double height, double moduleWidth)
		{			
			// Every barcodeSymbols entry is cast to ModulatedSymbol, so entries of another type
			// cannot be drawn here.
			ModulatedSymbol barcodeSymbol = (ModulatedSymbol)this.barcodeSymbols[symbol];

			double startX = x;
			x = left + x;
			if (barcodeSymbol != null)
			{				
				for(int i = 0; i < barcodeSymbol.GetElementWidths().Length; i++)
				{
					// The element value picks the bar's extent. 2 is full height, 1 is the lower
					// half, 3 is the top 62.5%, 0 is a 25% band starting 37.5% down, and 6 runs
					// from 37.5% to the bottom. Other values draw nothing but still take a slot.
					if(barcodeSymbol.GetElementWidths()[i] == 1)
					{
						barRenderer.FillRectangle(x + barWidthReduction / 2, y + height / 2, moduleWidth - barWidthReduction, height / 2, barColor);
					}
					if(barcodeSymbol.GetElementWidths()[i] == 2)
					{
						barRenderer.FillRectangle(x + barWidthReduction / 2, y, moduleWidth - barWidthReduction, height, barColor);
					}
					if(barcodeSymbol.GetElementWidths()[i] == 3)
					{
						barRenderer.FillRectangle(x + barWidthReduction / 2, y, moduleWidth - barWidthReduction, .625 * height, barColor);
					}
					if(barcodeSymbol.GetElementWidths()[i] == 0)
					{
						barRenderer.FillRectangle(x + barWidthReduction / 2, y + .375 * height, moduleWidth - barWidthReduction, .25 * height, barColor);
					}
					if(barcodeSymbol.GetElementWidths()[i] == 6)
					{
						barRenderer.FillRectangle(x + barWidthReduction / 2, y + .375 * height, moduleWidth - barWidthReduction, .625 * height, barColor);
					}

					// Each element takes one module plus a one-module gap, except after the last,
					// so n elements span 2n − 1 modules. Example: 5 elements return 9 ×
					// moduleWidth.
					x += moduleWidth;
					if (i != barcodeSymbol.GetElementWidths().Length - 1)
						x += moduleWidth;
				}
			}
			return x - left - startX;
		}
	}
}
