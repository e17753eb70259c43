using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// PDFCode93Barcode implements Code 93 barcode.
	/// </summary>
	public class PDFCode93Barcode : PDFUnidimensionalBarcode
	{
		/// <summary>
		/// Initializes a new instance of the PDFCode93Barcode class.
		/// </summary>
		public PDFCode93Barcode() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PDFCode93Barcode class with ginen data to encode,
		/// horisontal coordinate and vertical coordinate.
		/// </summary>
		/// <param name="data">Data to encode.</param>
		/// <param name="left">Horizontal coordinate of barcode.</param>
		/// <param name="top">Vertical coordinate of barcode.</param>
		public PDFCode93Barcode(string data, double left, double top) : this()
		{
			// Data is set through the property while left and top are written to the fields
			// directly, so only Data goes through whatever the setter does.
			this.Data = data;
			this.left = left;
			this.top = top;
		}

		/// <summary>
		/// Initializes a new instance of the PDFCode93Barcode class with ginen data to encode.
		/// </summary>
		/// <param name="data">Data to encode.</param>
		public PDFCode93Barcode(string data) : this(data, 0d, 0d)
		{
		}

		/// <summary>
		/// Initilizes barcode parameters. Called from parent class constructor. 
		/// </summary>
		protected override void Initialize()
		{
			// Start and stop are held as chars 42 and 255 and both carry value 0 in the table, so
			// they must never enter the checksum string.
			startSymbol = (char) 42;
			stopSymbol = (char) 255;
			allowedSymbols = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
			enableCheckSum = true;
			// Code 93 symbols abut with no gap; each pattern has six elements summing to nine
			// modules, and the stop pattern adds a seventh element, a one-module termination bar.
			intercharacterGapSize = 0;

			//0
			this.barcodeSymbols['0'] = new BarcodeSymbol((char) 48, 0, new byte[]{1, 3, 1, 1, 1, 2});

			//1
			this.barcodeSymbols['1'] = new BarcodeSymbol((char) 49, 1, new byte[]{1, 1, 1, 2, 1, 3});

			//2
			this.barcodeSymbols['2'] = new BarcodeSymbol((char) 50, 2, new byte[]{1, 1, 1, 3, 1, 2});

			//3
			this.barcodeSymbols['3'] = new BarcodeSymbol((char) 51, 3, new byte[]{1, 1, 1, 4, 1, 1});

			//4
			this.barcodeSymbols['4'] = new BarcodeSymbol((char) 52, 4, new byte[]{1, 2, 1, 1, 1, 3});

			//5
			this.barcodeSymbols['5'] = new BarcodeSymbol((char) 53, 5, new byte[]{1, 2, 1, 2, 1, 2});

			//6
			this.barcodeSymbols['6'] = new BarcodeSymbol((char) 54, 6, new byte[]{1, 2, 1, 3, 1, 1});

			//7
			this.barcodeSymbols['7'] = new BarcodeSymbol((char) 55, 7, new byte[]{1, 1, 1, 1, 1, 4});

			//8
			this.barcodeSymbols['8'] = new BarcodeSymbol((char) 56, 8, new byte[]{1, 3, 1, 2, 1, 1});

			//9
			this.barcodeSymbols['9'] = new BarcodeSymbol((char) 57, 9, new byte[]{1, 4, 1, 1, 1, 1});

			//A
			this.barcodeSymbols['A'] = new BarcodeSymbol((char) 65, 10, new byte[]{2, 1, 1, 1, 1, 3});

			//B
			this.barcodeSymbols['B'] = new BarcodeSymbol((char) 66, 11, new byte[]{2, 1, 1, 2, 1, 2});

			//C
			this.barcodeSymbols['C'] = new BarcodeSymbol((char) 67, 12, new byte[]{2, 1, 1, 3, 1, 1});

			//D
			this.barcodeSymbols['D'] = new BarcodeSymbol((char) 68, 13, new byte[]{2, 2, 1, 1, 1, 2});

			//E
			this.barcodeSymbols['E'] = new BarcodeSymbol((char) 69, 14, new byte[]{2, 2, 1, 2, 1, 1});

			//F
			this.barcodeSymbols['F'] = new BarcodeSymbol((char) 70, 15, new byte[]{2, 3, 1, 1, 1, 1});

			//G
			this.barcodeSymbols['G'] = new BarcodeSymbol((char) 71, 16, new byte[]{1, 1, 2, 1, 1, 3});

			//H
			this.barcodeSymbols['H'] = new BarcodeSymbol((char) 72, 17, new byte[]{1, 1, 2, 2, 1, 2});

			//I
			this.barcodeSymbols['I'] = new BarcodeSymbol((char) 73, 18, new byte[]{1, 1, 2, 3, 1, 1});

			//J
			this.barcodeSymbols['J'] = new BarcodeSymbol((char) 74, 19, new byte[]{1, 2, 2, 1, 1, 2});

			//K
			this.barcodeSymbols['K'] = new BarcodeSymbol((char) 75, 20, new byte[]{1, 3, 2, 1, 1, 1});

			//L
			this.barcodeSymbols['L'] = new BarcodeSymbol((char) 76, 21, new byte[]{1, 1, 1, 1, 2, 3});

			//M
			this.barcodeSymbols['M'] = new BarcodeSymbol((char) 77, 22, new byte[]{1, 1, 1, 2, 2, 2});

			//N
			this.barcodeSymbols['N'] = new BarcodeSymbol((char) 78, 23, new byte[]{1, 1, 1, 3, 2, 1});

			//O
			this.barcodeSymbols['O'] = new BarcodeSymbol((char) 79, 24, new byte[]{1, 2, 1, 1, 2, 2});

			//P
			this.barcodeSymbols['P'] = new BarcodeSymbol((char) 80, 25, new byte[]{1, 3, 1, 1, 2, 1});

			//Q
			this.barcodeSymbols['Q'] = new BarcodeSymbol((char) 81, 26, new byte[]{2, 1, 2, 1, 1, 2});

			//R
			this.barcodeSymbols['R'] = new BarcodeSymbol((char) 82, 27, new byte[]{2, 1, 2, 2, 1, 1});

			//S
			this.barcodeSymbols['S'] = new BarcodeSymbol((char) 83, 28, new byte[]{2, 1, 1, 1, 2, 2});

			//T
			this.barcodeSymbols['T'] = new BarcodeSymbol((char) 84, 29, new byte[]{2, 1, 1, 2, 2, 1});

			//U
			this.barcodeSymbols['U'] = new BarcodeSymbol((char) 85, 30, new byte[]{2, 2, 1, 1, 2, 1});

			//V
			this.barcodeSymbols['V'] = new BarcodeSymbol((char) 86, 31, new byte[]{2, 2, 2, 1, 1, 1});

			//W
			this.barcodeSymbols['W'] = new BarcodeSymbol((char) 87, 32, new byte[]{1, 1, 2, 1, 2, 2});

			//X
			this.barcodeSymbols['X'] = new BarcodeSymbol((char) 88, 33, new byte[]{1, 1, 2, 2, 2, 1});

			//Y
			this.barcodeSymbols['Y'] = new BarcodeSymbol((char) 89, 34, new byte[]{1, 2, 2, 1, 2, 1});

			//Z
			this.barcodeSymbols['Z'] = new BarcodeSymbol((char) 90, 35, new byte[]{1, 2, 3, 1, 1, 1});

			//-
			this.barcodeSymbols['-'] = new BarcodeSymbol((char) 45, 36, new byte[]{1, 2, 1, 1, 3, 1});

			//.
			this.barcodeSymbols['.'] = new BarcodeSymbol((char) 46, 37, new byte[]{3, 1, 1, 1, 1, 2});

			//space
			this.barcodeSymbols[' '] = new BarcodeSymbol((char) 32, 38, new byte[]{3, 1, 1, 2, 1, 1});

			//$
			this.barcodeSymbols['$'] = new BarcodeSymbol((char) 36, 39, new byte[]{3, 2, 1, 1, 1, 1});

			///
			this.barcodeSymbols['/'] = new BarcodeSymbol((char) 47, 40, new byte[]{1, 1, 2, 1, 3, 1});

			//+
			this.barcodeSymbols['+'] = new BarcodeSymbol((char) 43, 41, new byte[]{1, 1, 3, 1, 2, 1});

			//%
			this.barcodeSymbols['%'] = new BarcodeSymbol((char) 37, 42, new byte[]{2, 1, 1, 1, 3, 1});

			//START
			this.barcodeSymbols['*'] = new BarcodeSymbol((char) 42, 0, new byte[]{1, 1, 1, 1, 4, 1});

			//STOP
			this.barcodeSymbols['ÿ'] = new BarcodeSymbol((char) 255, 0, new byte[]{1, 1, 1, 1, 4, 1, 1});

			// The four symbols with values 43 to 46 are reachable only as check characters or
			// through GetDataToEncode; they are not in allowedSymbols, so they cannot be typed
			// directly.
			this.barcodeSymbols['û'] = new BarcodeSymbol((char) 251, 43, new byte[]{1, 2, 1, 2, 2, 1});

			this.barcodeSymbols['ü'] = new BarcodeSymbol((char) 252, 44, new byte[]{3, 1, 2, 1, 1, 1});

			this.barcodeSymbols['ý'] = new BarcodeSymbol((char) 253, 45, new byte[]{3, 1, 1, 1, 2, 1});

			this.barcodeSymbols['þ'] = new BarcodeSymbol((char) 254, 46, new byte[]{1, 2, 2, 2, 1, 1});
		}

		/// <summary>
		/// Calculates Code 93 checksum values. Called when we need to calculate checksum.
		/// </summary>
		/// <returns>Array of symbols, each containing specific checksum character. If there is no checksum symbols to encode empty array is returned.</returns>
		protected internal override char[] GetCheckSumSymbols()
		{
			// When checksums are off this returns null, not the empty array the summary describes.
			if (enableCheckSum)
			{
				char[] checkSymbols = new char[2];
				int weightedSum = 0;
				string code = this.GetDataToEncode(this.data);

				//working with left symbol
				int tempLength = code.Length;
				int j;
				for (int i = 0; i < tempLength; ++i)
				{
					// Weights run from the right: the last character gets weight 1, rising by one
					// per place leftward and wrapping after 20 back to 1. For a 3-character code
					// the weights are 3, 2, 1; the 21st character from the right weighs 1 again.
					j = tempLength - i;
					j %= 20;
					if (j == 0)
						j = 20;
					// A character with no entry in barcodeSymbols is skipped and adds nothing to
					// the sum, so it neither throws nor shifts the weights of its neighbours.
					BarcodeSymbol barcodeSymbol = (BarcodeSymbol) barcodeSymbols[code[i]];
					if (barcodeSymbol != null)
					{
						weightedSum += (barcodeSymbol.Value*j);
					}
				}
				// The sum is reduced into 0..46, the range of values assigned to symbols in
				// Initialize, including the four shift symbols 43..46.
				weightedSum %= 47;
				char c = this.GetSymbolByValue(weightedSum);
				if (c != (char) 0)
				{
					checkSymbols[0] = c;
					// The first check character must be part of the string the second checksum is
					// computed over; skipping this append would change the second character.
					code += c;
				}

				//working with right symbol
				weightedSum = 0;
				tempLength = code.Length;
				for (int i = 0; i < tempLength; ++i)
				{
					// Same weighting as the first pass but wrapping after 15. Because the first
					// check character was appended to code, it takes weight 1 here and every data
					// character shifts up by one.
					j = tempLength - i;
					j %= 15;
					if (j == 0)
						j = 15;
					BarcodeSymbol barcodeSymbol = (BarcodeSymbol) barcodeSymbols[code[i]];
					if (barcodeSymbol != null)
					{
						weightedSum += (barcodeSymbol.Value*j);
					}
				}
				weightedSum %= 47;
				c = this.GetSymbolByValue(weightedSum);
				if (c != (char) 0)
				{
					// If no symbol has this value the slot keeps (char)0, so callers get a
					// two-element array either way.
					checkSymbols[1] = c;
				}

				return checkSymbols;
			}
			else
			{
				return null;
			}
		}
	}
}
