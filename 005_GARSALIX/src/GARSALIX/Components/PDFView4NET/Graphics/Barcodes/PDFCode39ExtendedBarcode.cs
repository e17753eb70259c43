/*
 * Lets a Code39 barcode carry any 7-bit ASCII character by rewriting each input character as one
 * or two symbols from the basic Code39 set. Initialize runs the base setup and then replaces the
 * allowed symbol set with the 128 codes 0x00 through 0x7F. It also builds codingTable, which maps
 * each of those characters to its replacement sequence. GetDataToEncode then reads that table to
 * expand the caller's text before the base class encodes it. The table is null until Initialize
 * has run, so the expansion depends on that order.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using GARSALIX.Components.PDFView4NET.Graphics;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// This class represents PDF extended Code39 barcode.
	/// </summary>	
	public class PDFCode39ExtendedBarcode : PDFCode39Barcode
	{
		/// <summary>
		/// Keys are boxed char values and values are char arrays of length one or two. It is filled
		/// only by Initialize.
		/// </summary>
		private Hashtable codingTable;

		/// <summary>
		/// Construct new PDFCode39ExtendedBarcode object.
		/// </summary>
		public PDFCode39ExtendedBarcode() : base()
		{
		}
		
		/// <summary>
		/// Construct new PDFCode39ExtendedBarcode object with
		/// specified data, left and top text indents.
		/// </summary>
		/// <param name="data">Data to be placed in barcode.</param>
		/// <param name="left">The left text indent.</param>
		/// <param name="top">The top text indent.</param>
		public PDFCode39ExtendedBarcode(string data, double left, double top) : base(data, left, top)
		{
		}

		/// <summary>
		/// Construct new PDFCode39ExtendedBarcode object with
		/// specified data.
		/// </summary>
		/// <param name="data">The data to be placed in barcode.</param>
		public PDFCode39ExtendedBarcode(string data) : this(data, 0, 0)
		{
		}

        /// <summary>
        /// Sets up the extended character set and the translation table used later by
        /// GetDataToEncode.
        /// </summary>
        protected override void Initialize()
        {

            // The base setup runs first, so the extended allowedSymbols and the table below are
            // what remain once initialization finishes.
            base.Initialize();

            // Holds 128 characters in code order, from 0x00 up to 0x7F. Every character listed
            // here has a matching codingTable entry.
            allowedSymbols =
            "\x00" + "\x01" + "\x02" + "\x03" + "\x04" + "\x05" + "\x06" + "\x07" +
            "\x08" + "\x09" + "\x0a" + "\x0b" + "\x0c" + "\x0d" + "\x0e" + "\x0f" +
            "\x10" + "\x11" + "\x12" + "\x13" + "\x14" + "\x15" + "\x16" + "\x17" +
            "\x18" + "\x19" + "\x1a" + "\x1b" + "\x1c" + "\x1d" + "\x1e" + "\x1f" +
            " " + "!" + "\"" + "#" + "$" + "%" + "&" + "'" +
            "(" + ")" + "*" + "+" + "," + "-" + "." + "/" +
            "0" + "1" + "2" + "3" + "4" + "5" + "6" + "7" +
            "8" + "9" + ":" + ";" + "<" + "=" + ">" + "?" + "@" +
            "A" + "B" + "C" + "D" + "E" + "F" + "G" +
            "H" + "I" + "J" + "K" + "L" + "M" + "N" +
            "O" + "P" + "Q" + "R" + "S" + "T" + "U" +
            "V" + "W" + "X" + "Y" + "Z" + "[" + "\\" +
            "]" + "^" + "_" + "`" + "a" + "b" + "c" +
            "d" + "e" + "f" + "g" + "h" + "i" +
            "j" + "k" + "l" + "m" + "n" + "o" +
            "p" + "q" + "r" + "s" + "t" + "u" +
            "v" + "w" + "x" + "y" + "z" + "{" +
            "|" + "}" + "~" + "\x7F";

            // A new table is created on each call, so running Initialize again rebuilds the table
            // instead of adding to it.
            codingTable = new Hashtable();

            // 0x00 becomes "%U". Control codes 0x01 to 0x1A become '$' followed by the letter at
            // the same position, so 0x01 gives "$A" and 0x1A gives "$Z". Codes 0x1B to 0x1F
            // continue with "%A" through "%E".
            codingTable['\x00'] = new char[] { '%', 'U' };
			codingTable['\x01'] = new char[] { '$', 'A' };
            codingTable['\x02'] = new char[] { '$', 'B' };
			codingTable['\x03'] = new char[] { '$', 'C' };
            codingTable['\x04'] = new char[] { '$', 'D' };
			codingTable['\x05'] = new char[] { '$', 'E' };
            codingTable['\x06'] = new char[] { '$', 'F' };
			codingTable['\x07'] = new char[] { '$', 'G' };
            codingTable['\x08'] = new char[] { '$', 'H' };
			codingTable['\x09'] = new char[] { '$', 'I' };
            codingTable['\x0a'] = new char[] { '$', 'J' };
			codingTable['\x0b'] = new char[] { '$', 'K' };
			codingTable['\x0c'] = new char[] { '$', 'L' };
			codingTable['\x0d'] = new char[] { '$', 'M' };
			codingTable['\x0e'] = new char[] { '$', 'N' };
			codingTable['\x0f'] = new char[] { '$', 'O' };
            codingTable['\x10'] = new char[] { '$', 'P' };
			codingTable['\x11'] = new char[] { '$', 'Q' };
			codingTable['\x12'] = new char[] { '$', 'R' };
			codingTable['\x13'] = new char[] { '$', 'S' };
			codingTable['\x14'] = new char[] { '$', 'T' };
			codingTable['\x15'] = new char[] { '$', 'U' };
			codingTable['\x16'] = new char[] { '$', 'V' };
			codingTable['\x17'] = new char[] { '$', 'W' };
			codingTable['\x18'] = new char[] { '$', 'X' };
			codingTable['\x19'] = new char[] { '$', 'Y' };
			codingTable['\x1a'] = new char[] { '$', 'Z' };
			codingTable['\x1b'] = new char[] { '%', 'A' };
            codingTable['\x1c'] = new char[] { '%', 'B' };
			codingTable['\x1d'] = new char[] { '%', 'C' };
			codingTable['\x1e'] = new char[] { '%', 'D' };
			codingTable['\x1f'] = new char[] { '%', 'E' };
            // Space maps to itself as a single symbol, as do the digits and uppercase letters
            // below.
            codingTable[' '] = new char[] { ' '};
			// The punctuation from '!' to '/' becomes '/' plus A to O in order, so '!' gives "/A"
			// and '/' gives "/O".
			codingTable['!'] = new char[] { '/', 'A' };
			codingTable['\"'] = new char[] { '/', 'B' };
			codingTable['#'] = new char[] { '/', 'C' };
			codingTable['$'] = new char[] { '/', 'D' };
            codingTable['%'] = new char[] { '/', 'E' };
			codingTable['&'] = new char[] { '/', 'F' };
			codingTable['\''] = new char[] { '/', 'G' };
			codingTable['('] = new char[] { '/', 'H' };
			codingTable[')'] = new char[] { '/', 'I' };
			codingTable['*'] = new char[] { '/', 'J' };
			codingTable['+'] = new char[] { '/', 'K' };
			codingTable[','] = new char[] { '/', 'L' };
			codingTable['-'] = new char[] { '/', 'M' };
			codingTable['.'] = new char[] { '/', 'N' };
			codingTable['/'] = new char[] { '/', 'O' };
			codingTable['0'] = new char[] { '0' };
			codingTable['1'] = new char[] { '1' };
			codingTable['2'] = new char[] { '2' };
			codingTable['3'] = new char[] { '3' };
			codingTable['4'] = new char[] { '4' };
			codingTable['5'] = new char[] { '5' };
			codingTable['6'] = new char[] { '6' };
			codingTable['7'] = new char[] { '7' };
			codingTable['8'] = new char[] { '8' };
			codingTable['9'] = new char[] { '9' };
			// ':' breaks the run of '/' codes by using "/Z". ';' to '?' then become "%F" to "%J",
			// and '@' becomes "%V".
			codingTable[':'] = new char[] { '/', 'Z' };
			codingTable[';'] = new char[] { '%', 'F' };
			codingTable['<'] = new char[] { '%', 'G' };
			codingTable['='] = new char[] { '%', 'H' };
			codingTable['>'] = new char[] { '%', 'I' };
			codingTable['?'] = new char[] { '%', 'J' };
            codingTable['@'] = new char[] { '%', 'V' };
			// Uppercase letters are already in the base set, so each one is its own single symbol.
			codingTable['A'] = new char[] { 'A' };
			codingTable['B'] = new char[] { 'B' };
			codingTable['C'] = new char[] { 'C' };
			codingTable['D'] = new char[] { 'D' };
			codingTable['E'] = new char[] { 'E' };
			codingTable['F'] = new char[] { 'F' };
			codingTable['G'] = new char[] { 'G' };
			codingTable['H'] = new char[] { 'H' };
			codingTable['I'] = new char[] { 'I' };
			codingTable['J'] = new char[] { 'J' };
			codingTable['K'] = new char[] { 'K' };
			codingTable['L'] = new char[] { 'L' };
			codingTable['M'] = new char[] { 'M' };
			codingTable['N'] = new char[] { 'N' };
			codingTable['O'] = new char[] { 'O' };
			codingTable['P'] = new char[] { 'P' };
			codingTable['Q'] = new char[] { 'Q' };
			codingTable['R'] = new char[] { 'R' };
			codingTable['S'] = new char[] { 'S' };
			codingTable['T'] = new char[] { 'T' };
			codingTable['U'] = new char[] { 'U' };
			codingTable['V'] = new char[] { 'V' };
			codingTable['W'] = new char[] { 'W' };
			codingTable['X'] = new char[] { 'X' };
			codingTable['Y'] = new char[] { 'Y' };
			codingTable['Z'] = new char[] { 'Z' };
			// '[' to '_' become "%K" to "%O", and '`' becomes "%W".
			codingTable['['] = new char[] { '%', 'K' };
			codingTable['\\'] = new char[] { '%', 'L' };
			codingTable[']'] = new char[] { '%', 'M' };
			codingTable['^'] = new char[] { '%', 'N' };
			codingTable['_'] = new char[] { '%', 'O' };
			codingTable['`'] = new char[] { '%', 'W' };
			// Each lowercase letter becomes '+' followed by its uppercase form, so 'q' gives "+Q".
			codingTable['a'] = new char[] { '+', 'A' };
			codingTable['b'] = new char[] { '+', 'B' };
			codingTable['c'] = new char[] { '+', 'C' };
			codingTable['d'] = new char[] { '+', 'D' };
			codingTable['e'] = new char[] { '+', 'E' };
			codingTable['f'] = new char[] { '+', 'F' };
			codingTable['g'] = new char[] { '+', 'G' };
			codingTable['h'] = new char[] { '+', 'H' };
			codingTable['i'] = new char[] { '+', 'I' };
			codingTable['j'] = new char[] { '+', 'J' };
			codingTable['k'] = new char[] { '+', 'K' };
			codingTable['l'] = new char[] { '+', 'L' };
			codingTable['m'] = new char[] { '+', 'M' };
			codingTable['n'] = new char[] { '+', 'N' };
			codingTable['o'] = new char[] { '+', 'O' };
			codingTable['p'] = new char[] { '+', 'P' };
			codingTable['q'] = new char[] { '+', 'Q' };
			codingTable['r'] = new char[] { '+', 'R' };
			codingTable['s'] = new char[] { '+', 'S' };
			codingTable['t'] = new char[] { '+', 'T' };
			codingTable['u'] = new char[] { '+', 'U' };
			codingTable['v'] = new char[] { '+', 'V' };
			codingTable['w'] = new char[] { '+', 'W' };
			codingTable['x'] = new char[] { '+', 'X' };
			codingTable['y'] = new char[] { '+', 'Y' };
			codingTable['z'] = new char[] { '+', 'Z' };
			// '{', '|', '}', '~' and 0x7F become "%P" through "%T".
			codingTable['{'] = new char[] { '%', 'P' };
			codingTable['|'] = new char[] { '%', 'Q' };
			codingTable['}'] = new char[] { '%', 'R' };
			codingTable['~'] = new char[] { '%', 'S' };
			codingTable['\x7f'] = new char[] { '%', 'T' };
        }

        /// <summary>
        /// Builds the symbol string the base encoder works on by concatenating each character's
        /// sequence from codingTable. The result is usually longer than the input: "Ab!" gives 'A',
        /// then "+B", then "/A", so "A+B/A" has 5 symbols from 3 characters. An empty input returns
        /// an empty string.
        /// </summary>
        protected override string GetDataToEncode(string originalData)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            for (int i = 0; i < originalData.Length; i++)
            {
                // The indexer boxes the char, so it matches the char keys stored in Initialize.
                // Hashtable returns null for a key it lacks.
                char[] symbols = (char[])codingTable[originalData[i]];

                // A character with no table entry, such as one above 0x7F, adds nothing, and the
                // loop moves on to the next input character.
                if (symbols != null)
                {
                    // The prefix symbol is appended before the letter, keeping the pair in the
                    // order the table stores it.
                    for (int j = 0; j < symbols.Length; j++)
                    {
                        result.Append(symbols[j]);
                    }
                }
            }

            // The expanded string goes back to the caller, with two-symbol pairs for any character
            // outside the base set.
            return result.ToString();
        }
    }
}
