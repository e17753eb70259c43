/*
 * Draws EAN-family barcodes. It builds the readable text from an optional prefix, the data and a
 * mod-10 check digit. It turns that text into keys of the barcodeSymbols table, then paints the
 * bars, the digit groups and an optional 2- or 5-digit supplement. Subclasses set lengths and
 * grouping in Initialize, and may override GetFirstDigit, GetDataToEncode or GetDataPrefix. Render
 * hands plain text layouts to the base renderer. For embedded text it draws each symbol itself
 * through DrawCharacter, shortening data bars so the digit groups sit inside the bar area. The
 * width and height methods add room for side digits, text and the supplement.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using BarcodeRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Base class for EAN barcodes.
	/// </summary>
	public abstract class PDFEANBarcode : PDFUnidimensionalBarcode
	{		
		/// <summary>
		/// Optional add-on digits, checked by the Supplement setter. Null or empty means no
		/// supplement is measured or drawn.
		/// </summary>
		protected string supplement;		
		protected BarcodeTextLocation supplementDisplayLocation;
		/// <summary>
		/// Bar height of the supplement, which RenderSupplement uses in place of yDimension.
		/// </summary>
		protected double supplementYDimension;
		
		/// <summary>
		/// Fraction of a module by which DrawCharacter shifts bar edges for a fixed list of
		/// symbols. Zero leaves all bars unchanged.
		/// </summary>
		private double barReductionFactor;

		/// <summary>
		/// Encoded digits per half. The text layout multiplies it by digitWidth to size each
		/// group's box.
		/// </summary>
		protected int groupEncodeCount;
		/// <summary>
		/// Number of text characters printed in the first group.
		/// </summary>
		protected int groupDisplayCount;

		/// <summary>
		/// Modules per encoded digit; Initialize sets it to 7.
		/// </summary>
		int digitWidth;

		/// <summary>
		/// When true, the check digit is printed to the right of the bars instead of inside the
		/// second group.
		/// </summary>
		protected bool separateCheckDigit;
		/// <summary>
		/// When true, the text is printed as two groups and the middle symbol keeps full-length
		/// bars.
		/// </summary>
		protected bool splitData;
		protected char middleSymbol;

		/// <summary>
		/// Indexed by the first digit. For each left-half position, 0 keeps the digit's value and
		/// 16 moves it to the '\x0010'–'\x0019' key set.
		/// </summary>
		byte[][] lhsPattern;
		/// <summary>
		/// Offset rows for supplements. The 4-row table serves 2-digit add-ons, indexed by value
		/// mod 4. The 10-row table serves 5-digit add-ons, indexed by the weighted sum mod 10.
		/// </summary>
		byte[][] supplementPatternFirst;
		byte[][] supplementPatternSecond;

		/// <summary>
		/// Gap in modules between the main bars and the supplement.
		/// </summary>
		double supplementSeparatorSize;


		public PDFEANBarcode():base()
		{
		}

		public PDFEANBarcode(string data,double left,double top):base(data, left,top){}

		public PDFEANBarcode(string data):this(data,0,0){}
		
		public string Supplement
		{
			get
			{
				return supplement;
			}
			set
			{
				// Null and empty are stored as they are and turn the add-on off. Otherwise every
				// character must be in allowedSymbols and the length must be 2 or 5; if not,
				// ArgumentOutOfRangeException is thrown before the field changes.
				if(value != null && value.Length > 0)
				{
					for(int i = 0; i < value.Length; i++)
					{
						if(allowedSymbols.IndexOf(value[i]) == -1) throw new ArgumentOutOfRangeException("Supplement","Supplement contains characters that are not accepted by the barcode specification");
					}
					if(value.Length != 2 && value.Length != 5) throw new ArgumentOutOfRangeException("Supplement","Supplement length must be 2 or 5 digits.");
				}
				supplement = value;
			}
		}

		public BarcodeTextLocation SupplementDisplayLocation
		{
			get
			{
				return supplementDisplayLocation;
			}
			set
			{
				supplementDisplayLocation = value;
			}
		}

		public double SupplementYDimension
		{
			get
			{
				return supplementYDimension;
			}
			set
			{
				if(value <= 0)
				{
					throw new ArgumentOutOfRangeException("SupplementYDimension", "SupplementYDimension can not be less than or equal to zero.");
				}
				supplementYDimension = value;
			}
		}

		public double BarReductionFactor
		{
			get
			{
				return barReductionFactor;
			}
			set
			{
				barReductionFactor = value;
			}
		}


		/// <summary>
		/// Sets the EAN defaults: text embedded below the bars and supplement text above. The
		/// EAN-13 and EAN-8 subclasses call this first and then set their lengths and grouping.
		/// </summary>
		protected override void Initialize()
		{
			digitWidth = 7;
			supplementSeparatorSize = 10;
			font.Size = 8;
			// The start, middle and stop guards use these private-use characters as keys, so they
			// never clash with digit keys.
			startSymbol = '\u00FD';
			middleSymbol = '\u00FE';
			stopSymbol = '\u00FF';
			allowedSymbols = "0123456789";
			// Symbols abut with no gap, so DrawCharacter advances only by pattern widths.
			intercharacterGapSize = 0;
			enableCheckSum = true;
			displayCheckSum = true;
			dataDisplayLocation = BarcodeTextLocation.BelowEmbedded;
			supplementDisplayLocation = BarcodeTextLocation.Above;
			lhsPattern = new byte[10][];
			lhsPattern[0] = new byte[6];
			lhsPattern[1] = new byte[6]{0, 0, 16, 0, 16, 16};
			lhsPattern[2] = new byte[6]{0, 0, 16, 16, 0, 16};
			lhsPattern[3] = new byte[6]{0, 0, 16, 16, 16, 0};
			lhsPattern[4] = new byte[6]{0, 16, 0, 0, 16, 16};
			lhsPattern[5] = new byte[6]{0, 16, 16, 0, 0, 16};
			lhsPattern[6] = new byte[6]{0, 16, 16, 16, 0, 0};
			lhsPattern[7] = new byte[6]{0, 16, 0, 16, 0, 16};
			lhsPattern[8] = new byte[6]{0, 16, 0, 16, 16, 0};
			lhsPattern[9] = new byte[6]{0, 16, 16, 0, 16, 0};

			supplementPatternFirst = new byte[4][];
			supplementPatternFirst[0] = new byte[2];
			supplementPatternFirst[1] = new byte[2]{0, 16};
			supplementPatternFirst[2] = new byte[2]{16, 0};
			supplementPatternFirst[3] = new byte[2]{16, 16};

			supplementPatternSecond = new byte[10][];
			supplementPatternSecond[0] = new byte[5]{16, 16, 0, 0, 0};
			supplementPatternSecond[1] = new byte[5]{16, 0, 16, 0, 0};
			supplementPatternSecond[2] = new byte[5]{16, 0, 0, 16, 0};
			supplementPatternSecond[3] = new byte[5]{16, 0, 0, 0, 16};
			supplementPatternSecond[4] = new byte[5]{0, 16, 16, 0, 0};
			supplementPatternSecond[5] = new byte[5]{0, 0, 16, 16, 0};
			supplementPatternSecond[6] = new byte[5]{0, 0, 0, 16, 16};
			supplementPatternSecond[7] = new byte[5]{0, 16, 0, 16, 0};
			supplementPatternSecond[8] = new byte[5]{0, 16, 0, 0, 16};
			supplementPatternSecond[9] = new byte[5]{0, 0, 16, 0, 16};
			
			// The keys '\x0000'–'\x0009' and '\x0010'–'\x0019' (digit value plus 0 or 16) serve
			// the left half and the supplement. The keys '0'–'9' serve the right half. Patterns
			// that begin with a zero width start with a space, because DrawCharacter draws nothing
			// for a zero-width element.
			this.barcodeSymbols['\x0000'] = new BarcodeSymbol('\x0000', 0, new byte[]{0, 3, 2, 1, 1});
			this.barcodeSymbols['\x0001'] = new BarcodeSymbol('\x0001', 1, new byte[]{0, 2, 2, 2, 1});
			this.barcodeSymbols['\x0002'] = new BarcodeSymbol('\x0002', 2, new byte[]{0, 2, 1, 2, 2});
			this.barcodeSymbols['\x0003'] = new BarcodeSymbol('\x0003', 3, new byte[]{0, 1, 4, 1, 1});
			this.barcodeSymbols['\x0004'] = new BarcodeSymbol('\x0004', 4, new byte[]{0, 1, 1, 3, 2});
			this.barcodeSymbols['\x0005'] = new BarcodeSymbol('\x0005', 5, new byte[]{0, 1, 2, 3, 1});
			this.barcodeSymbols['\x0006'] = new BarcodeSymbol('\x0006', 6, new byte[]{0, 1, 1, 1, 4});
			this.barcodeSymbols['\x0007'] = new BarcodeSymbol('\x0007', 7, new byte[]{0, 1, 3, 1, 2});
			this.barcodeSymbols['\x0008'] = new BarcodeSymbol('\x0008', 8, new byte[]{0, 1, 2, 1, 3});
			this.barcodeSymbols['\x0009'] = new BarcodeSymbol('\x0009', 9, new byte[]{0, 3, 1, 1, 2});
			this.barcodeSymbols['\x0010'] = new BarcodeSymbol('\x0010', 0, new byte[]{0, 1, 1, 2, 3});
			this.barcodeSymbols['\x0011'] = new BarcodeSymbol('\x0011', 1, new byte[]{0, 1, 2, 2, 2});
			this.barcodeSymbols['\x0012'] = new BarcodeSymbol('\x0012', 2, new byte[]{0, 2, 2, 1, 2});
			this.barcodeSymbols['\x0013'] = new BarcodeSymbol('\x0013', 3, new byte[]{0, 1, 1, 4, 1});
			this.barcodeSymbols['\x0014'] = new BarcodeSymbol('\x0014', 4, new byte[]{0, 2, 3, 1, 1});
			this.barcodeSymbols['\x0015'] = new BarcodeSymbol('\x0015', 5, new byte[]{0, 1, 3, 2, 1});
			this.barcodeSymbols['\x0016'] = new BarcodeSymbol('\x0016', 6, new byte[]{0, 4, 1, 1, 1});
			this.barcodeSymbols['\x0017'] = new BarcodeSymbol('\x0017', 7, new byte[]{0, 2, 1, 3, 1});
			this.barcodeSymbols['\x0018'] = new BarcodeSymbol('\x0018', 8, new byte[]{0, 3, 1, 2, 1});
			this.barcodeSymbols['\x0019'] = new BarcodeSymbol('\x0019', 9, new byte[]{0, 2, 1, 1, 3});

			this.barcodeSymbols['0'] =  new BarcodeSymbol('0', 0, new byte[]{3, 2, 1, 1});
			this.barcodeSymbols['1'] = new BarcodeSymbol('1', 1, new byte[]{2, 2, 2, 1});
			this.barcodeSymbols['2'] = new BarcodeSymbol('2', 2, new byte[]{2, 1, 2, 2});
			this.barcodeSymbols['3'] = new BarcodeSymbol('3', 3, new byte[]{1, 4, 1, 1});
			this.barcodeSymbols['4'] = new BarcodeSymbol('4', 4, new byte[]{1, 1, 3, 2});
			this.barcodeSymbols['5'] = new BarcodeSymbol('5', 5, new byte[]{1, 2, 3, 1});
			this.barcodeSymbols['6'] = new BarcodeSymbol('6', 6, new byte[]{1, 1, 1, 4});
			this.barcodeSymbols['7'] = new BarcodeSymbol('7', 7, new byte[]{1, 3, 1, 2});
			this.barcodeSymbols['8'] = new BarcodeSymbol('8', 8, new byte[]{1, 2, 1, 3});
			this.barcodeSymbols['9'] = new BarcodeSymbol('9', 9, new byte[]{3, 1, 1, 2});

			this.barcodeSymbols['\u00F0'] = new BarcodeSymbol('\u00F0', 0, new byte[]{1, 1, 2});
			this.barcodeSymbols['\u00F1'] = new BarcodeSymbol('\u00F1', 1, new byte[]{0, 1, 1});
			this.barcodeSymbols['\u00FD'] = new BarcodeSymbol('\u00FD', 0, new byte[]{1, 1, 1});
			this.barcodeSymbols['\u00FE'] = new BarcodeSymbol('\u00FE', 0, new byte[]{0, 1, 1, 1, 1, 1});
			this.barcodeSymbols['\u00FF'] = new BarcodeSymbol('\u00FF', 0, new byte[]{1, 1, 1});

		}

		/// <summary>
		/// The side digit printed left of the bars. It is taken from the full text, so any prefix
		/// counts.
		/// </summary>
		protected virtual string GetFirstDigit()
		{
			string strData = GetBarcodeText();
			return strData.Substring(0, 1);
		}

		/// <summary>
		/// Adds side-digit room only for embedded text. On the left it adds the first digit's
		/// width. On the right it adds the separate check digit's width, or else the first digit's
		/// width again. Then it adds the supplement width. Example: embedded text, no separate
		/// check digit and first digit '4' add MeasureString("4") twice.
		/// </summary>
		protected override double GetActualWidth()
		{			
			double width = base.GetActualWidth();

			if(this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded || dataDisplayLocation == BarcodeTextLocation.BelowEmbedded)
			{
				string firstDigit = GetFirstDigit();
				if(firstDigit.Length > 0)
				{
					width += font.MeasureString(firstDigit);
				}

				if(this.separateCheckDigit)
				{
					char[] checkSumSymbols = GetCheckSumSymbols();
					width += font.MeasureString(new string(checkSumSymbols));
				}
				else if(firstDigit.Length > 0)
				{
					width += font.MeasureString(firstDigit);
				}		
			}			

			width += GetSupplementWidth();			
			return width;
		}

		/// <summary>
		/// Bar height plus the top and bottom quiet zones. Text above or below adds a full font
		/// size, while embedded text adds half, because Render shortens data bars by the other
		/// half.
		/// </summary>
		protected override double GetActualHeight()
		{
			double height = this.yDimension + (topQuietZone + bottomQuietZone) * xDimension;
			if(this.dataDisplayLocation != BarcodeTextLocation.None)
			{				
				double fontHeight = font.Size;
				if(this.dataDisplayLocation == BarcodeTextLocation.Above || dataDisplayLocation == BarcodeTextLocation.Below)
				{
					height += fontHeight;
				}
				if(this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded || dataDisplayLocation == BarcodeTextLocation.BelowEmbedded)
				{
					height += fontHeight / 2;
				}                
			}
			return height;
		}

		protected internal override char[] GetCheckSumSymbols()
		{
			return GetCheckSumSymbols(data);
		}


		/// <summary>
		/// Mod-10 check digit over prefix plus data, weighting digits 3, 1, 3, … from the right.
		/// Example: "000000000001" sums to 1 × 3 = 3, giving 10 − 3 = 7. A sum ending in 0 gives
		/// '0'.
		/// </summary>
		protected char[] GetCheckSumSymbols(string data)
		{
			char[] symbols = new char[1];
			int sum = 0;

			bool even = true;
			string dataWithPrefix = GetDataPrefix() + data;
			for(int j = dataWithPrefix.Length - 1; j >= 0; j --)
			{
				int multiplier = (even) ? 3 : 1;
				int tempDigit = dataWithPrefix[j] - 48;
				
				sum += tempDigit * multiplier;
				even = !even;
			}
			if(sum % 10 == 0)
			{
				symbols[0] = '0';
			}
			else
			{
				symbols[0] = (char)(48 + (10 - sum % 10));
			}

			return symbols;
		}

		/// <summary>
		/// Returns prefix, data and, when enableCheckSum is set, the check digit. The encoding, the
		/// printed groups and GetFirstDigit all read this string.
		/// </summary>
		protected override string GetBarcodeText()
		{								
			char[] checkSumSymbols = null;
			string checkSum = "";
			if(enableCheckSum)
			{
				checkSumSymbols = GetCheckSumSymbols();
				for(int i = 0; i < checkSumSymbols.Length; i++)
				{
					checkSum += checkSumSymbols[i];
				}
			}
			return GetDataPrefix() + data + checkSum;
		}

		protected virtual string GetDataPrefix()
		{
			return "";
		}

		protected override string GetBarcodeSymbols()
		{
			string startSymbols = startSymbol != 0 && displayStartStopSymbols ? new string(startSymbol, 1) : "";
			string stopSymbols = stopSymbol != 0 && displayStartStopSymbols ? new string(stopSymbol, 1) : "";

			string barcode = this.GetBarcodeText();

			string symbols = startSymbols + GetDataToEncode(barcode) + stopSymbols;
			return symbols;
		}

		/// <summary>
		/// Builds symbol keys from the full text. The first digit picks an lhsPattern row and is
		/// not encoded itself. The next groupSize digits become their value plus 0 or 16 from that
		/// row, followed by the middle guard, then the rest as '0'–'9' keys. Example:
		/// "4006381333931" uses row 4 {0,16,0,0,16,16}, giving the left half
		/// '\x0000','\x0010','\x0006','\x0003','\x0018','\x0011' and the right half "333931".
		/// </summary>
		protected override string GetDataToEncode(string originalData)
		{			
			StringBuilder symbols = new StringBuilder();
			int firstDigit = originalData[0] - 48;
			byte[] firstGroupPattern = lhsPattern[firstDigit];
			int groupSize = (originalData.Length - 1) / 2;
			for(int i = 1; i <= groupSize; i++)
			{
				int val = originalData[i] - 48;
				val += firstGroupPattern[i - 1];
				symbols.Append((char)val);
			}

			symbols.Append(this.middleSymbol);
		
			symbols.Append(originalData.Substring(groupSize + 1));

			return symbols.ToString();

		}		

		/// <summary>
		/// A 2-digit add-on gives its value mod 4; for example "13" gives 1. A 5-digit add-on gives
		/// 3 × (d1+d3+d5) + 9 × (d2+d4), mod 10; for example "52495" gives 42 + 99 = 141, so 1. The
		/// result indexes the matching supplement pattern table.
		/// </summary>
		private int CalculateSupplementCheckSumDigit()
        {
			int digit = 0;
			if(supplement.Length == 2)
			{
				int supDigit = Int32.Parse(supplement);
				digit = supDigit % 4;
			}
            if (supplement.Length == 5)
            {
				int d1 = supplement[0] - 48;
				int d2 = supplement[1] - 48;
				int d3 = supplement[2] - 48;
				int d4 = supplement[3] - 48;
				int d5 = supplement[4] - 48;
				int odd = (d1 + d3 + d5) * 3;
				int even = (d2 + d4) * 9;
				digit = (odd + even) % 10;
			}

			return digit;
		}

		private string GetSupplementDataToEncode()
		{
			StringBuilder symbols = new StringBuilder();
			symbols.Append('\u00F0');

			int checkSumDigit = CalculateSupplementCheckSumDigit();
			byte[] checkSumPattern = supplement.Length == 2 ? this.supplementPatternFirst[checkSumDigit] : this.supplementPatternSecond[checkSumDigit];

			for(int i = 0; i < supplement.Length; i++)
			{
				int val = supplement[i] - 48;
				val += checkSumPattern[i];
				symbols.Append((char)val);
				if(i != supplement.Length - 1)
					symbols.Append('\u00F1');
			}
			return symbols.ToString();

		}

		/// <summary>
		/// Zero without a supplement. Otherwise it sums each supplement symbol's GetBarWidth(1),
		/// then adds the separator gap and the right quiet zone, all scaled by xDimension.
		/// </summary>
		private double GetSupplementWidth()
		{
			double res = 0;
			if(supplement != null && supplement.Length > 0)
			{
				string supSymbols = GetSupplementDataToEncode();
				for(int i = 0; i < supSymbols.Length; i++)
				{
					BarcodeSymbol barcodeSymbol = (BarcodeSymbol)this.barcodeSymbols[supSymbols[i]];
					res += barcodeSymbol.GetBarWidth(1) * xDimension;
				}
				res += supplementSeparatorSize * xDimension + rightQuietZone * xDimension;
			}
			return res;
		}

		/// <summary>
		/// For text that is not embedded, drawing is left to base.Render and only the supplement is
		/// drawn here. For embedded text it draws the background, bars, side digit, digit groups,
		/// an optional separate check digit and the supplement, in that order.
		/// </summary>
		protected internal override void Render()
		{
			double xDimension = this.xDimension;
			double yDimension = this.yDimension;
			double height = this.GetActualHeight();
			double width = this.Width;
			double textHeight = 0;
			double textSize = 0;
			
			string barcode = this.GetBarcodeText();			

			
			textSize = font.MeasureString(barcode);
			textHeight = font.Size;
	
			if(this.dataDisplayLocation != BarcodeTextLocation.AboveEmbedded && this.dataDisplayLocation != BarcodeTextLocation.BelowEmbedded)
			{
				base.Render();	
				RenderSupplement(height - (topQuietZone + bottomQuietZone) * xDimension, textHeight);
				return;
			}

			string symbols = this.GetBarcodeSymbols();
			double barcodeWidth = this.GetBarcodeWidth();
			// Nothing is drawn when the bars have no width.
			if(barcodeWidth == 0) return;

			double barcodeTop = top + topQuietZone * xDimension;

			if(backColor != null)
			{
				barRenderer.FillRectangle(left, top, width, height, backColor);
			}

			// From here on, height is the area between the quiet zones and serves as the text box
			// height.
			height -= (topQuietZone + bottomQuietZone) * xDimension;

			double firstDigitWidth = font.MeasureString(GetFirstDigit());
			double checkSumWidth = 0;
			if(separateCheckDigit)
			{
				char[] checkSumSymbols = GetCheckSumSymbols();
				checkSumWidth = font.MeasureString(new string(checkSumSymbols));
			}
			// DrawCharacter adds left itself, so these x positions are relative to left and begin
			// after the side digit and the left quiet zone.
			double barcodeLeft = firstDigitWidth + leftQuietZone * xDimension;
			double symbolWidth = 0;
			double height2 = 0;
			double addition = 0;
			for(int i = 0; i < symbols.Length; i++)
			{
				// Guard symbols keep full length, and every other symbol loses half a text height.
				// The middle guard sits at index Length / 2 when start and stop are present:
				// EAN-13 has 15 symbols with the middle at 7, and EAN-8 has 11 with the middle at
				// 5.
				if (i != 0 && i != symbols.Length - 1 && (!this.splitData || i != symbols.Length / 2)) height2 = textHeight / 2;
				else height2 = 0;
				// For text above, the shortened bars move down by the cut, so all bars end on one
				// line and the guards rise half a text height higher. For text below, addition
				// stays 0, the bars share a top and the guards reach lower.
				if(this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded) addition = height2 + textHeight / 2;
				symbolWidth = DrawCharacter(symbols[i], barcodeLeft, barcodeTop + addition, yDimension - height2, xDimension);
				barcodeLeft += symbolWidth;
			}

			if(firstDigitWidth > 0)
			{
				MarkerKind firstDigitPosition = (this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded) ? MarkerKind.Top | MarkerKind.Left : MarkerKind.Bottom | MarkerKind.Left;
				barRenderer.RenderText(this.GetFirstDigit(), font, left + leftQuietZone * xDimension, barcodeTop,
					firstDigitWidth, height, firstDigitWidth, firstDigitPosition, textColor, null);		
			}

			MarkerKind pos = this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded ? MarkerKind.Top | MarkerKind.Center : MarkerKind.Bottom | MarkerKind.Center;

			double intergroupSeparatorWidth = 3 * xDimension;

			if(this.splitData)
			{
				// When a side digit is shown it is skipped, so the first group starts at index 1.
				// Each group box is digitWidth × groupEncodeCount modules wide and begins after
				// the 3-module start guard. Example: "4006381333931" prints "006381" and "333931".
				double intergroupDisplayGap = firstDigitWidth > 0 ? 1 : 0;				
				double groupWidth = digitWidth * xDimension * groupEncodeCount;
				string firstGroup = barcode.Substring((int)intergroupDisplayGap, groupDisplayCount);
				textSize = font.MeasureString(firstGroup);
				barRenderer.RenderText(firstGroup, font, left + leftQuietZone * xDimension + firstDigitWidth
					+ intergroupSeparatorWidth, barcodeTop, groupWidth, height, textSize, pos, textColor, null);
				string secondGroup = barcode.Substring(groupDisplayCount + (int)intergroupDisplayGap);
				if(this.separateCheckDigit)
				{
					secondGroup = secondGroup.Substring(0, secondGroup.Length - 1);
				}
				textSize = font.MeasureString(secondGroup);
				barRenderer.RenderText(secondGroup, font, left + leftQuietZone * xDimension + firstDigitWidth
					+ intergroupSeparatorWidth + groupWidth + intergroupSeparatorWidth + xDimension, barcodeTop, 
					groupWidth, height, textSize, pos, textColor, null);

			}
			else
			{
				// Without splitting, one box spans digitWidth × requiredLength[0] modules plus 3.
				// The side digit and any separate check digit are removed from the printed text.
				textSize = digitWidth * xDimension * this.requiredLength[0] + intergroupSeparatorWidth;
				string data = barcode;
				if(firstDigitWidth > 0) data = data.Substring(1);
				if(this.separateCheckDigit)
				{					
					data = data.Substring(0, data.Length - 1);					
				}
				barRenderer.RenderText(data, font, left + leftQuietZone * xDimension + firstDigitWidth + 1 + intergroupSeparatorWidth
					, barcodeTop, textSize, height, textSize, pos, textColor, null);
			}

			// The separate check digit goes just right of the bars. The bar width is taken as
			// base.GetActualWidth minus both quiet zones.
			if(this.separateCheckDigit)
			{
				double barWidth = base.GetActualWidth() - (leftQuietZone + rightQuietZone) * xDimension;
				string checkSumDigit = barcode.Substring(barcode.Length - 1);

				barRenderer.RenderText(checkSumDigit, font, left + leftQuietZone * xDimension + firstDigitWidth + barWidth,
					barcodeTop, checkSumWidth, height, checkSumWidth, pos, textColor, null);													
			}
			RenderSupplement(height - (topQuietZone + bottomQuietZone) * xDimension, textHeight);							
		}

		/// <summary>
		/// Draws one symbol starting at x, relative to left, and returns how far it advanced.
		/// Even-indexed elements are bars and odd ones are spaces. Zero-width elements neither draw
		/// nor flip the direction, so a leading 0 makes the symbol start with a space.
		/// </summary>
		internal override double DrawCharacter(char symbol, double x, double y, double height, double moduleWidth)
		{			
			int direction = 1;
			double reduction = 0;			
			switch (symbol)
			{
				// These symbols shift bar edges by barReductionFactor modules: the first list
				// widens bars and the second narrows them. Example: factor 0.1 on '1' {2,2,2,1}
				// draws bars 2.1 modules wide while x advances 1.9, 2.1, 1.9 and 1.1. Each listed
				// symbol has four nonzero elements, so the total advance stays at 7 modules.
				case '\x0007':
				case '\x0008':
				case '\x0011':
				case '\x0012':
				case '1':
				case '2':
				{
					reduction = -this.barReductionFactor;
					direction = 1;
					break;
				}
				case '\x0001':
				case '\x0002':
				case '7':
				case '8':
				case '\x0017':
				case '\x0018':
				{
					reduction = this.barReductionFactor;
					direction = -1;
					break;
				}
			}
						
			BarcodeSymbol barcodeSymbol = (BarcodeSymbol) this.barcodeSymbols[symbol];

			double startX = x;
			x = left + x;
			if (barcodeSymbol != null)
			{
				double reductionWidth = moduleWidth * reduction;
				for (int i = 0; i < barcodeSymbol.GetElementWidths().Length; i++)
				{					
					// barWidthReduction narrows every bar by an equal amount on each side. A bar
					// that would vanish is skipped, but x still moves by its full width.
					if (i % 2 == 0 && barcodeSymbol.GetElementWidths()[i] * moduleWidth - barWidthReduction > 0)
						barRenderer.FillRectangle(x + barWidthReduction / 2, y, barcodeSymbol.GetElementWidths()[i] * moduleWidth - barWidthReduction - reductionWidth, height, barColor);				
					
					if(barcodeSymbol.GetElementWidths()[i] > 0)
					{
						x += barcodeSymbol.GetElementWidths()[i] * moduleWidth;
						x += direction * reductionWidth; 
						direction = -direction;
					}
					
				}
			}
			return x - left - startX;
		}

		/// <summary>
		/// Does nothing without a supplement. The add-on block is right-aligned against Width,
		/// keeping the right quiet zone, and is centered vertically in height. Room for the
		/// supplement text adds textHeight to the block, and the bars move down by that amount when
		/// the text is above.
		/// </summary>
		private void RenderSupplement(double height, double textHeight)
		{
			if(supplement != null && supplement.Length > 0)
			{
				double xDimension = this.xDimension;
				double yDimension = supplementYDimension;
				double supplementBarHeight = yDimension;
				if(supplementDisplayLocation != BarcodeTextLocation.None)
				{
					supplementBarHeight += textHeight;
				}

				double supplementBarcodeWidth = GetSupplementWidth() - supplementSeparatorSize * xDimension;
				double supplementBarLeft = Width - supplementBarcodeWidth;
				double symbolWidth = 0;
				double barTop = top + topQuietZone * xDimension + (height - supplementBarHeight) / 2;
				double barsTop = barTop;
				if(supplementDisplayLocation == BarcodeTextLocation.Above || supplementDisplayLocation == BarcodeTextLocation.AboveEmbedded)
				{
					barsTop += textHeight;
				}
				
				string sup = GetSupplementDataToEncode();
				for(int i = 0; i < sup.Length; i++)
				{
					symbolWidth = DrawCharacter(sup[i], supplementBarLeft, barsTop, yDimension, xDimension);
					supplementBarLeft += symbolWidth;
				}

				
				if(supplementDisplayLocation != BarcodeTextLocation.None)
				{
					MarkerKind textPos = (supplementDisplayLocation == BarcodeTextLocation.AboveEmbedded || supplementDisplayLocation == BarcodeTextLocation.Above)
						? MarkerKind.Top | MarkerKind.Center : MarkerKind.Bottom | MarkerKind.Center;
					double textSize = font.MeasureString(supplement);
					barRenderer.RenderText(supplement, font, left + Width - supplementBarcodeWidth, barTop, supplementBarcodeWidth, supplementBarHeight,
					textSize, textPos, textColor, null);
				}
				
			}
		}		

	}
}
