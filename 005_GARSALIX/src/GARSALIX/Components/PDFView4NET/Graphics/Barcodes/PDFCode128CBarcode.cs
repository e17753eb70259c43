/*
 * Encodes numeric text as a Code 128 subset C barcode, packing each pair of decimal digits into
 * one symbol and appending a weighted modulo-103 check symbol. Initialize fills the inherited
 * barcodeSymbols table, keyed by char. GetDataToEncode turns the input into one char per digit
 * pair; GetCheckSumSymbols walks the checksum data in the same way and sums the symbol values.
 * Both methods pad an odd digit count with a '0' placed after any leading 'ð' and step through the
 * text with NextPair, so the two must change together or the check symbol will not match the
 * encoded symbols. GetDataForChecksum is a virtual hook that returns the raw data.
 */
using System.Drawing;
using System.Text;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The class defines the Code 128 Barcode that optimized to primarily
    /// numeric data, always encodes an even number of numeric digits, and
    /// results in a more compact symbol. Code 128C is twice as dense as Code 128B.
	/// </summary>
	public class PDFCode128CBarcode : PDFCode128Barcode
	{
        #region Constructors

        /// <summary>
        /// Creates an instance of the Code128CBarcode class.
        /// </summary>
        public PDFCode128CBarcode() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the Code128CBarcode class.
        /// </summary>
		/// <param name="data">The data of the barcode.</param>
        /// <param name="left">Left position of the barcode.</param>
        /// <param name="top">Top position of the barcode.</param>
        public PDFCode128CBarcode(string data, double left, double top)
            : base(data, left, top)
        {
        }

        /// <summary>
        /// Creates an instance of the Code128CBarcode class.
        /// </summary>
		/// <param name="data">The data of the barcode.</param>
        public PDFCode128CBarcode(string data)
            : this(data, 0, 0)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
		/// Initializes the class.
		/// </summary>
		protected override void Initialize()
        {
			// Called first so that the start symbol, allowed set and table entries assigned below
			// replace whatever the base setup stored under the same names.
			base.Initialize();
			// The table entry for 'þ' has value 105, and GetCheckSumSymbols uses that value as the
			// starting sum.
			startSymbol = 'þ';
			// Digits plus 'ð'; the pairing code below treats 'ð' as a lone character that never
			// joins a digit pair.
			allowedSymbols = "0123456789ð";
			// Barcode 128 C props
			barcodeSymbols['\x00'] = new BarcodeSymbol('\x00', 0, new byte[] { 2, 1, 2, 2, 2, 2 });
			// Like the entry above, each key from '\x00' to 'c' is the char whose code equals its
			// symbol value, and each pattern has six widths summing to 11. GetDataToEncode relies
			// on this: the pair "65" becomes char 65, 'A', whose entry has value 65.
			barcodeSymbols['\x01'] = new BarcodeSymbol('\x01', 1, new byte[] { 2, 2, 2, 1, 2, 2 });
			barcodeSymbols['\x02'] = new BarcodeSymbol('\x02', 2, new byte[] { 2, 2, 2, 2, 2, 1 });
			barcodeSymbols['\x03'] = new BarcodeSymbol('\x03', 3, new byte[] { 1, 2, 1, 2, 2, 3 });
			barcodeSymbols['\x04'] = new BarcodeSymbol('\x04', 4, new byte[] { 1, 2, 1, 3, 2, 2 });
			barcodeSymbols['\x05'] = new BarcodeSymbol('\x05', 5, new byte[] { 1, 3, 1, 2, 2, 2 });
			barcodeSymbols['\x06'] = new BarcodeSymbol('\x06', 6, new byte[] { 1, 2, 2, 2, 1, 3 });
			barcodeSymbols['\x07'] = new BarcodeSymbol('\x07', 7, new byte[] { 1, 2, 2, 3, 1, 2 });
			barcodeSymbols['\x08'] = new BarcodeSymbol('\x08', 8, new byte[] { 1, 3, 2, 2, 1, 2 });
			barcodeSymbols['\x09'] = new BarcodeSymbol('\x09', 9, new byte[] { 2, 2, 1, 2, 1, 3 });
			barcodeSymbols['\x0a'] = new BarcodeSymbol('\x0a', 10, new byte[] { 2, 2, 1, 3, 1, 2 });
			barcodeSymbols['\x0b'] = new BarcodeSymbol('\x0b', 11, new byte[] { 2, 3, 1, 2, 1, 2 });
			barcodeSymbols['\x0c'] = new BarcodeSymbol('\x0c', 12, new byte[] { 1, 1, 2, 2, 3, 2 });
			barcodeSymbols['\x0d'] = new BarcodeSymbol('\x0d', 13, new byte[] { 1, 2, 2, 1, 3, 2 });
			barcodeSymbols['\x0e'] = new BarcodeSymbol('\x0e', 14, new byte[] { 1, 2, 2, 2, 3, 1 });
			barcodeSymbols['\x0f'] = new BarcodeSymbol('\x0f', 15, new byte[] { 1, 1, 3, 2, 2, 2 });
			barcodeSymbols['\x10'] = new BarcodeSymbol('\x10', 16, new byte[] { 1, 2, 3, 1, 2, 2 });
			barcodeSymbols['\x11'] = new BarcodeSymbol('\x11', 17, new byte[] { 1, 2, 3, 2, 2, 1 });
			barcodeSymbols['\x12'] = new BarcodeSymbol('\x12', 18, new byte[] { 2, 2, 3, 2, 1, 1 });
			barcodeSymbols['\x13'] = new BarcodeSymbol('\x13', 19, new byte[] { 2, 2, 1, 1, 3, 2 });
			barcodeSymbols['\x14'] = new BarcodeSymbol('\x14', 20, new byte[] { 2, 2, 1, 2, 3, 1 });
			barcodeSymbols['\x15'] = new BarcodeSymbol('\x15', 21, new byte[] { 2, 1, 3, 2, 1, 2 });
			barcodeSymbols['\x16'] = new BarcodeSymbol('\x16', 22, new byte[] { 2, 2, 3, 1, 1, 2 });
			barcodeSymbols['\x17'] = new BarcodeSymbol('\x17', 23, new byte[] { 3, 1, 2, 1, 3, 1 });
			barcodeSymbols['\x18'] = new BarcodeSymbol('\x18', 24, new byte[] { 3, 1, 1, 2, 2, 2 });
			barcodeSymbols['\x19'] = new BarcodeSymbol('\x19', 25, new byte[] { 3, 2, 1, 1, 2, 2 });
			barcodeSymbols['\x1a'] = new BarcodeSymbol('\x1a', 26, new byte[] { 3, 2, 1, 2, 2, 1 });
			barcodeSymbols['\x1b'] = new BarcodeSymbol('\x1b', 27, new byte[] { 3, 1, 2, 2, 1, 2 });
			barcodeSymbols['\x1c'] = new BarcodeSymbol('\x1c', 28, new byte[] { 3, 2, 2, 1, 1, 2 });
			barcodeSymbols['\x1d'] = new BarcodeSymbol('\x1d', 29, new byte[] { 3, 2, 2, 2, 1, 1 });
			barcodeSymbols['\x1e'] = new BarcodeSymbol('\x1e', 30, new byte[] { 2, 1, 2, 1, 2, 3 });
			barcodeSymbols['\x1f'] = new BarcodeSymbol('\x1f', 31, new byte[] { 2, 1, 2, 3, 2, 1 });
			barcodeSymbols[' '] = new BarcodeSymbol(' ', 32, new byte[] { 2, 3, 2, 1, 2, 1 });
			barcodeSymbols['!'] = new BarcodeSymbol('!', 33, new byte[] { 1, 1, 1, 3, 2, 3 });
			barcodeSymbols['"'] = new BarcodeSymbol('"', 34, new byte[] { 1, 3, 1, 1, 2, 3 });
			barcodeSymbols['#'] = new BarcodeSymbol('#', 35, new byte[] { 1, 3, 1, 3, 2, 1 });
			barcodeSymbols['$'] = new BarcodeSymbol('$', 36, new byte[] { 1, 1, 2, 3, 1, 3 });
			barcodeSymbols['%'] = new BarcodeSymbol('%', 37, new byte[] { 1, 3, 2, 1, 1, 3 });
			barcodeSymbols['&'] = new BarcodeSymbol('&', 38, new byte[] { 1, 3, 2, 3, 1, 1 });
			barcodeSymbols['\''] = new BarcodeSymbol('\'', 39, new byte[] { 2, 1, 1, 3, 1, 3 });
			barcodeSymbols['('] = new BarcodeSymbol('(', 40, new byte[] { 2, 3, 1, 1, 1, 3 });
			barcodeSymbols[')'] = new BarcodeSymbol(')', 41, new byte[] { 2, 3, 1, 3, 1, 1 });
			barcodeSymbols['*'] = new BarcodeSymbol('*', 42, new byte[] { 1, 1, 2, 1, 3, 3 });
			barcodeSymbols['+'] = new BarcodeSymbol('+', 43, new byte[] { 1, 1, 2, 3, 3, 1 });
			barcodeSymbols[','] = new BarcodeSymbol(',', 44, new byte[] { 1, 3, 2, 1, 3, 1 });
			barcodeSymbols['-'] = new BarcodeSymbol('-', 45, new byte[] { 1, 1, 3, 1, 2, 3 });
			barcodeSymbols['.'] = new BarcodeSymbol('.', 46, new byte[] { 1, 1, 3, 3, 2, 1 });
			barcodeSymbols['/'] = new BarcodeSymbol('/', 47, new byte[] { 1, 3, 3, 1, 2, 1 });
			barcodeSymbols['0'] = new BarcodeSymbol('0', 48, new byte[] { 3, 1, 3, 1, 2, 1 });
			barcodeSymbols['1'] = new BarcodeSymbol('1', 49, new byte[] { 2, 1, 1, 3, 3, 1 });
			barcodeSymbols['2'] = new BarcodeSymbol('2', 50, new byte[] { 2, 3, 1, 1, 3, 1 });
			barcodeSymbols['3'] = new BarcodeSymbol('3', 51, new byte[] { 2, 1, 3, 1, 1, 3 });
			barcodeSymbols['4'] = new BarcodeSymbol('4', 52, new byte[] { 2, 1, 3, 3, 1, 1 });
			barcodeSymbols['5'] = new BarcodeSymbol('5', 53, new byte[] { 2, 1, 3, 1, 3, 1 });
			barcodeSymbols['6'] = new BarcodeSymbol('6', 54, new byte[] { 3, 1, 1, 1, 2, 3 });
			barcodeSymbols['7'] = new BarcodeSymbol('7', 55, new byte[] { 3, 1, 1, 3, 2, 1 });
			barcodeSymbols['8'] = new BarcodeSymbol('8', 56, new byte[] { 3, 3, 1, 1, 2, 1 });
			barcodeSymbols['9'] = new BarcodeSymbol('9', 57, new byte[] { 3, 1, 2, 1, 1, 3 });
			barcodeSymbols[':'] = new BarcodeSymbol(':', 58, new byte[] { 3, 1, 2, 3, 1, 1 });
			barcodeSymbols[';'] = new BarcodeSymbol(';', 59, new byte[] { 3, 3, 2, 1, 1, 1 });
			barcodeSymbols['<'] = new BarcodeSymbol('<', 60, new byte[] { 3, 1, 4, 1, 1, 1 });
			barcodeSymbols['='] = new BarcodeSymbol('=', 61, new byte[] { 2, 2, 1, 4, 1, 1 });
			barcodeSymbols['>'] = new BarcodeSymbol('>', 62, new byte[] { 4, 3, 1, 1, 1, 1 });
			barcodeSymbols['?'] = new BarcodeSymbol('?', 63, new byte[] { 1, 1, 1, 2, 2, 4 });
			barcodeSymbols['@'] = new BarcodeSymbol('@', 64, new byte[] { 1, 1, 1, 4, 2, 2 });
			barcodeSymbols['A'] = new BarcodeSymbol('A', 65, new byte[] { 1, 2, 1, 1, 2, 4 });
			barcodeSymbols['B'] = new BarcodeSymbol('B', 66, new byte[] { 1, 2, 1, 4, 2, 1 });
			barcodeSymbols['C'] = new BarcodeSymbol('C', 67, new byte[] { 1, 4, 1, 1, 2, 2 });
			barcodeSymbols['D'] = new BarcodeSymbol('D', 68, new byte[] { 1, 4, 1, 2, 2, 1 });
			barcodeSymbols['E'] = new BarcodeSymbol('E', 69, new byte[] { 1, 1, 2, 2, 1, 4 });
			barcodeSymbols['F'] = new BarcodeSymbol('F', 70, new byte[] { 1, 1, 2, 4, 1, 2 });
			barcodeSymbols['G'] = new BarcodeSymbol('G', 71, new byte[] { 1, 2, 2, 1, 1, 4 });
			barcodeSymbols['H'] = new BarcodeSymbol('H', 72, new byte[] { 1, 2, 2, 4, 1, 1 });
			barcodeSymbols['I'] = new BarcodeSymbol('I', 73, new byte[] { 1, 4, 2, 1, 1, 2 });
			barcodeSymbols['J'] = new BarcodeSymbol('J', 74, new byte[] { 1, 4, 2, 2, 1, 1 });
			barcodeSymbols['K'] = new BarcodeSymbol('K', 75, new byte[] { 2, 4, 1, 2, 1, 1 });
			barcodeSymbols['L'] = new BarcodeSymbol('L', 76, new byte[] { 2, 2, 1, 1, 1, 4 });
			barcodeSymbols['M'] = new BarcodeSymbol('M', 77, new byte[] { 4, 1, 3, 1, 1, 1 });
			barcodeSymbols['N'] = new BarcodeSymbol('N', 78, new byte[] { 2, 4, 1, 1, 1, 2 });
			barcodeSymbols['O'] = new BarcodeSymbol('O', 79, new byte[] { 1, 3, 4, 1, 1, 1 });
			barcodeSymbols['P'] = new BarcodeSymbol('P', 80, new byte[] { 1, 1, 1, 2, 4, 2 });
			barcodeSymbols['Q'] = new BarcodeSymbol('Q', 81, new byte[] { 1, 2, 1, 1, 4, 2 });
			barcodeSymbols['R'] = new BarcodeSymbol('R', 82, new byte[] { 1, 2, 1, 2, 4, 1 });
			barcodeSymbols['S'] = new BarcodeSymbol('S', 83, new byte[] { 1, 1, 4, 2, 1, 2 });
			barcodeSymbols['T'] = new BarcodeSymbol('T', 84, new byte[] { 1, 2, 4, 1, 1, 2 });
			barcodeSymbols['U'] = new BarcodeSymbol('U', 85, new byte[] { 1, 2, 4, 2, 1, 1 });
			barcodeSymbols['V'] = new BarcodeSymbol('V', 86, new byte[] { 4, 1, 1, 2, 1, 2 });
			barcodeSymbols['W'] = new BarcodeSymbol('W', 87, new byte[] { 4, 2, 1, 1, 1, 2 });
			barcodeSymbols['X'] = new BarcodeSymbol('X', 88, new byte[] { 4, 2, 1, 2, 1, 1 });
			barcodeSymbols['Y'] = new BarcodeSymbol('Y', 89, new byte[] { 2, 1, 2, 1, 4, 1 });
			barcodeSymbols['Z'] = new BarcodeSymbol('Z', 90, new byte[] { 2, 1, 4, 1, 2, 1 });
			barcodeSymbols['['] = new BarcodeSymbol('[', 91, new byte[] { 4, 1, 2, 1, 2, 1 });
			barcodeSymbols['\\'] = new BarcodeSymbol('\\', 92, new byte[] { 1, 1, 1, 1, 4, 3 });
			barcodeSymbols[']'] = new BarcodeSymbol(']', 93, new byte[] { 1, 1, 1, 3, 4, 1 });
			barcodeSymbols['^'] = new BarcodeSymbol('^', 94, new byte[] { 1, 3, 1, 1, 4, 1 });
			barcodeSymbols['_'] = new BarcodeSymbol('_', 95, new byte[] { 1, 1, 4, 1, 1, 3 });
			barcodeSymbols['`'] = new BarcodeSymbol('`', 96, new byte[] { 1, 1, 4, 3, 1, 1 });
			barcodeSymbols['a'] = new BarcodeSymbol('a', 97, new byte[] { 4, 1, 1, 1, 1, 3 });
			barcodeSymbols['b'] = new BarcodeSymbol('b', 98, new byte[] { 4, 1, 1, 3, 1, 1 });
			barcodeSymbols['c'] = new BarcodeSymbol('c', 99, new byte[] { 1, 1, 3, 1, 4, 1 });
			// From here the keys no longer match their values (for example 'ð' is 102), so these
			// entries are reached only by their own char, as GetDataToEncode does when it copies
			// 'ð' unchanged.
			barcodeSymbols['ð'] = new BarcodeSymbol('ð', 102, new byte[] { 4, 1, 1, 1, 3, 1 });
			barcodeSymbols['ú'] = new BarcodeSymbol('ú', 101, new byte[] { 3, 1, 1, 1, 4, 1 });
			barcodeSymbols['û'] = new BarcodeSymbol('û', 100, new byte[] { 1, 1, 4, 1, 3, 1 });
			barcodeSymbols['þ'] = new BarcodeSymbol('þ', 105, new byte[] { 2, 1, 1, 2, 3, 2 });
			// Unlike every other entry, this pattern has seven widths summing to 13, and its value
			// of -1 lies outside the 0 to 102 range that the checksum reduction produces.
			barcodeSymbols['ÿ'] = new BarcodeSymbol('ÿ', -1, new byte[] { 2, 3, 3, 1, 1, 1, 2 });
		}

		/// <summary>
		/// This method calculates the checksum .
		/// You need override this method if your barcode type uses checksum.
		/// </summary>
		/// <returns>The checksum value of data.</returns>
		internal protected override char[] GetCheckSumSymbols()
		{
			// When the checksum is disabled, null is returned instead of an empty array.
			if (enableCheckSum)
			{
				// Start symbol
				BarcodeSymbol symbol = (BarcodeSymbol)barcodeSymbols[startSymbol];
				// The sum starts from the start symbol's value, 105, which gets no position
				// weight.
				int checksum = symbol.GetValue();
				// We need precalculate
				string preData = GetDataForChecksum();
				// if the quantity of chars is not even increment the string with '0'
				if (preData.Replace("ð", "").Length % 2 == 1)
					preData = preData.Insert(preData.Length - preData.TrimStart('ð').Length, "0");
				// Weights start at 1 for the first encoded symbol and rise by one for each symbol,
				// including 'ð' and lone digits.
				int position = 1;

				// Example for "1234": the pairs are "12" and "34", so the sum is 105 + 12*1 + 34*2
				// = 185, and 185 % 103 = 82. For "ð123" the padding gives "ð0123", which is read
				// as 'ð', "01", "23".
				for (int i = 0; i < preData.Length; i += 2)
				{
					// Each step reads two digits, or one character beside an FNC1, so the padding
					// above is needed to avoid running past the end of the string.
					string charStr = NextPair(preData, i);
					// A one-character step subtracts 1 here, so with the loop's += 2 the index
					// moves on by one; a two-character step leaves the normal += 2.
					i += charStr.Length - 2;
					// A non-digit other than FNC1 in preData makes int.Parse throw here.
					int charValue = charStr == "ð" ? 'ð' : int.Parse(charStr);
					// The parsed pair value is used directly as the table key, which works because
					// keys '\x00' to 'c' have codes equal to their values.
					symbol = (BarcodeSymbol)barcodeSymbols[(char)charValue];

					// A key with no table entry adds nothing to the sum, but position still
					// advances below.
					if (symbol != null)
						checksum += symbol.GetValue() * position;
					position++;
				}
				// The reduced value is 0 to 102 and is turned back into a table char by
				// GetSymbolByValue.
				checksum %= 103;
				char checksumSymbol = GetSymbolByValue(checksum);
				// Exactly one check symbol is returned.
				return new char[] { checksumSymbol };
			}
			// Reached only when enableCheckSum is false.
			return null;
		}

        /// <summary>
        /// This method returns the data for the encoding a checksum.
        /// </summary>
        /// <returns>The data that should be used for checksum calculation.</returns>
        internal protected virtual string GetDataForChecksum()
        {
            // Subclasses may override this to change which text is weighted. Whatever it returns
            // must pair up the same way as the text passed to GetDataToEncode, or the check symbol
            // will not match the encoded symbols.
            return data;
        }

        /// <summary>
		/// Encodes the data to chars.
		/// </summary>
		/// <param name="originalData">The original data.</param>
		/// <returns>The encoded data.</returns>
		protected override string GetDataToEncode(string originalData)
		{
			StringBuilder result = new StringBuilder();
			// A separate copy is padded so that the same odd-length rule as in GetCheckSumSymbols
			// applies to the original data.
			string calcData = originalData;
			// if the quantity of chars is not even increment the string with '0'
			if (originalData.Replace("ð", "").Length % 2 == 1)
				calcData = calcData.Insert(calcData.Length - calcData.TrimStart('ð').Length, "0");
			// Example for "12ð3": three digits, so a '0' is inserted at index 0, giving "012ð3".
			// This is read as "01", then "2" alone because 'ð' follows it, then 'ð', then the
			// final "3". The result is the chars with codes 1, 2, 102 ('ð') and 3.
			for (int i = 0; i < calcData.Length; i += 2)
			{
				// take two symbols from the string and convert it to the number
				string little = NextPair(calcData, i);
				// This has the same index adjustment as in GetCheckSumSymbols, so a
				// single-character step advances by one.
				i += little.Length - 2;
				// A two-digit pair yields a char with code 0 to 99, for example "07" gives '\x07'.
				// int.Parse throws on any other non-digit character.
				char charValue = little == "ð" ? 'ð' : (char)int.Parse(little);
				result.Append(charValue);
			}
			// The output has one char per symbol, so it is about half as long as the digit string.
			return result.ToString();
		}

		/// <summary>
		/// Returns the text to consume at index i, which must be a valid index. The result is one
		/// character when i points at 'ð', at the last character, or at a digit followed by 'ð';
		/// otherwise it is two characters.
		/// </summary>
		private static string NextPair(string text, int i)
		{
			// The length check must come before text[i + 1] so that a final unpaired character
			// does not index past the end.
			if (text[i] == 'ð' || i + 1 >= text.Length || text[i + 1] == 'ð')
				return text.Substring(i, 1);
			// Two characters, which the callers parse as one number from 00 to 99.
			return text.Substring(i, 2);
		}

        #endregion Methods
    }
}
