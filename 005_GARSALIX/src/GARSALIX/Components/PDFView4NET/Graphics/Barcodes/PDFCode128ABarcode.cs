/*
 * Sets up a Code 128 barcode restricted to set A on top of PDFCode128Barcode. Every constructor
 * leaves isMixedBarcode false. Initialize first runs the base setup, then sets the start symbol,
 * the string of accepted input characters, and one BarcodeSymbol per key in barcodeSymbols. Each
 * entry holds a second character and an array of widths. GetDataToEncode hands the caller's string
 * to the base class unchanged, so input must already consist of characters from allowedSymbols.
 * Because assigning by key replaces any stored value, these entries win over any the base setup
 * wrote for the same keys.
 */
using BarcodeRendering;
namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Adds no fields. It changes only the start symbol, the accepted characters, the symbol table
	/// and the mixed flag inherited from PDFCode128Barcode.
	/// </summary>
	public class PDFCode128ABarcode : PDFCode128Barcode
	{
		/// <summary>
		/// Calls the base parameterless constructor implicitly, then clears the mixed flag. Data
		/// and position stay as the base class leaves them.
		/// </summary>
		public PDFCode128ABarcode()
		{
			// Assigned after the base constructor has run, so this value replaces whatever the
			// base constructor left in the flag.
			this.isMixedBarcode = false;
		}
		/// <summary>
		/// Passes data and position to the base constructor first. The flag is set afterwards, so
		/// the base constructor cannot leave it true for this type.
		/// </summary>
		public PDFCode128ABarcode(string data, double left, double top) : base(data, left, top)
		{
			// The string-only constructor also reaches this assignment by chaining here, so each
			// constructor ends with the flag false.
			this.isMixedBarcode = false;
		}
		/// <summary>
		/// Places the barcode at the origin. For example, new PDFCode128ABarcode("AB") becomes
		/// base("AB", 0.0, 0.0) and then has isMixedBarcode cleared by the chained constructor.
		/// </summary>
		public PDFCode128ABarcode(string data) : this(data, 0.0, 0.0)
		{
		}
		/// <summary>
		/// Runs the base setup and then overwrites the set-A specific state. Any further override
		/// should keep calling this method so the table stays filled.
		/// </summary>
		protected override void Initialize()
		{
			// Must come first: the assignments below replace anything the base setup stored under
			// the same names or keys.
			base.Initialize();
			// 'ù' also has its own table entry below, with second character 'g' and six widths, so
			// the start symbol can be looked up like any other key.
			this.startSymbol = 'ù';
			// Holds character codes 0 through 95 in order: control characters, space, digits,
			// uppercase letters and punctuation up to '_'. No lowercase letters are included. The
			// five characters 'ð' to 'ô' follow, for 101 accepted characters in all.
			this.allowedSymbols = "\0\u0001\u0002\u0003\u0004\u0005\u0006\u0007\b\t\n\u000b\f\r\u000e\u000f\u0010\u0011\u0012\u0013\u0014\u0015\u0016\u0017\u0018\u0019\u001a\u001b\u001c\u001d\u001e\u001f !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_ðñòóô";
			this.barcodeSymbols['\0'] = new BarcodeSymbol('\0', '@', new byte[]
			{
				1,
				1,
				1,
				4,
				2,
				2
			});
			this.barcodeSymbols['\u0001'] = new BarcodeSymbol('\u0001', 'A', new byte[]
			{
				1,
				2,
				1,
				1,
				2,
				4
			});
			this.barcodeSymbols['\u0002'] = new BarcodeSymbol('\u0002', 'B', new byte[]
			{
				1,
				2,
				1,
				4,
				2,
				1
			});
			this.barcodeSymbols['\u0003'] = new BarcodeSymbol('\u0003', 'C', new byte[]
			{
				1,
				4,
				1,
				1,
				2,
				2
			});
			this.barcodeSymbols['\u0004'] = new BarcodeSymbol('\u0004', 'D', new byte[]
			{
				1,
				4,
				1,
				2,
				2,
				1
			});
			this.barcodeSymbols['\u0005'] = new BarcodeSymbol('\u0005', 'E', new byte[]
			{
				1,
				1,
				2,
				2,
				1,
				4
			});
			this.barcodeSymbols['\u0006'] = new BarcodeSymbol('\u0006', 'F', new byte[]
			{
				1,
				1,
				2,
				4,
				1,
				2
			});
			this.barcodeSymbols['\a'] = new BarcodeSymbol('\a', 'G', new byte[]
			{
				1,
				2,
				2,
				1,
				1,
				4
			});
			this.barcodeSymbols['\b'] = new BarcodeSymbol('\b', 'H', new byte[]
			{
				1,
				2,
				2,
				4,
				1,
				1
			});
			this.barcodeSymbols['\t'] = new BarcodeSymbol('\t', 'I', new byte[]
			{
				1,
				4,
				2,
				1,
				1,
				2
			});
			this.barcodeSymbols['\n'] = new BarcodeSymbol('\n', 'J', new byte[]
			{
				1,
				4,
				2,
				2,
				1,
				1
			});
			this.barcodeSymbols['\v'] = new BarcodeSymbol('\v', 'K', new byte[]
			{
				2,
				4,
				1,
				2,
				1,
				1
			});
			this.barcodeSymbols['\f'] = new BarcodeSymbol('\f', 'L', new byte[]
			{
				2,
				2,
				1,
				1,
				1,
				4
			});
			// Follows the same rule: '\r' is 13, and 13 + 64 = 77, which is 'M'.
			this.barcodeSymbols['\r'] = new BarcodeSymbol('\r', 'M', new byte[]
			{
				4,
				1,
				3,
				1,
				1,
				1
			});
			this.barcodeSymbols['\u000e'] = new BarcodeSymbol('\u000e', 'N', new byte[]
			{
				2,
				4,
				1,
				1,
				1,
				2
			});
			this.barcodeSymbols['\u000f'] = new BarcodeSymbol('\u000f', 'O', new byte[]
			{
				1,
				3,
				4,
				1,
				1,
				1
			});
			this.barcodeSymbols['\u0010'] = new BarcodeSymbol('\u0010', 'P', new byte[]
			{
				1,
				1,
				1,
				2,
				4,
				2
			});
			this.barcodeSymbols['\u0011'] = new BarcodeSymbol('\u0011', 'Q', new byte[]
			{
				1,
				2,
				1,
				1,
				4,
				2
			});
			this.barcodeSymbols['\u0012'] = new BarcodeSymbol('\u0012', 'R', new byte[]
			{
				1,
				2,
				1,
				2,
				4,
				1
			});
			this.barcodeSymbols['\u0013'] = new BarcodeSymbol('\u0013', 'S', new byte[]
			{
				1,
				1,
				4,
				2,
				1,
				2
			});
			this.barcodeSymbols['\u0014'] = new BarcodeSymbol('\u0014', 'T', new byte[]
			{
				1,
				2,
				4,
				1,
				1,
				2
			});
			this.barcodeSymbols['\u0015'] = new BarcodeSymbol('\u0015', 'U', new byte[]
			{
				1,
				2,
				4,
				2,
				1,
				1
			});
			this.barcodeSymbols['\u0016'] = new BarcodeSymbol('\u0016', 'V', new byte[]
			{
				4,
				1,
				1,
				2,
				1,
				2
			});
			this.barcodeSymbols['\u0017'] = new BarcodeSymbol('\u0017', 'W', new byte[]
			{
				4,
				2,
				1,
				1,
				1,
				2
			});
			this.barcodeSymbols['\u0018'] = new BarcodeSymbol('\u0018', 'X', new byte[]
			{
				4,
				2,
				1,
				2,
				1,
				1
			});
			this.barcodeSymbols['\u0019'] = new BarcodeSymbol('\u0019', 'Y', new byte[]
			{
				2,
				1,
				2,
				1,
				4,
				1
			});
			this.barcodeSymbols['\u001a'] = new BarcodeSymbol('\u001a', 'Z', new byte[]
			{
				2,
				1,
				4,
				1,
				2,
				1
			});
			this.barcodeSymbols['\u001b'] = new BarcodeSymbol('\u001b', '[', new byte[]
			{
				4,
				1,
				2,
				1,
				2,
				1
			});
			this.barcodeSymbols['\u001c'] = new BarcodeSymbol('\u001c', '\\', new byte[]
			{
				1,
				1,
				1,
				1,
				4,
				3
			});
			this.barcodeSymbols['\u001d'] = new BarcodeSymbol('\u001d', ']', new byte[]
			{
				1,
				1,
				1,
				3,
				4,
				1
			});
			this.barcodeSymbols['\u001e'] = new BarcodeSymbol('\u001e', '^', new byte[]
			{
				1,
				3,
				1,
				1,
				4,
				1
			});
			// Last control-character entry: 31 + 64 = 95 gives '_'. The next entries switch to the
			// printable-character rule.
			this.barcodeSymbols['\u001f'] = new BarcodeSymbol('\u001f', '_', new byte[]
			{
				1,
				1,
				4,
				1,
				1,
				3
			});
			// From space onward, the second argument is the key's code minus 32. Space (32) gives
			// '\0' (0), so codes 32 to 95 map onto 0 to 63.
			this.barcodeSymbols[' '] = new BarcodeSymbol(' ', '\0', new byte[]
			{
				2,
				1,
				2,
				2,
				2,
				2
			});
			this.barcodeSymbols['!'] = new BarcodeSymbol('!', '\u0001', new byte[]
			{
				2,
				2,
				2,
				1,
				2,
				2
			});
			this.barcodeSymbols['"'] = new BarcodeSymbol('"', '\u0002', new byte[]
			{
				2,
				2,
				2,
				2,
				2,
				1
			});
			this.barcodeSymbols['#'] = new BarcodeSymbol('#', '\u0003', new byte[]
			{
				1,
				2,
				1,
				2,
				2,
				3
			});
			this.barcodeSymbols['$'] = new BarcodeSymbol('$', '\u0004', new byte[]
			{
				1,
				2,
				1,
				3,
				2,
				2
			});
			this.barcodeSymbols['%'] = new BarcodeSymbol('%', '\u0005', new byte[]
			{
				1,
				3,
				1,
				2,
				2,
				2
			});
			this.barcodeSymbols['&'] = new BarcodeSymbol('&', '\u0006', new byte[]
			{
				1,
				2,
				2,
				2,
				1,
				3
			});
			this.barcodeSymbols['\''] = new BarcodeSymbol('\'', '\a', new byte[]
			{
				1,
				2,
				2,
				3,
				1,
				2
			});
			this.barcodeSymbols['('] = new BarcodeSymbol('(', '\b', new byte[]
			{
				1,
				3,
				2,
				2,
				1,
				2
			});
			this.barcodeSymbols[')'] = new BarcodeSymbol(')', '\t', new byte[]
			{
				2,
				2,
				1,
				2,
				1,
				3
			});
			this.barcodeSymbols['*'] = new BarcodeSymbol('*', '\n', new byte[]
			{
				2,
				2,
				1,
				3,
				1,
				2
			});
			this.barcodeSymbols['+'] = new BarcodeSymbol('+', '\v', new byte[]
			{
				2,
				3,
				1,
				2,
				1,
				2
			});
			this.barcodeSymbols[','] = new BarcodeSymbol(',', '\f', new byte[]
			{
				1,
				1,
				2,
				2,
				3,
				2
			});
			this.barcodeSymbols['-'] = new BarcodeSymbol('-', '\r', new byte[]
			{
				1,
				2,
				2,
				1,
				3,
				2
			});
			this.barcodeSymbols['.'] = new BarcodeSymbol('.', '\u000e', new byte[]
			{
				1,
				2,
				2,
				2,
				3,
				1
			});
			this.barcodeSymbols['/'] = new BarcodeSymbol('/', '\u000f', new byte[]
			{
				1,
				1,
				3,
				2,
				2,
				2
			});
			this.barcodeSymbols['0'] = new BarcodeSymbol('0', '\u0010', new byte[]
			{
				1,
				2,
				3,
				1,
				2,
				2
			});
			this.barcodeSymbols['1'] = new BarcodeSymbol('1', '\u0011', new byte[]
			{
				1,
				2,
				3,
				2,
				2,
				1
			});
			this.barcodeSymbols['2'] = new BarcodeSymbol('2', '\u0012', new byte[]
			{
				2,
				2,
				3,
				2,
				1,
				1
			});
			this.barcodeSymbols['3'] = new BarcodeSymbol('3', '\u0013', new byte[]
			{
				2,
				2,
				1,
				1,
				3,
				2
			});
			this.barcodeSymbols['4'] = new BarcodeSymbol('4', '\u0014', new byte[]
			{
				2,
				2,
				1,
				2,
				3,
				1
			});
			this.barcodeSymbols['5'] = new BarcodeSymbol('5', '\u0015', new byte[]
			{
				2,
				1,
				3,
				2,
				1,
				2
			});
			this.barcodeSymbols['6'] = new BarcodeSymbol('6', '\u0016', new byte[]
			{
				2,
				2,
				3,
				1,
				1,
				2
			});
			this.barcodeSymbols['7'] = new BarcodeSymbol('7', '\u0017', new byte[]
			{
				3,
				1,
				2,
				1,
				3,
				1
			});
			this.barcodeSymbols['8'] = new BarcodeSymbol('8', '\u0018', new byte[]
			{
				3,
				1,
				1,
				2,
				2,
				2
			});
			this.barcodeSymbols['9'] = new BarcodeSymbol('9', '\u0019', new byte[]
			{
				3,
				2,
				1,
				1,
				2,
				2
			});
			this.barcodeSymbols[':'] = new BarcodeSymbol(':', '\u001a', new byte[]
			{
				3,
				2,
				1,
				2,
				2,
				1
			});
			this.barcodeSymbols[';'] = new BarcodeSymbol(';', '\u001b', new byte[]
			{
				3,
				1,
				2,
				2,
				1,
				2
			});
			this.barcodeSymbols['<'] = new BarcodeSymbol('<', '\u001c', new byte[]
			{
				3,
				2,
				2,
				1,
				1,
				2
			});
			this.barcodeSymbols['='] = new BarcodeSymbol('=', '\u001d', new byte[]
			{
				3,
				2,
				2,
				2,
				1,
				1
			});
			this.barcodeSymbols['>'] = new BarcodeSymbol('>', '\u001e', new byte[]
			{
				2,
				1,
				2,
				1,
				2,
				3
			});
			this.barcodeSymbols['?'] = new BarcodeSymbol('?', '\u001f', new byte[]
			{
				2,
				1,
				2,
				3,
				2,
				1
			});
			// '@' is 64, and 64 − 32 = 32 gives a space. This space is the same value that '\0' is
			// not given, so the two ranges do not overlap.
			this.barcodeSymbols['@'] = new BarcodeSymbol('@', ' ', new byte[]
			{
				2,
				3,
				2,
				1,
				2,
				1
			});
			// Worked case: 'A' is 65, and 65 − 32 = 33 gives '!'. Each uppercase letter therefore
			// maps to the character 32 code points below it.
			this.barcodeSymbols['A'] = new BarcodeSymbol('A', '!', new byte[]
			{
				1,
				1,
				1,
				3,
				2,
				3
			});
			this.barcodeSymbols['B'] = new BarcodeSymbol('B', '"', new byte[]
			{
				1,
				3,
				1,
				1,
				2,
				3
			});
			this.barcodeSymbols['C'] = new BarcodeSymbol('C', '#', new byte[]
			{
				1,
				3,
				1,
				3,
				2,
				1
			});
			this.barcodeSymbols['D'] = new BarcodeSymbol('D', '$', new byte[]
			{
				1,
				1,
				2,
				3,
				1,
				3
			});
			this.barcodeSymbols['E'] = new BarcodeSymbol('E', '%', new byte[]
			{
				1,
				3,
				2,
				1,
				1,
				3
			});
			this.barcodeSymbols['F'] = new BarcodeSymbol('F', '&', new byte[]
			{
				1,
				3,
				2,
				3,
				1,
				1
			});
			this.barcodeSymbols['G'] = new BarcodeSymbol('G', '\'', new byte[]
			{
				2,
				1,
				1,
				3,
				1,
				3
			});
			this.barcodeSymbols['H'] = new BarcodeSymbol('H', '(', new byte[]
			{
				2,
				3,
				1,
				1,
				1,
				3
			});
			this.barcodeSymbols['I'] = new BarcodeSymbol('I', ')', new byte[]
			{
				2,
				3,
				1,
				3,
				1,
				1
			});
			this.barcodeSymbols['J'] = new BarcodeSymbol('J', '*', new byte[]
			{
				1,
				1,
				2,
				1,
				3,
				3
			});
			this.barcodeSymbols['K'] = new BarcodeSymbol('K', '+', new byte[]
			{
				1,
				1,
				2,
				3,
				3,
				1
			});
			this.barcodeSymbols['L'] = new BarcodeSymbol('L', ',', new byte[]
			{
				1,
				3,
				2,
				1,
				3,
				1
			});
			this.barcodeSymbols['M'] = new BarcodeSymbol('M', '-', new byte[]
			{
				1,
				1,
				3,
				1,
				2,
				3
			});
			this.barcodeSymbols['N'] = new BarcodeSymbol('N', '.', new byte[]
			{
				1,
				1,
				3,
				3,
				2,
				1
			});
			this.barcodeSymbols['O'] = new BarcodeSymbol('O', '/', new byte[]
			{
				1,
				3,
				3,
				1,
				2,
				1
			});
			this.barcodeSymbols['P'] = new BarcodeSymbol('P', '0', new byte[]
			{
				3,
				1,
				3,
				1,
				2,
				1
			});
			this.barcodeSymbols['Q'] = new BarcodeSymbol('Q', '1', new byte[]
			{
				2,
				1,
				1,
				3,
				3,
				1
			});
			this.barcodeSymbols['R'] = new BarcodeSymbol('R', '2', new byte[]
			{
				2,
				3,
				1,
				1,
				3,
				1
			});
			this.barcodeSymbols['S'] = new BarcodeSymbol('S', '3', new byte[]
			{
				2,
				1,
				3,
				1,
				1,
				3
			});
			this.barcodeSymbols['T'] = new BarcodeSymbol('T', '4', new byte[]
			{
				2,
				1,
				3,
				3,
				1,
				1
			});
			this.barcodeSymbols['U'] = new BarcodeSymbol('U', '5', new byte[]
			{
				2,
				1,
				3,
				1,
				3,
				1
			});
			this.barcodeSymbols['V'] = new BarcodeSymbol('V', '6', new byte[]
			{
				3,
				1,
				1,
				1,
				2,
				3
			});
			this.barcodeSymbols['W'] = new BarcodeSymbol('W', '7', new byte[]
			{
				3,
				1,
				1,
				3,
				2,
				1
			});
			this.barcodeSymbols['X'] = new BarcodeSymbol('X', '8', new byte[]
			{
				3,
				3,
				1,
				1,
				2,
				1
			});
			this.barcodeSymbols['Y'] = new BarcodeSymbol('Y', '9', new byte[]
			{
				3,
				1,
				2,
				1,
				1,
				3
			});
			this.barcodeSymbols['Z'] = new BarcodeSymbol('Z', ':', new byte[]
			{
				3,
				1,
				2,
				3,
				1,
				1
			});
			this.barcodeSymbols['['] = new BarcodeSymbol('[', ';', new byte[]
			{
				3,
				3,
				2,
				1,
				1,
				1
			});
			this.barcodeSymbols['\\'] = new BarcodeSymbol('\\', '<', new byte[]
			{
				3,
				1,
				4,
				1,
				1,
				1
			});
			this.barcodeSymbols[']'] = new BarcodeSymbol(']', '=', new byte[]
			{
				2,
				2,
				1,
				4,
				1,
				1
			});
			this.barcodeSymbols['^'] = new BarcodeSymbol('^', '>', new byte[]
			{
				4,
				3,
				1,
				1,
				1,
				1
			});
			// Last entry from the 0–95 range: '_' (95) gives '?' (63). After this, the keys leave
			// the contiguous block.
			this.barcodeSymbols['_'] = new BarcodeSymbol('_', '?', new byte[]
			{
				1,
				1,
				1,
				2,
				2,
				4
			});
			// These five keys close allowedSymbols. Their second characters 'f', 'a', '`', 'e',
			// 'b' follow no arithmetic rule from the key and are fixed one by one.
			this.barcodeSymbols['ð'] = new BarcodeSymbol('ð', 'f', new byte[]
			{
				4,
				1,
				1,
				1,
				3,
				1
			});
			this.barcodeSymbols['ñ'] = new BarcodeSymbol('ñ', 'a', new byte[]
			{
				4,
				1,
				1,
				1,
				1,
				3
			});
			this.barcodeSymbols['ò'] = new BarcodeSymbol('ò', '`', new byte[]
			{
				1,
				1,
				4,
				3,
				1,
				1
			});
			this.barcodeSymbols['ó'] = new BarcodeSymbol('ó', 'e', new byte[]
			{
				3,
				1,
				1,
				1,
				4,
				1
			});
			this.barcodeSymbols['ô'] = new BarcodeSymbol('ô', 'b', new byte[]
			{
				4,
				1,
				1,
				3,
				1,
				1
			});
			// 'ü' and 'û' have table entries but are not in allowedSymbols, unlike the five
			// characters just above.
			this.barcodeSymbols['ü'] = new BarcodeSymbol('ü', 'c', new byte[]
			{
				1,
				1,
				3,
				1,
				4,
				1
			});
			this.barcodeSymbols['û'] = new BarcodeSymbol('û', 'd', new byte[]
			{
				1,
				1,
				4,
				1,
				3,
				1
			});
			// Entry for the start symbol assigned earlier. It is outside allowedSymbols, so its
			// only route into the barcode through this class is startSymbol.
			this.barcodeSymbols['ù'] = new BarcodeSymbol('ù', 'g', new byte[]
			{
				2,
				1,
				1,
				4,
				1,
				2
			});
			// Differs from every other entry: the second argument is -1 rather than a character,
			// and the width array has seven values instead of six. 'ÿ' is not in allowedSymbols.
			this.barcodeSymbols['ÿ'] = new BarcodeSymbol('ÿ', -1, new byte[]
			{
				2,
				3,
				3,
				1,
				1,
				1,
				2
			});
		}
		/// <summary>
		/// Performs no conversion for set A: unlike a subclass that might rewrite input, the data
		/// goes to the base class exactly as supplied.
		/// </summary>
		protected override string GetDataToEncode(string originalData)
		{
			// Identity result. "AB" stays "AB", an empty string stays empty, and null is returned
			// as null.
			return originalData;
		}
	}
}
