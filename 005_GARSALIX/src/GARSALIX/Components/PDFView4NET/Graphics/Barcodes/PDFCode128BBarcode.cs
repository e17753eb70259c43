/*
 * Configures a Code 128 barcode variant on top of PDFCode128Barcode. The constructors pass the
 * data and position to the base and then clear isMixedBarcode. The Initialize override runs the
 * base setup first, then fills the inherited startSymbol, allowedSymbols and barcodeSymbols
 * fields. Each barcodeSymbols entry wraps a character, a number and an array of small integers in
 * a BarcodeSymbol. GetDataToEncode hands the input back untouched, so this class changes nothing
 * in the caller's text.
 */
using BarcodeRendering;
namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Declares no fields of its own; everything it sets belongs to the base class.
	/// </summary>
	public class PDFCode128BBarcode : PDFCode128Barcode
	{
		public PDFCode128BBarcode() :
			base()
		{
			// Set after the base constructor returns, so false replaces whatever that constructor
			// left in the field.
			isMixedBarcode = false;
		}

		public PDFCode128BBarcode(string data, double left, double top) :
			base(data, left, top)
		{
			// As in the parameterless constructor, this runs after base(data, left, top) has
			// finished, so the value stays false once construction ends.
			isMixedBarcode = false;
		}

		/// <summary>
		/// Chains through the positioned constructor with left and top of 0, so it also clears
		/// isMixedBarcode.
		/// </summary>
		public PDFCode128BBarcode(string data) :
			this(data, 0, 0)
		{
		}

		protected override void Initialize()
		{
			// Running the base setup first means every field and map entry assigned below is
			// written after anything the base puts there.
			base.Initialize();

			// 'ý' also has an entry below (number 104), so looking up the start symbol in
			// barcodeSymbols finds it, even though 'ý' is absent from allowedSymbols.
			startSymbol = 'ý';
			// The string holds 101 characters: the 96 from space through '\x007F' in code order,
			// then 'ð', 'ñ', 'ò', 'ó' and 'ô'. The escapes \" and \\ each count as one character,
			// and \x007F is written with all four hex digits so the escape cannot take in the
			// character after it.
			allowedSymbols = " !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~\x007Fðñòóô";

			// For the 96 characters from ' ' through '\x007F', the second argument equals the
			// character code minus 32. For example, ' ' (32) gives 0, 'A' (65) gives 33, and
			// '\x007F' (127) gives 95. Keep this rule when editing these rows.
			barcodeSymbols[' '] = new BarcodeSymbol(' ', 0, new byte[] { 2, 1, 2, 2, 2, 2 });
			barcodeSymbols['!'] = new BarcodeSymbol('!', 1, new byte[] { 2, 2, 2, 1, 2, 2 });
			barcodeSymbols['\"'] = new BarcodeSymbol('\"', 2, new byte[] { 2, 2, 2, 2, 2, 1 });
			barcodeSymbols['#'] = new BarcodeSymbol('#', 3, new byte[] { 1, 2, 1, 2, 2, 3 });
			barcodeSymbols['$'] = new BarcodeSymbol('$', 4, new byte[] { 1, 2, 1, 3, 2, 2 });
			barcodeSymbols['%'] = new BarcodeSymbol('%', 5, new byte[] { 1, 3, 1, 2, 2, 2 });
			barcodeSymbols['&'] = new BarcodeSymbol('&', 6, new byte[] { 1, 2, 2, 2, 1, 3 });
			barcodeSymbols['\''] = new BarcodeSymbol('\'', 7, new byte[] { 1, 2, 2, 3, 1, 2 });
			barcodeSymbols['('] = new BarcodeSymbol('(', 8, new byte[] { 1, 3, 2, 2, 1, 2 });
			barcodeSymbols[')'] = new BarcodeSymbol(')', 9, new byte[] { 2, 2, 1, 2, 1, 3 });
			barcodeSymbols['*'] = new BarcodeSymbol('*', 10, new byte[] { 2, 2, 1, 3, 1, 2 });
			barcodeSymbols['+'] = new BarcodeSymbol('+', 11, new byte[] { 2, 3, 1, 2, 1, 2 });
			barcodeSymbols[','] = new BarcodeSymbol(',', 12, new byte[] { 1, 1, 2, 2, 3, 2 });
			barcodeSymbols['-'] = new BarcodeSymbol('-', 13, new byte[] { 1, 2, 2, 1, 3, 2 });
			barcodeSymbols['.'] = new BarcodeSymbol('.', 14, new byte[] { 1, 2, 2, 2, 3, 1 });
			barcodeSymbols['/'] = new BarcodeSymbol('/', 15, new byte[] { 1, 1, 3, 2, 2, 2 });
			barcodeSymbols['0'] = new BarcodeSymbol('0', 16, new byte[] { 1, 2, 3, 1, 2, 2 });
			barcodeSymbols['1'] = new BarcodeSymbol('1', 17, new byte[] { 1, 2, 3, 2, 2, 1 });
			barcodeSymbols['2'] = new BarcodeSymbol('2', 18, new byte[] { 2, 2, 3, 2, 1, 1 });
			barcodeSymbols['3'] = new BarcodeSymbol('3', 19, new byte[] { 2, 2, 1, 1, 3, 2 });
			barcodeSymbols['4'] = new BarcodeSymbol('4', 20, new byte[] { 2, 2, 1, 2, 3, 1 });
			barcodeSymbols['5'] = new BarcodeSymbol('5', 21, new byte[] { 2, 1, 3, 2, 1, 2 });
			barcodeSymbols['6'] = new BarcodeSymbol('6', 22, new byte[] { 2, 2, 3, 1, 1, 2 });
			barcodeSymbols['7'] = new BarcodeSymbol('7', 23, new byte[] { 3, 1, 2, 1, 3, 1 });
			barcodeSymbols['8'] = new BarcodeSymbol('8', 24, new byte[] { 3, 1, 1, 2, 2, 2 });
			barcodeSymbols['9'] = new BarcodeSymbol('9', 25, new byte[] { 3, 2, 1, 1, 2, 2 });
			barcodeSymbols[':'] = new BarcodeSymbol(':', 26, new byte[] { 3, 2, 1, 2, 2, 1 });
			barcodeSymbols[';'] = new BarcodeSymbol(';', 27, new byte[] { 3, 1, 2, 2, 1, 2 });
			barcodeSymbols['<'] = new BarcodeSymbol('<', 28, new byte[] { 3, 2, 2, 1, 1, 2 });
			barcodeSymbols['='] = new BarcodeSymbol('=', 29, new byte[] { 3, 2, 2, 2, 1, 1 });
			barcodeSymbols['>'] = new BarcodeSymbol('>', 30, new byte[] { 2, 1, 2, 1, 2, 3 });
			barcodeSymbols['?'] = new BarcodeSymbol('?', 31, new byte[] { 2, 1, 2, 3, 2, 1 });
			barcodeSymbols['@'] = new BarcodeSymbol('@', 32, new byte[] { 2, 3, 2, 1, 2, 1 });
			// The letters continue the same minus-32 numbering, for example 'Z' (90) gives 58, so
			// adding or reordering rows must not break the sequence.
			barcodeSymbols['A'] = new BarcodeSymbol('A', 33, new byte[] { 1, 1, 1, 3, 2, 3 });
			barcodeSymbols['B'] = new BarcodeSymbol('B', 34, new byte[] { 1, 3, 1, 1, 2, 3 });
			barcodeSymbols['C'] = new BarcodeSymbol('C', 35, new byte[] { 1, 3, 1, 3, 2, 1 });
			barcodeSymbols['D'] = new BarcodeSymbol('D', 36, new byte[] { 1, 1, 2, 3, 1, 3 });
			barcodeSymbols['E'] = new BarcodeSymbol('E', 37, new byte[] { 1, 3, 2, 1, 1, 3 });
			barcodeSymbols['F'] = new BarcodeSymbol('F', 38, new byte[] { 1, 3, 2, 3, 1, 1 });
			barcodeSymbols['G'] = new BarcodeSymbol('G', 39, new byte[] { 2, 1, 1, 3, 1, 3 });
			barcodeSymbols['H'] = new BarcodeSymbol('H', 40, new byte[] { 2, 3, 1, 1, 1, 3 });
			barcodeSymbols['I'] = new BarcodeSymbol('I', 41, new byte[] { 2, 3, 1, 3, 1, 1 });
			barcodeSymbols['J'] = new BarcodeSymbol('J', 42, new byte[] { 1, 1, 2, 1, 3, 3 });
			barcodeSymbols['K'] = new BarcodeSymbol('K', 43, new byte[] { 1, 1, 2, 3, 3, 1 });
			barcodeSymbols['L'] = new BarcodeSymbol('L', 44, new byte[] { 1, 3, 2, 1, 3, 1 });
			barcodeSymbols['M'] = new BarcodeSymbol('M', 45, new byte[] { 1, 1, 3, 1, 2, 3 });
			barcodeSymbols['N'] = new BarcodeSymbol('N', 46, new byte[] { 1, 1, 3, 3, 2, 1 });
			barcodeSymbols['O'] = new BarcodeSymbol('O', 47, new byte[] { 1, 3, 3, 1, 2, 1 });
			barcodeSymbols['P'] = new BarcodeSymbol('P', 48, new byte[] { 3, 1, 3, 1, 2, 1 });
			barcodeSymbols['Q'] = new BarcodeSymbol('Q', 49, new byte[] { 2, 1, 1, 3, 3, 1 });
			barcodeSymbols['R'] = new BarcodeSymbol('R', 50, new byte[] { 2, 3, 1, 1, 3, 1 });
			barcodeSymbols['S'] = new BarcodeSymbol('S', 51, new byte[] { 2, 1, 3, 1, 1, 3 });
			barcodeSymbols['T'] = new BarcodeSymbol('T', 52, new byte[] { 2, 1, 3, 3, 1, 1 });
			barcodeSymbols['U'] = new BarcodeSymbol('U', 53, new byte[] { 2, 1, 3, 1, 3, 1 });
			barcodeSymbols['V'] = new BarcodeSymbol('V', 54, new byte[] { 3, 1, 1, 1, 2, 3 });
			barcodeSymbols['W'] = new BarcodeSymbol('W', 55, new byte[] { 3, 1, 1, 3, 2, 1 });
			barcodeSymbols['X'] = new BarcodeSymbol('X', 56, new byte[] { 3, 3, 1, 1, 2, 1 });
			barcodeSymbols['Y'] = new BarcodeSymbol('Y', 57, new byte[] { 3, 1, 2, 1, 1, 3 });
			barcodeSymbols['Z'] = new BarcodeSymbol('Z', 58, new byte[] { 3, 1, 2, 3, 1, 1 });
			barcodeSymbols['['] = new BarcodeSymbol('[', 59, new byte[] { 3, 3, 2, 1, 1, 1 });
			barcodeSymbols['\\'] = new BarcodeSymbol('\\', 60, new byte[] { 3, 1, 4, 1, 1, 1 });
			barcodeSymbols[']'] = new BarcodeSymbol(']', 61, new byte[] { 2, 2, 1, 4, 1, 1 });
			barcodeSymbols['^'] = new BarcodeSymbol('^', 62, new byte[] { 4, 3, 1, 1, 1, 1 });
			barcodeSymbols['_'] = new BarcodeSymbol('_', 63, new byte[] { 1, 1, 1, 2, 2, 4 });
			barcodeSymbols['`'] = new BarcodeSymbol('`', 64, new byte[] { 1, 1, 1, 4, 2, 2 });
			barcodeSymbols['a'] = new BarcodeSymbol('a', 65, new byte[] { 1, 2, 1, 1, 2, 4 });
			barcodeSymbols['b'] = new BarcodeSymbol('b', 66, new byte[] { 1, 2, 1, 4, 2, 1 });
			barcodeSymbols['c'] = new BarcodeSymbol('c', 67, new byte[] { 1, 4, 1, 1, 2, 2 });
			barcodeSymbols['d'] = new BarcodeSymbol('d', 68, new byte[] { 1, 4, 1, 2, 2, 1 });
			barcodeSymbols['e'] = new BarcodeSymbol('e', 69, new byte[] { 1, 1, 2, 2, 1, 4 });
			barcodeSymbols['f'] = new BarcodeSymbol('f', 70, new byte[] { 1, 1, 2, 4, 1, 2 });
			barcodeSymbols['g'] = new BarcodeSymbol('g', 71, new byte[] { 1, 2, 2, 1, 1, 4 });
			barcodeSymbols['h'] = new BarcodeSymbol('h', 72, new byte[] { 1, 2, 2, 4, 1, 1 });
			barcodeSymbols['i'] = new BarcodeSymbol('i', 73, new byte[] { 1, 4, 2, 1, 1, 2 });
			barcodeSymbols['j'] = new BarcodeSymbol('j', 74, new byte[] { 1, 4, 2, 2, 1, 1 });
			barcodeSymbols['k'] = new BarcodeSymbol('k', 75, new byte[] { 2, 4, 1, 2, 1, 1 });
			barcodeSymbols['l'] = new BarcodeSymbol('l', 76, new byte[] { 2, 2, 1, 1, 1, 4 });
			barcodeSymbols['m'] = new BarcodeSymbol('m', 77, new byte[] { 4, 1, 3, 1, 1, 1 });
			barcodeSymbols['n'] = new BarcodeSymbol('n', 78, new byte[] { 2, 4, 1, 1, 1, 2 });
			barcodeSymbols['o'] = new BarcodeSymbol('o', 79, new byte[] { 1, 3, 4, 1, 1, 1 });
			barcodeSymbols['p'] = new BarcodeSymbol('p', 80, new byte[] { 1, 1, 1, 2, 4, 2 });
			barcodeSymbols['q'] = new BarcodeSymbol('q', 81, new byte[] { 1, 2, 1, 1, 4, 2 });
			barcodeSymbols['r'] = new BarcodeSymbol('r', 82, new byte[] { 1, 2, 1, 2, 4, 1 });
			barcodeSymbols['s'] = new BarcodeSymbol('s', 83, new byte[] { 1, 1, 4, 2, 1, 2 });
			barcodeSymbols['t'] = new BarcodeSymbol('t', 84, new byte[] { 1, 2, 4, 1, 1, 2 });
			barcodeSymbols['u'] = new BarcodeSymbol('u', 85, new byte[] { 1, 2, 4, 2, 1, 1 });
			barcodeSymbols['v'] = new BarcodeSymbol('v', 86, new byte[] { 4, 1, 1, 2, 1, 2 });
			barcodeSymbols['w'] = new BarcodeSymbol('w', 87, new byte[] { 4, 2, 1, 1, 1, 2 });
			barcodeSymbols['x'] = new BarcodeSymbol('x', 88, new byte[] { 4, 2, 1, 2, 1, 1 });
			barcodeSymbols['y'] = new BarcodeSymbol('y', 89, new byte[] { 2, 1, 2, 1, 4, 1 });
			barcodeSymbols['z'] = new BarcodeSymbol('z', 90, new byte[] { 2, 1, 4, 1, 2, 1 });
			barcodeSymbols['{'] = new BarcodeSymbol('{', 91, new byte[] { 4, 1, 2, 1, 2, 1 });
			barcodeSymbols['|'] = new BarcodeSymbol('|', 92, new byte[] { 1, 1, 1, 1, 4, 3 });
			barcodeSymbols['}'] = new BarcodeSymbol('}', 93, new byte[] { 1, 1, 1, 3, 4, 1 });
			barcodeSymbols['~'] = new BarcodeSymbol('~', 94, new byte[] { 1, 3, 1, 1, 4, 1 });
			// '\x007F' closes the run that follows character codes. It ends at 95, and every row
			// from here on is numbered by hand.
			barcodeSymbols['\x007F'] = new BarcodeSymbol('\x007F', 95, new byte[] { 1, 1, 4, 1, 1, 3 });
			// These seven entries take the numbers 96 to 102, but not in character-code order: ð
			// 102, ñ 97, ò 96, ó 100, ô 98, ü 99, ú 101. So this block cannot be regenerated with
			// the minus-32 formula.
			barcodeSymbols['ð'] = new BarcodeSymbol('ð', 102, new byte[] { 4, 1, 1, 1, 3, 1 });
			barcodeSymbols['ñ'] = new BarcodeSymbol('ñ', 97, new byte[] { 4, 1, 1, 1, 1, 3 });
			barcodeSymbols['ò'] = new BarcodeSymbol('ò', 96, new byte[] { 1, 1, 4, 3, 1, 1 });
			barcodeSymbols['ó'] = new BarcodeSymbol('ó', 100, new byte[] { 1, 1, 4, 1, 3, 1 });
			barcodeSymbols['ô'] = new BarcodeSymbol('ô', 98, new byte[] { 4, 1, 1, 3, 1, 1 });
			// 'ü' and 'ú' get map entries even though neither appears in allowedSymbols.
			barcodeSymbols['ü'] = new BarcodeSymbol('ü', 99, new byte[] { 1, 1, 3, 1, 4, 1 });
			barcodeSymbols['ú'] = new BarcodeSymbol('ú', 101, new byte[] { 3, 1, 1, 1, 4, 1 });
			// The character named by startSymbol above. Changing one of these two lines without
			// the other would leave startSymbol pointing at a key with no entry here.
			barcodeSymbols['ý'] = new BarcodeSymbol('ý', 104, new byte[] { 2, 1, 1, 2, 1, 4 });
			// Unlike every other row, 'ÿ' carries -1 and a seven-element array, and it is missing
			// from allowedSymbols.
			barcodeSymbols['ÿ'] = new BarcodeSymbol('ÿ', -1, new byte[] { 2, 3, 3, 1, 1, 1, 2 });
		}

		/// <summary>
		/// Returns the caller's string as is: no character mapping or filtering, a null input comes
		/// back null, and an empty string comes back empty. Characters outside allowedSymbols are
		/// not removed here.
		/// </summary>
		protected override string GetDataToEncode(string originalData)
		{
			return originalData;
		}
	}
}
