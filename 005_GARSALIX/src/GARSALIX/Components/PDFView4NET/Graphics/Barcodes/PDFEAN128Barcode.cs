/*
 * Draws a Code 128 style barcode that puts a leading 0xF0 character and an application identifier
 * in front of the data, and shows that identifier in parentheses in the printed caption.
 * Initialize replaces the inherited start symbol, allowed character set and symbol table with this
 * class's own entries. GetBarcodeSymbols builds the sequence that is drawn by wrapping the data
 * and its first checksum symbol with the optional start and stop symbols, passing them through
 * GetDataToEncode for the prefix. GetBarcodeText builds the human-readable line from the same
 * applicationIdentifier and inherited data, so the drawn bars and the caption both depend on that
 * field.
 */
using System;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// This class represents an EAN 128 barcode capable of encoding the full ASCII character set.
    /// </summary>
    public class PDFEAN128Barcode : PDFCode128Barcode
    {
        /// <summary>
        /// Null until ApplicationIdentifier is set; string concatenation then treats it as empty,
        /// so the prefix becomes just the 0xF0 character and the caption shows "()".
        /// </summary>
        string applicationIdentifier;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFEAN128Barcode"/> class. 
        /// </summary>
        public PDFEAN128Barcode()
            : base()
        {
			// Each constructor sets isMixedBarcode to false after the base constructor has run, so
			// this value wins over whatever the base class chose.
			isMixedBarcode = false;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="PDFEAN128Barcode"/> class.
		/// </summary>
        /// <param name="data">The data to be encoded.</param>
        /// <param name="left">The left coordinate for the barcode.</param>
        /// <param name="top">The top coordinate for the barcode.</param>
        public PDFEAN128Barcode(string data, double left, double top)
            : base(data, left, top)
       {
		   isMixedBarcode = false;
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="PDFEAN128Barcode"/> class.
		/// </summary>
        /// <param name="data">The data to be encoded.</param>
        public PDFEAN128Barcode(string data)
            : this(data, 0, 0)
        { 
			// The chained constructor has already set this flag, so this assignment leaves the
			// same value in place.
			isMixedBarcode  = false;
		}

		/// <summary>
        /// Gets or sets the application identifier of the EAN 128 barcode.
        /// </summary>
        public string ApplicationIdentifier
        {
            // Plain storage with no validation; any string, including null or empty, is accepted
            // and copied as is into both the encoded data and the caption.
            get
            { return applicationIdentifier; }
            set
            { applicationIdentifier = value; }
        }

		/// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialize()
        {
            // The base call comes first so the start symbol, allowed symbols and table entries
            // assigned below are the ones left in place, whatever the base class put there.
            base.Initialize();

            // Same character as the 0xFD table entry below, whose value is 104; GetBarcodeSymbols
            // draws it only when it is nonzero and displayStartStopSymbols is true.
            startSymbol = (char)0xfd;
			
			#region Barcode Data

			// Covers the characters from space to 0x7F plus 0xF0 to 0xF4; the 0xF5, 0xF6, 0xFD and
			// 0xFF entries in the table are not part of this string.
			allowedSymbols =
				" !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~"+(char)0x7F+
				(char)0xF0+(char)0xF1+(char)0xF2+(char)0xF3+(char)0xF4;

			// Each entry holds the character, its numeric value and its width sequence; for the
			// characters from space through 0x7F the value is the character code minus 32, for
			// example 'A' (65) gets 33 and '~' (126) gets 94.
			barcodeSymbols[' '] = new BarcodeSymbol(' ', 0, new byte[] { 
				2, 1, 2, 2, 2, 2
			});
			barcodeSymbols['!'] = new BarcodeSymbol('!', 1, new byte[] { 
				2, 2, 2, 1, 2, 2
			});
			barcodeSymbols['\"'] = new BarcodeSymbol('\"', 2, new byte[] { 
				2, 2, 2, 2, 2, 1
			});
			barcodeSymbols['#'] = new BarcodeSymbol('#', 3, new byte[] { 
				1, 2, 1, 2, 2, 3
			});
			barcodeSymbols['$'] = new BarcodeSymbol('$', 4, new byte[] { 
				1, 2, 1, 3, 2, 2
			});
			barcodeSymbols['%'] = new BarcodeSymbol('%', 5, new byte[] { 
				1, 3, 1, 2, 2, 2
			});
			barcodeSymbols['&'] = new BarcodeSymbol('&', 6, new byte[] { 
				1, 2, 2, 2, 1, 3
			});
			barcodeSymbols['\''] = new BarcodeSymbol('\'', 7, new byte[] { 
				1, 2, 2, 3, 1, 2
			});
			barcodeSymbols['('] = new BarcodeSymbol('(', 8, new byte[] { 
				1, 3, 2, 2, 1, 2
			});
			barcodeSymbols[')'] = new BarcodeSymbol(')', 9, new byte[] { 
				2, 2, 1, 2, 1, 3
			});
			barcodeSymbols['*'] = new BarcodeSymbol('*', 10, new byte[] { 
				2, 2, 1, 3, 1, 2
			});
			barcodeSymbols['+'] = new BarcodeSymbol('+', 11, new byte[] { 
				2, 3, 1, 2, 1, 2
			});
			barcodeSymbols[','] = new BarcodeSymbol(',', 12, new byte[] { 
				1, 1, 2, 2, 3, 2
			});
			barcodeSymbols['-'] = new BarcodeSymbol('-', 13, new byte[] { 
				1, 2, 2, 1, 3, 2
			});
			barcodeSymbols['.'] = new BarcodeSymbol('.', 14, new byte[] { 
				1, 2, 2, 2, 3, 1
			});
			barcodeSymbols['/'] = new BarcodeSymbol('/', 15, new byte[] { 
				1, 1, 3, 2, 2, 2
			});
			barcodeSymbols['0'] = new BarcodeSymbol('0', 16, new byte[] { 
				1, 2, 3, 1, 2, 2
			});
			barcodeSymbols['1'] = new BarcodeSymbol('1', 17, new byte[] { 
				1, 2, 3, 2, 2, 1
			});
			barcodeSymbols['2'] = new BarcodeSymbol('2', 18, new byte[] { 
				2, 2, 3, 2, 1, 1
			});
			barcodeSymbols['3'] = new BarcodeSymbol('3', 19, new byte[] { 
				2, 2, 1, 1, 3, 2
			});
			barcodeSymbols['4'] = new BarcodeSymbol('4', 20, new byte[] { 
				2, 2, 1, 2, 3, 1
			});
			barcodeSymbols['5'] = new BarcodeSymbol('5', 21, new byte[] { 
				2, 1, 3, 2, 1, 2
			});
			barcodeSymbols['6'] = new BarcodeSymbol('6', 22, new byte[] { 
				2, 2, 3, 1, 1, 2
			});
			barcodeSymbols['7'] = new BarcodeSymbol('7', 23, new byte[] { 
				3, 1, 2, 1, 3, 1
			});
			barcodeSymbols['8'] = new BarcodeSymbol('8', 24, new byte[] { 
				3, 1, 1, 2, 2, 2
			});
			barcodeSymbols['9'] = new BarcodeSymbol('9', 25, new byte[] { 
				3, 2, 1, 1, 2, 2
			});
			barcodeSymbols[':'] = new BarcodeSymbol(':', 26, new byte[] { 
				3, 2, 1, 2, 2, 1
			});
			barcodeSymbols[';'] = new BarcodeSymbol(';', 27, new byte[] { 
				3, 1, 2, 2, 1, 2
			});
			barcodeSymbols['<'] = new BarcodeSymbol('<', 28, new byte[] { 
				3, 2, 2, 1, 1, 2
			});
			barcodeSymbols['='] = new BarcodeSymbol('=', 29, new byte[] { 
				3, 2, 2, 2, 1, 1
			});
			barcodeSymbols['>'] = new BarcodeSymbol('>', 30, new byte[] { 
				2, 1, 2, 1, 2, 3
			});
			barcodeSymbols['?'] = new BarcodeSymbol('?', 31, new byte[] { 
				2, 1, 2, 3, 2, 1
			});
			barcodeSymbols['@'] = new BarcodeSymbol('@', 32, new byte[] { 
				2, 3, 2, 1, 2, 1
			});
			barcodeSymbols['A'] = new BarcodeSymbol('A', 33, new byte[] { 
				1, 1, 1, 3, 2, 3
			});
			barcodeSymbols['B'] = new BarcodeSymbol('B', 34, new byte[] { 
				1, 3, 1, 1, 2, 3
			});
			barcodeSymbols['C'] = new BarcodeSymbol('C', 35, new byte[] { 
				1, 3, 1, 3, 2, 1
			});
			barcodeSymbols['D'] = new BarcodeSymbol('D', 36, new byte[] { 
				1, 1, 2, 3, 1, 3
			});
			barcodeSymbols['E'] = new BarcodeSymbol('E', 37, new byte[] { 
				1, 3, 2, 1, 1, 3
			});
			barcodeSymbols['F'] = new BarcodeSymbol('F', 38, new byte[] { 
				1, 3, 2, 3, 1, 1
			});
			barcodeSymbols['G'] = new BarcodeSymbol('G', 39, new byte[] { 
				2, 1, 1, 3, 1, 3
			});
			barcodeSymbols['H'] = new BarcodeSymbol('H', 40, new byte[] { 
				2, 3, 1, 1, 1, 3
			});
			barcodeSymbols['I'] = new BarcodeSymbol('I', 41, new byte[] { 
				2, 3, 1, 3, 1, 1
			});
			barcodeSymbols['J'] = new BarcodeSymbol('J', 42, new byte[] { 
				1, 1, 2, 1, 3, 3
			});
			barcodeSymbols['K'] = new BarcodeSymbol('K', 43, new byte[] { 
				1, 1, 2, 3, 3, 1
			});
			barcodeSymbols['L'] = new BarcodeSymbol('L', 44, new byte[] { 
				1, 3, 2, 1, 3, 1
			});
			barcodeSymbols['M'] = new BarcodeSymbol('M', 45, new byte[] { 
				1, 1, 3, 1, 2, 3
			});
			barcodeSymbols['N'] = new BarcodeSymbol('N', 46, new byte[] { 
				1, 1, 3, 3, 2, 1
			});
			barcodeSymbols['O'] = new BarcodeSymbol('O', 47, new byte[] { 
				1, 3, 3, 1, 2, 1
			});
			barcodeSymbols['P'] = new BarcodeSymbol('P', 48, new byte[] { 
				3, 1, 3, 1, 2, 1
			});
			barcodeSymbols['Q'] = new BarcodeSymbol('Q', 49, new byte[] { 
				2, 1, 1, 3, 3, 1
			});
			barcodeSymbols['R'] = new BarcodeSymbol('R', 50, new byte[] { 
				2, 3, 1, 1, 3, 1
			});
			barcodeSymbols['S'] = new BarcodeSymbol('S', 51, new byte[] { 
				2, 1, 3, 1, 1, 3
			});
			barcodeSymbols['T'] = new BarcodeSymbol('T', 52, new byte[] { 
				2, 1, 3, 3, 1, 1
			});
			barcodeSymbols['U'] = new BarcodeSymbol('U', 53, new byte[] { 
				2, 1, 3, 1, 3, 1
			});
			barcodeSymbols['V'] = new BarcodeSymbol('V', 54, new byte[] { 
				3, 1, 1, 1, 2, 3
			});
			barcodeSymbols['W'] = new BarcodeSymbol('W', 55, new byte[] { 
				3, 1, 1, 3, 2, 1
			});
			barcodeSymbols['X'] = new BarcodeSymbol('X', 56, new byte[] { 
				3, 3, 1, 1, 2, 1
			});
			barcodeSymbols['Y'] = new BarcodeSymbol('Y', 57, new byte[] { 
				3, 1, 2, 1, 1, 3
			});
			barcodeSymbols['Z'] = new BarcodeSymbol('Z', 58, new byte[] { 
				3, 1, 2, 3, 1, 1
			});
			barcodeSymbols['['] = new BarcodeSymbol('[', 59, new byte[] { 
				3, 3, 2, 1, 1, 1
			});
			barcodeSymbols['\\'] = new BarcodeSymbol('\\', 60, new byte[] { 
				3, 1, 4, 1, 1, 1
			});
			barcodeSymbols[']'] = new BarcodeSymbol(']', 61, new byte[] { 
				2, 2, 1, 4, 1, 1
			});
			barcodeSymbols['^'] = new BarcodeSymbol('^', 62, new byte[] { 
				4, 3, 1, 1, 1, 1
			});
			barcodeSymbols['_'] = new BarcodeSymbol('_', 63, new byte[] { 
				1, 1, 1, 2, 2, 4
			});
			barcodeSymbols['`'] = new BarcodeSymbol('`', 64, new byte[] { 
				1, 1, 1, 4, 2, 2
			});
			barcodeSymbols['a'] = new BarcodeSymbol('a', 65, new byte[] { 
				1, 2, 1, 1, 2, 4
			});
			barcodeSymbols['b'] = new BarcodeSymbol('b', 66, new byte[] { 
				1, 2, 1, 4, 2, 1
			});
			barcodeSymbols['c'] = new BarcodeSymbol('c', 67, new byte[] { 
				1, 4, 1, 1, 2, 2
			});
			barcodeSymbols['d'] = new BarcodeSymbol('d', 68, new byte[] { 
				1, 4, 1, 2, 2, 1
			});
			barcodeSymbols['e'] = new BarcodeSymbol('e', 69, new byte[] { 
				1, 1, 2, 2, 1, 4
			});
			barcodeSymbols['f'] = new BarcodeSymbol('f', 70, new byte[] { 
				1, 1, 2, 4, 1, 2
			});
			barcodeSymbols['g'] = new BarcodeSymbol('g', 71, new byte[] { 
				1, 2, 2, 1, 1, 4
			});
			barcodeSymbols['h'] = new BarcodeSymbol('h', 72, new byte[] { 
				1, 2, 2, 4, 1, 1
			});
			barcodeSymbols['i'] = new BarcodeSymbol('i', 73, new byte[] { 
				1, 4, 2, 1, 1, 2
			});
			barcodeSymbols['j'] = new BarcodeSymbol('j', 74, new byte[] { 
				1, 4, 2, 2, 1, 1
			});
			barcodeSymbols['k'] = new BarcodeSymbol('k', 75, new byte[] { 
				2, 4, 1, 2, 1, 1
			});
			barcodeSymbols['l'] = new BarcodeSymbol('l', 76, new byte[] { 
				2, 2, 1, 1, 1, 4
			});
			barcodeSymbols['m'] = new BarcodeSymbol('m', 77, new byte[] { 
				4, 1, 3, 1, 1, 1
			});
			barcodeSymbols['n'] = new BarcodeSymbol('n', 78, new byte[] { 
				2, 4, 1, 1, 1, 2
			});
			barcodeSymbols['o'] = new BarcodeSymbol('o', 79, new byte[] { 
				1, 3, 4, 1, 1, 1
			});
			barcodeSymbols['p'] = new BarcodeSymbol('p', 80, new byte[] { 
				1, 1, 1, 2, 4, 2
			});
			barcodeSymbols['q'] = new BarcodeSymbol('q', 81, new byte[] { 
				1, 2, 1, 1, 4, 2
			});
			barcodeSymbols['r'] = new BarcodeSymbol('r', 82, new byte[] { 
				1, 2, 1, 2, 4, 1
			});
			barcodeSymbols['s'] = new BarcodeSymbol('s', 83, new byte[] { 
				1, 1, 4, 2, 1, 2
			});
			barcodeSymbols['t'] = new BarcodeSymbol('t', 84, new byte[] { 
				1, 2, 4, 1, 1, 2
			});
			barcodeSymbols['u'] = new BarcodeSymbol('u', 85, new byte[] { 
				1, 2, 4, 2, 1, 1
			});
			barcodeSymbols['v'] = new BarcodeSymbol('v', 86, new byte[] { 
				4, 1, 1, 2, 1, 2
			});
			barcodeSymbols['w'] = new BarcodeSymbol('w', 87, new byte[] { 
				4, 2, 1, 1, 1, 2
			});
			barcodeSymbols['x'] = new BarcodeSymbol('x', 88, new byte[] { 
				4, 2, 1, 2, 1, 1
			});
			barcodeSymbols['y'] = new BarcodeSymbol('y', 89, new byte[] { 
				2, 1, 2, 1, 4, 1
			});
			barcodeSymbols['z'] = new BarcodeSymbol('z', 90, new byte[] { 
				2, 1, 4, 1, 2, 1
			});
			barcodeSymbols['{'] = new BarcodeSymbol('{', 91, new byte[] { 
				4, 1, 2, 1, 2, 1
			});
			barcodeSymbols['|'] = new BarcodeSymbol('|', 92, new byte[] { 
				1, 1, 1, 1, 4, 3
			});
			barcodeSymbols['}'] = new BarcodeSymbol('}', 93, new byte[] { 
				1, 1, 1, 3, 4, 1
			});
			barcodeSymbols['~'] = new BarcodeSymbol('~', 94, new byte[] { 
				1, 3, 1, 1, 4, 1
			});
			barcodeSymbols[(char)0x7F] = new BarcodeSymbol((char)0x7F, 95, new byte[] { 
				1, 1, 4, 1, 1, 3
			});
			// The values for the 0xF0 to 0xF6 entries are not in character order: 0xF0 maps to 102
			// while 0xF1 maps to 97 and 0xF2 to 96.
			barcodeSymbols[(char)0xF0] = new BarcodeSymbol((char)0xF0, 102, new byte[] { 
				4, 1, 1, 1, 3, 1
			});
			barcodeSymbols[(char)0xF1] = new BarcodeSymbol((char)0xF1, 97, new byte[] { 
				4, 1, 1, 1, 1, 3
			});
			barcodeSymbols[(char)0xF2] = new BarcodeSymbol((char)0xF2, 96, new byte[] { 
				1, 1, 4, 3, 1, 1
			});
			barcodeSymbols[(char)0xF3] = new BarcodeSymbol((char)0xF3, 100, new byte[] { 
				1, 1, 4, 1, 3, 1
			});
			barcodeSymbols[(char)0xF4] = new BarcodeSymbol((char)0xF4, 98, new byte[] { 
				4, 1, 1, 3, 1, 1
			});
			// The 0xF5 and 0xF6 entries are assigned here even though allowedSymbols leaves them
			// out.
			barcodeSymbols[(char)0xF5] = new BarcodeSymbol((char)0xF5, 99, new byte[] { 
				1, 1, 3, 1, 4, 1
			});
			barcodeSymbols[(char)0xF6] = new BarcodeSymbol((char)0xF6, 101, new byte[] { 
				3, 1, 1, 1, 4, 1
			});
			// This is the entry looked up for the start symbol set above.
			barcodeSymbols[(char)0xFD] = new BarcodeSymbol((char)0xFD, 104, new byte[] { 
				2, 1, 1, 2, 1, 4
			});
			// Unlike every other entry, this one has seven widths instead of six and a value of
			// -1.
			barcodeSymbols[(char)0xFF] = new BarcodeSymbol((char)0xFF, -1, new byte[] { 
				2, 3, 3, 1, 1, 1, 2
			});
			#endregion
        }
         
        /// <summary>
        /// Gets the data to encode.
        /// </summary>
        /// <param name="originalData">The original data.</param>
        /// <returns>Returns optimal data encoding.</returns>
        protected override string GetDataToEncode(string originalData)
        {
            // Puts 0xF0, then the identifier, then the given text. Example: identifier "01" and
            // text "123" give the 0xF0 character followed by "01123". GetBarcodeSymbols passes
            // data with its checksum character already appended, so the checksum ends up after the
            // data, not before the identifier.
            return (char)0xF0 + applicationIdentifier + originalData;
        }

		/// <summary>
        /// Gets the barcode human readable text.
        /// </summary>
        /// <returns>Returns a <see cref="String"/> containing the human readable text.</returns>
        protected override string GetBarcodeText()
        {
            // Stays empty unless the checksum is displayed and available, so by default the
            // caption carries no checksum character.
            string toReturn = "";

            if (displayCheckSum)
            {
                char[] checkSumSymbols = GetCheckSumSymbols();

                // A null result is skipped here, leaving the caption without a checksum instead of
                // failing.
                if (checkSumSymbols != null)
                {
                    // Only the first element of the returned array is shown, even if
                    // GetCheckSumSymbols returns more than one.
                    toReturn = new string(checkSumSymbols[0], 1);
                }
            }

            // Example: identifier "10", data "ABC" and a displayed checksum character X give
            // "(10)ABCX". The 0xF0 prefix and the start and stop symbols never appear in the
            // caption.
            return "(" + applicationIdentifier + ")" + data + toReturn;
        }
		
		/// <summary>
		/// Gets the barcode symbols to be drawn.
		/// </summary>
		/// <returns>Returns a <see cref="String"/> containing the symbols to be encoded.</returns>
        protected override string GetBarcodeSymbols()
		{
			// The start and stop symbols are each left out when they are the null character or
			// when displayStartStopSymbols is false, so either flag alone removes them from the
			// output.
			string startSym = (startSymbol != '\0' && displayStartStopSymbols) ? new string(startSymbol, 1) : "";
            string stopSym = (stopSymbol != '\0' && displayStartStopSymbols) ? new string(stopSymbol, 1) : "";
			
			// This call has no null check, unlike the one in GetBarcodeText, and its first element
			// is read on the next line.
			char[] checkSumSymbols = GetCheckSumSymbols();

            string checkSym = new string(checkSumSymbols[0], 1);

            // Result order is start symbol, 0xF0, identifier, data, checksum character, stop
            // symbol. Example: start 0xFD, identifier "01", data "42" and checksum X give 0xFD,
            // 0xF0, "0142X", then the stop symbol if one is set.
            string valueToReturn = startSym + GetDataToEncode(data + checkSym) + stopSym;

			return valueToReturn;
		}


    }
}
