/*
 * Sets up the RM4SCC barcode on a height-modulated barcode base. Initialize fills in the start and
 * stop symbols, the allowed alphabet of digits and uppercase letters, a 6×6 check table and one
 * symbol per character. GetCheckSumSymbols then uses that table to choose a single check character
 * from the data. Initialize must run before GetCheckSumSymbols, because the table field is only
 * filled there.
 */
using BarcodeRendering;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The PDFRM4SCCBarcode represents the RM4SCC barcode.
	/// </summary>
	public class PDFRM4SCCBarcode : PDFHeightModulatedBarcode
	{
		public PDFRM4SCCBarcode()
			: base()
		{
		}

		/// <param name="data">Specifies the data to be encoded in the RM4SCC barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFRM4SCCBarcode(string data, double left, double top)
			: base(data, left, top)
		{
		}

		/// <param name="data">Specifies the data to be encoded in the RM4SCC barcode.</param>
		public PDFRM4SCCBarcode(string data)
			: this(data, 0, 0)
		{
		}

		// Default initialize
		protected override void Initialize()
		{
			// The base defaults are set first, so the assignments below replace whatever the base
			// set for these fields.
			base.Initialize ();
			startSymbol = '(';
			stopSymbol = ')';
			enableCheckSum = true;
			allowedSymbols = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

			// Lookup table indexed as [row sum mod 6][column sum mod 6]. Entry [r][c] is the
			// character whose symbol value has row r and column c, so [3][1] is 'C' with value
			// 0x0301, and [1][0] is '5' with value 0x0100.
			RM4SCC_CKSMTABLE = new char[][]
				{
					new char[] {'Z', 'U', 'V', 'W', 'X', 'Y'},
					new char[] {'5', '0', '1', '2', '3', '4'},
					new char[] {'B', '6', '7', '8', '9', 'A'},
					new char[] {'H', 'C', 'D', 'E', 'F', 'G'},
					new char[] {'N', 'I', 'J', 'K', 'L', 'M'},
					new char[] {'T', 'O', 'P', 'Q', 'R', 'S'},
				};

			//  barcode symbols  
			barcodeSymbols['0'] = new ModulatedSymbol('0', 0x0101, new byte[] {0, 0, 2, 2});
			// Each symbol value packs a row number in the high byte and a column number in the low
			// byte; GetCheckSumSymbols relies on this packing.
			barcodeSymbols['1'] = new ModulatedSymbol('1', 0x0102, new byte[] {0, 6, 3, 2});
			barcodeSymbols['2'] = new ModulatedSymbol('2', 0x0103, new byte[] {0, 6, 2, 3});
			barcodeSymbols['3'] = new ModulatedSymbol('3', 0x0104, new byte[] {6, 0, 3, 2});
			barcodeSymbols['4'] = new ModulatedSymbol('4', 0x0105, new byte[] {6, 0, 2, 3});
			barcodeSymbols['5'] = new ModulatedSymbol('5', 0x0100, new byte[] {6, 6, 3, 3});
			barcodeSymbols['6'] = new ModulatedSymbol('6', 0x0201, new byte[] {0, 3, 6, 2});
			barcodeSymbols['7'] = new ModulatedSymbol('7', 0x0202, new byte[] {0, 2, 0, 2});
			barcodeSymbols['8'] = new ModulatedSymbol('8', 0x0203, new byte[] {0, 2, 6, 3});
			barcodeSymbols['9'] = new ModulatedSymbol('9', 0x0204, new byte[] {6, 3, 0, 2});

			barcodeSymbols['A'] = new ModulatedSymbol('A', 0x0205, new byte[] {6, 3, 6, 3});
			barcodeSymbols['B'] = new ModulatedSymbol('B', 0x0200, new byte[] {6, 2, 0, 3});
			barcodeSymbols['C'] = new ModulatedSymbol('C', 0x0301, new byte[] {0, 3, 2, 6});
			barcodeSymbols['D'] = new ModulatedSymbol('D', 0x0302, new byte[] {0, 2, 3, 6});
			barcodeSymbols['E'] = new ModulatedSymbol('E', 0x0303, new byte[] {0, 2, 2, 0});
			barcodeSymbols['F'] = new ModulatedSymbol('F', 0x0304, new byte[] {6, 3, 3, 6});
			barcodeSymbols['G'] = new ModulatedSymbol('G', 0x0305, new byte[] {6, 3, 2, 0});
			barcodeSymbols['H'] = new ModulatedSymbol('H', 0x0300, new byte[] {6, 2, 3, 0});
			barcodeSymbols['I'] = new ModulatedSymbol('I', 0x0401, new byte[] {3, 0, 6, 2});

			barcodeSymbols['J'] = new ModulatedSymbol('J', 0x0402, new byte[] {3, 6, 0, 2});
			barcodeSymbols['K'] = new ModulatedSymbol('K', 0x0403, new byte[] {3, 6, 6, 3});
			barcodeSymbols['L'] = new ModulatedSymbol('L', 0x0404, new byte[] {2, 0, 0, 2});
			barcodeSymbols['M'] = new ModulatedSymbol('M', 0x0405, new byte[] {2, 0, 6, 3});
			barcodeSymbols['N'] = new ModulatedSymbol('N', 0x0400, new byte[] {2, 6, 0, 3});
			barcodeSymbols['O'] = new ModulatedSymbol('O', 0x0501, new byte[] {3, 0, 2, 6});
			barcodeSymbols['P'] = new ModulatedSymbol('P', 0x0502, new byte[] {3, 6, 3, 6});
			barcodeSymbols['Q'] = new ModulatedSymbol('Q', 0x0503, new byte[] {3, 6, 2, 0});
			barcodeSymbols['R'] = new ModulatedSymbol('R', 0x0504, new byte[] {2, 0, 3, 6});
			barcodeSymbols['S'] = new ModulatedSymbol('S', 0x0505, new byte[] {2, 0, 2, 0});
			barcodeSymbols['T'] = new ModulatedSymbol('T', 0x0500, new byte[] {2, 6, 3, 0});
			// 'U' through 'Z' have row 0, so their value is only the column; 'Z' is 0 for both.
			barcodeSymbols['U'] = new ModulatedSymbol('U', 1, new byte[] {3, 3, 6, 6});
			barcodeSymbols['V'] = new ModulatedSymbol('V', 2, new byte[] {3, 2, 0, 6});
			barcodeSymbols['W'] = new ModulatedSymbol('W', 3, new byte[] {3, 2, 6, 0});
			barcodeSymbols['X'] = new ModulatedSymbol('X', 4, new byte[] {2, 3, 0, 6});
			barcodeSymbols['Y'] = new ModulatedSymbol('Y', 5, new byte[] {2, 3, 6, 0});
			barcodeSymbols['Z'] = new ModulatedSymbol('Z', 0, new byte[] {2, 2, 0, 0});

			// start and stop  
			barcodeSymbols['('] = new ModulatedSymbol('(', 0, new byte[] {3});
			// '(' and ')' are not in allowedSymbols. They only frame the bars and never enter the
			// checksum sums.
			barcodeSymbols[')'] = new ModulatedSymbol(')', 0, new byte[] {2});
		}

		/// <summary>
		/// Returns one check character, or null when enableCheckSum is false.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			if (enableCheckSum)
			{
				char[] checkSumSymbols = new char[1];
				int rowSum = 0, colSum = 0;

				for (int i = 0; i < data.Length; i++)
				{
					ModulatedSymbol symbol = (ModulatedSymbol) barcodeSymbols[data[i]];
					// Example: for data "1A", '1' (0x0102) adds row 1 and column 2, and 'A'
					// (0x0205) adds row 2 and column 5. This gives rowSum 3 and colSum 7.
					rowSum += (symbol.method_1() >> 8);
					colSum += (symbol.method_1() & 0xFF);
				}

				// Continuing the example, 3 mod 6 is 3 and 7 mod 6 is 1, so the table gives 'C'.
				rowSum %= 6;
				colSum %= 6;
				checkSumSymbols[0] = RM4SCC_CKSMTABLE[rowSum][colSum];
				return checkSumSymbols;
			}
			else
			{
				// Also the result for every PDFKixBarcode, which overrides this method to return
				// null unconditionally.
				return null;
			}
		}

		/// <summary>
		/// Filled in Initialize. It stays null until Initialize has run.
		/// </summary>
		private char[][] RM4SCC_CKSMTABLE;
	}
}
