/*
 * Encodes a digit string as an interleaved 2 of 5 barcode, in which each pair of digits becomes
 * one symbol. Initialize fills the inherited barcodeSymbols table. Digit pairs 0 to 99 are keyed
 * by the char whose code equals the pair's value, and start and stop entries are keyed by
 * startSymbol and stopSymbol. GetBarcodeSymbols appends the inherited checksum characters to data,
 * passes the text to GetDataToEncode, and wraps the result in start and stop characters when
 * displayStartStopSymbols is set. GetDataToEncode pads odd-length input with a leading zero and
 * maps each two-digit pair to one char, so its output is a sequence of keys into the table
 * Initialize built.
 */
using System;
using System.Text;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// This class is used to encode documents using Code 2 of 5 Interleaved barcode symbology.
	/// The data to encode must contain numerical digits only.
	/// A leading zero is added when the number of digits is odd.
	/// </summary>
	public class PDFCode25InterleavedBarcode : PDFCode25Barcode
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public PDFCode25InterleavedBarcode() : base()
		{
		}
		
		/// <summary>
		/// Code 2 of 5 Interleaved barcode constructor
		/// </summary>
		/// <param name="data"> The string to encode</param>
		/// <param name="left">The X coordinate of the barcode top left corner</param>
		/// <param name="top">The Y coordinate of the barcode top left corner</param>
		public PDFCode25InterleavedBarcode(string data, double left, double top) : base(data, left, top)
		{
		}

		/// <summary>
		/// Code 2 of 5 Interleaved barcode constructor
		/// </summary>
		/// <param name="data"> The string to encode</param>
		public PDFCode25InterleavedBarcode(string data) : this(data, 0, 0)
		{
		}

		/// <summary>
		/// Initializes Code 2 of 5 interleaved barcode font allowed symbols.
		/// </summary>
		protected override void Initialize()
		{
			// Both characters lie outside the 0 to 99 range that digit pairs produce, so their
			// entries in barcodeSymbols can't collide with a data symbol. GetBarcodeSymbols places
			// them around the encoded data.
			startSymbol = '\u00FE';
			stopSymbol = '\u00FF';

			// Only decimal digits are listed, matching GetDataToEncode, which reads the data two
			// characters at a time and parses each pair as an integer.
			allowedSymbols = "0123456789";
			intercharacterGapSize = 0;
			wideToNarrowRatio = 3;

			// Each key is the char whose code equals a two-digit value, so (char)23 is the entry
			// for the pair "23" that GetDataToEncode produces. The second argument repeats that
			// value, and the byte array is the pattern stored for the pair. Removing or
			// renumbering an entry leaves that digit pair without a matching key.
			barcodeSymbols[(char)0] = new BarcodeSymbol((char)0, 0, new byte[] {1,1,1,1,2,2,2,2,1,1});
			barcodeSymbols[(char)1] = new BarcodeSymbol((char)1, 1, new byte[] {1,2,1,1,2,1,2,1,1,2});
			barcodeSymbols[(char)2] = new BarcodeSymbol((char)2, 2, new byte[] {1,1,1,2,2,1,2,1,1,2});
			barcodeSymbols[(char)3] = new BarcodeSymbol((char)3, 3, new byte[] {1,2,1,2,2,1,2,1,1,1});
			barcodeSymbols[(char)4] = new BarcodeSymbol((char)4, 4, new byte[] {1,1,1,1,2,2,2,1,1,2});
			barcodeSymbols[(char)5] = new BarcodeSymbol((char)5, 5, new byte[] {1,2,1,1,2,2,2,1,1,1});
			barcodeSymbols[(char)6] = new BarcodeSymbol((char)6, 6, new byte[] {1,1,1,2,2,2,2,1,1,1});
			barcodeSymbols[(char)7] = new BarcodeSymbol((char)7, 7, new byte[] {1,1,1,1,2,1,2,2,1,2});
			barcodeSymbols[(char)8] = new BarcodeSymbol((char)8, 8, new byte[] {1,2,1,1,2,1,2,2,1,1});
			barcodeSymbols[(char)9] = new BarcodeSymbol((char)9, 9, new byte[] {1,1,1,2,2,1,2,2,1,1});
			barcodeSymbols[(char)10] = new BarcodeSymbol((char)10, 10, new byte[] {2,1,1,1,1,2,1,2,2,1});
			barcodeSymbols[(char)11] = new BarcodeSymbol((char)11, 11, new byte[] {2,2,1,1,1,1,1,1,2,2});
			barcodeSymbols[(char)12] = new BarcodeSymbol((char)12, 12, new byte[] {2,1,1,2,1,1,1,1,2,2});
			barcodeSymbols[(char)13] = new BarcodeSymbol((char)13, 13, new byte[] {2,2,1,2,1,1,1,1,2,1});
			barcodeSymbols[(char)14] = new BarcodeSymbol((char)14, 14, new byte[] {2,1,1,1,1,2,1,1,2,2});
			barcodeSymbols[(char)15] = new BarcodeSymbol((char)15, 15, new byte[] {2,2,1,1,1,2,1,1,2,1});
			barcodeSymbols[(char)16] = new BarcodeSymbol((char)16, 16, new byte[] {2,1,1,2,1,2,1,1,2,1});
			barcodeSymbols[(char)17] = new BarcodeSymbol((char)17, 17, new byte[] {2,1,1,1,1,1,1,2,2,2});
			barcodeSymbols[(char)18] = new BarcodeSymbol((char)18, 18, new byte[] {2,2,1,1,1,1,1,2,2,1});
			barcodeSymbols[(char)19] = new BarcodeSymbol((char)19, 19, new byte[] {2,1,1,2,1,1,1,2,2,1});
			barcodeSymbols[(char)20] = new BarcodeSymbol((char)20, 20, new byte[] {1,1,2,1,1,2,1,2,2,1});
			barcodeSymbols[(char)21] = new BarcodeSymbol((char)21, 21, new byte[] {1,2,2,1,1,1,1,1,2,2});
			barcodeSymbols[(char)22] = new BarcodeSymbol((char)22, 22, new byte[] {1,1,2,2,1,1,1,1,2,2});
			barcodeSymbols[(char)23] = new BarcodeSymbol((char)23, 23, new byte[] {1,2,2,2,1,1,1,1,2,1});
			barcodeSymbols[(char)24] = new BarcodeSymbol((char)24, 24, new byte[] {1,1,2,1,1,2,1,1,2,2});
			barcodeSymbols[(char)25] = new BarcodeSymbol((char)25, 25, new byte[] {1,2,2,1,1,2,1,1,2,1});
			barcodeSymbols[(char)26] = new BarcodeSymbol((char)26, 26, new byte[] {1,1,2,2,1,2,1,1,2,1});
			barcodeSymbols[(char)27] = new BarcodeSymbol((char)27, 27, new byte[] {1,1,2,1,1,1,1,2,2,2});
			barcodeSymbols[(char)28] = new BarcodeSymbol((char)28, 28, new byte[] {1,2,2,1,1,1,1,2,2,1});
			barcodeSymbols[(char)29] = new BarcodeSymbol((char)29, 29, new byte[] {1,1,2,2,1,1,1,2,2,1});
			barcodeSymbols[(char)30] = new BarcodeSymbol((char)30, 30, new byte[] {2,1,2,1,1,2,1,2,1,1});
			barcodeSymbols[(char)31] = new BarcodeSymbol((char)31, 31, new byte[] {2,2,2,1,1,1,1,1,1,2});
			barcodeSymbols[(char)32] = new BarcodeSymbol((char)32, 32, new byte[] {2,1,2,2,1,1,1,1,1,2});
			barcodeSymbols[(char)33] = new BarcodeSymbol((char)33, 33, new byte[] {2,2,2,2,1,1,1,1,1,1});
			barcodeSymbols[(char)34] = new BarcodeSymbol((char)34, 34, new byte[] {2,1,2,1,1,2,1,1,1,2});
			barcodeSymbols[(char)35] = new BarcodeSymbol((char)35, 35, new byte[] {2,2,2,1,1,2,1,1,1,1});
			barcodeSymbols[(char)36] = new BarcodeSymbol((char)36, 36, new byte[] {2,1,2,2,1,2,1,1,1,1});
			barcodeSymbols[(char)37] = new BarcodeSymbol((char)37, 37, new byte[] {2,1,2,1,1,1,1,2,1,2});
			barcodeSymbols[(char)38] = new BarcodeSymbol((char)38, 38, new byte[] {2,2,2,1,1,1,1,2,1,1});
			barcodeSymbols[(char)39] = new BarcodeSymbol((char)39, 39, new byte[] {2,1,2,2,1,1,1,2,1,1});
			barcodeSymbols[(char)40] = new BarcodeSymbol((char)40, 40, new byte[] {1,1,1,1,2,2,1,2,2,1});
			barcodeSymbols[(char)41] = new BarcodeSymbol((char)41, 41, new byte[] {1,2,1,1,2,1,1,1,2,2});
			barcodeSymbols[(char)42] = new BarcodeSymbol((char)42, 42, new byte[] {1,1,1,2,2,1,1,1,2,2});
			barcodeSymbols[(char)43] = new BarcodeSymbol((char)43, 43, new byte[] {1,2,1,2,2,1,1,1,2,1});
			barcodeSymbols[(char)44] = new BarcodeSymbol((char)44, 44, new byte[] {1,1,1,1,2,2,1,1,2,2});
			barcodeSymbols[(char)45] = new BarcodeSymbol((char)45, 45, new byte[] {1,2,1,1,2,2,1,1,2,1});
			barcodeSymbols[(char)46] = new BarcodeSymbol((char)46, 46, new byte[] {1,1,1,2,2,2,1,1,2,1});
			barcodeSymbols[(char)47] = new BarcodeSymbol((char)47, 47, new byte[] {1,1,1,1,2,1,1,2,2,2});
			barcodeSymbols[(char)48] = new BarcodeSymbol((char)48, 48, new byte[] {1,2,1,1,2,1,1,2,2,1});
			barcodeSymbols[(char)49] = new BarcodeSymbol((char)49, 49, new byte[] {1,1,1,2,2,1,1,2,2,1});
			barcodeSymbols[(char)50] = new BarcodeSymbol((char)50, 50, new byte[] {2,1,1,1,2,2,1,2,1,1});
			barcodeSymbols[(char)51] = new BarcodeSymbol((char)51, 51, new byte[] {2,2,1,1,2,1,1,1,1,2});
			barcodeSymbols[(char)52] = new BarcodeSymbol((char)52, 52, new byte[] {2,1,1,2,2,1,1,1,1,2});
			barcodeSymbols[(char)53] = new BarcodeSymbol((char)53, 53, new byte[] {2,2,1,2,2,1,1,1,1,1});
			barcodeSymbols[(char)54] = new BarcodeSymbol((char)54, 54, new byte[] {2,1,1,1,2,2,1,1,1,2});
			barcodeSymbols[(char)55] = new BarcodeSymbol((char)55, 55, new byte[] {2,2,1,1,2,2,1,1,1,1});
			barcodeSymbols[(char)56] = new BarcodeSymbol((char)56, 56, new byte[] {2,1,1,2,2,2,1,1,1,1});
			barcodeSymbols[(char)57] = new BarcodeSymbol((char)57, 57, new byte[] {2,1,1,1,2,1,1,2,1,2});
			barcodeSymbols[(char)58] = new BarcodeSymbol((char)58, 58, new byte[] {2,2,1,1,2,1,1,2,1,1});
			barcodeSymbols[(char)59] = new BarcodeSymbol((char)59, 59, new byte[] {2,1,1,2,2,1,1,2,1,1});
			barcodeSymbols[(char)60] = new BarcodeSymbol((char)60, 60, new byte[] {1,1,2,1,2,2,1,2,1,1});
			barcodeSymbols[(char)61] = new BarcodeSymbol((char)61, 61, new byte[] {1,2,2,1,2,1,1,1,1,2});
			barcodeSymbols[(char)62] = new BarcodeSymbol((char)62, 62, new byte[] {1,1,2,2,2,1,1,1,1,2});
			barcodeSymbols[(char)63] = new BarcodeSymbol((char)63, 63, new byte[] {1,2,2,2,2,1,1,1,1,1});
			barcodeSymbols[(char)64] = new BarcodeSymbol((char)64, 64, new byte[] {1,1,2,1,2,2,1,1,1,2});
			barcodeSymbols[(char)65] = new BarcodeSymbol((char)65, 65, new byte[] {1,2,2,1,2,2,1,1,1,1});
			barcodeSymbols[(char)66] = new BarcodeSymbol((char)66, 66, new byte[] {1,1,2,2,2,2,1,1,1,1});
			barcodeSymbols[(char)67] = new BarcodeSymbol((char)67, 67, new byte[] {1,1,2,1,2,1,1,2,1,2});
			barcodeSymbols[(char)68] = new BarcodeSymbol((char)68, 68, new byte[] {1,2,2,1,2,1,1,2,1,1});
			barcodeSymbols[(char)69] = new BarcodeSymbol((char)69, 69, new byte[] {1,1,2,2,2,1,1,2,1,1});
			barcodeSymbols[(char)70] = new BarcodeSymbol((char)70, 70, new byte[] {1,1,1,1,1,2,2,2,2,1});
			barcodeSymbols[(char)71] = new BarcodeSymbol((char)71, 71, new byte[] {1,2,1,1,1,1,2,1,2,2});
			barcodeSymbols[(char)72] = new BarcodeSymbol((char)72, 72, new byte[] {1,1,1,2,1,1,2,1,2,2});
			barcodeSymbols[(char)73] = new BarcodeSymbol((char)73, 73, new byte[] {1,2,1,2,1,1,2,1,2,1});
			barcodeSymbols[(char)74] = new BarcodeSymbol((char)74, 74, new byte[] {1,1,1,1,1,2,2,1,2,2});
			barcodeSymbols[(char)75] = new BarcodeSymbol((char)75, 75, new byte[] {1,2,1,1,1,2,2,1,2,1});
			barcodeSymbols[(char)76] = new BarcodeSymbol((char)76, 76, new byte[] {1,1,1,2,1,2,2,1,2,1});
			barcodeSymbols[(char)77] = new BarcodeSymbol((char)77, 77, new byte[] {1,1,1,1,1,1,2,2,2,2});
			barcodeSymbols[(char)78] = new BarcodeSymbol((char)78, 78, new byte[] {1,2,1,1,1,1,2,2,2,1});
			barcodeSymbols[(char)79] = new BarcodeSymbol((char)79, 79, new byte[] {1,1,1,2,1,1,2,2,2,1});
			barcodeSymbols[(char)80] = new BarcodeSymbol((char)80, 80, new byte[] {2,1,1,1,1,2,2,2,1,1});
			barcodeSymbols[(char)81] = new BarcodeSymbol((char)81, 81, new byte[] {2,2,1,1,1,1,2,1,1,2});
			barcodeSymbols[(char)82] = new BarcodeSymbol((char)82, 82, new byte[] {2,1,1,2,1,1,2,1,1,2});
			barcodeSymbols[(char)83] = new BarcodeSymbol((char)83, 83, new byte[] {2,2,1,2,1,1,2,1,1,1});
			barcodeSymbols[(char)84] = new BarcodeSymbol((char)84, 84, new byte[] {2,1,1,1,1,2,2,1,1,2});
			barcodeSymbols[(char)85] = new BarcodeSymbol((char)85, 85, new byte[] {2,2,1,1,1,2,2,1,1,1});
			barcodeSymbols[(char)86] = new BarcodeSymbol((char)86, 86, new byte[] {2,1,1,2,1,2,2,1,1,1});
			barcodeSymbols[(char)87] = new BarcodeSymbol((char)87, 87, new byte[] {2,1,1,1,1,1,2,2,1,2});
			barcodeSymbols[(char)88] = new BarcodeSymbol((char)88, 88, new byte[] {2,2,1,1,1,1,2,2,1,1});
			barcodeSymbols[(char)89] = new BarcodeSymbol((char)89, 89, new byte[] {2,1,1,2,1,1,2,2,1,1});
			barcodeSymbols[(char)90] = new BarcodeSymbol((char)90, 90, new byte[] {1,1,2,1,1,2,2,2,1,1});
			barcodeSymbols[(char)91] = new BarcodeSymbol((char)91, 91, new byte[] {1,2,2,1,1,1,2,1,1,2});
			barcodeSymbols[(char)92] = new BarcodeSymbol((char)92, 92, new byte[] {1,1,2,2,1,1,2,1,1,2});
			barcodeSymbols[(char)93] = new BarcodeSymbol((char)93, 93, new byte[] {1,2,2,2,1,1,2,1,1,1});
			barcodeSymbols[(char)94] = new BarcodeSymbol((char)94, 94, new byte[] {1,1,2,1,1,2,2,1,1,2});
			barcodeSymbols[(char)95] = new BarcodeSymbol((char)95, 95, new byte[] {1,2,2,1,1,2,2,1,1,1});
			barcodeSymbols[(char)96] = new BarcodeSymbol((char)96, 96, new byte[] {1,1,2,2,1,2,2,1,1,1});
			barcodeSymbols[(char)97] = new BarcodeSymbol((char)97, 97, new byte[] {1,1,2,1,1,1,2,2,1,2});
			barcodeSymbols[(char)98] = new BarcodeSymbol((char)98, 98, new byte[] {1,2,2,1,1,1,2,2,1,1});
			barcodeSymbols[(char)99] = new BarcodeSymbol((char)99, 99, new byte[] {1,1,2,2,1,1,2,2,1,1});
			// The start and stop entries are keyed with the same literals assigned to startSymbol
			// and stopSymbol at the top of this method and carry 0 as their value. If those fields
			// change, these keys must change with them so the characters emitted by
			// GetBarcodeSymbols still find an entry.
			barcodeSymbols['\u00FE'] = new BarcodeSymbol('\u00FE', 0, new byte[] {1,1,1,1});
			// Stop has a three-value array, shorter than start's four and the ten used by each
			// digit-pair entry above.
			barcodeSymbols['\u00FF'] = new BarcodeSymbol('\u00FF', 0, new byte[] {2,1,1});			
		}

		/// <summary>
		/// Returns the data to display replacing the 2 of 5 START and STOP symbols and adding CheckSum symbols.
		/// </summary>
		/// <returns>The data to render</returns>
		protected override String GetBarcodeSymbols()
		{
			// A zero startSymbol or a cleared displayStartStopSymbols gives an empty string, which
			// leaves the start character out. With the values Initialize sets, startSymbol is
			// nonzero, so only the flag decides. The stop character on the next line follows the
			// same rule.
			String start = (startSymbol == 0 || !displayStartStopSymbols)? "" : new String(startSymbol, 1);
			String stop = (stopSymbol == 0 || !displayStartStopSymbols)? "" : new String(stopSymbol, 1);

			// checkSum starts null and checkSumToAdd starts empty, so when GetCheckSumSymbols
			// returns null, data reaches GetDataToEncode unchanged.
			char[] checkSum = null;
			String checkSumToAdd = "";
			// The checksum characters are appended to data as text before padding and pairing.
			// They must therefore be digits, or int.Parse in GetDataToEncode fails on the pair
			// that contains them.
			checkSum = GetCheckSumSymbols();
            if (checkSum != null)
            {
                for (int i = 0; i < checkSum.Length; i++)
                {
                    checkSumToAdd += checkSum[i];
                }
            }

			// Padding happens after the checksum is appended. For example, four data digits plus
			// one checksum character make five, so GetDataToEncode prefixes a zero and yields
			// three pair symbols between start and stop. A null data concatenates as empty in C#,
			// so with no checksum the result holds only the start and stop characters.
			String calculatedData = start + GetDataToEncode(data+checkSumToAdd) + stop;
			return calculatedData;
		}

		/// <summary>
		/// Changes orginal data to have a leading zero to make barcode symbols even if necessary.
		/// </summary>
		/// <param name="originalData">Original data</param>
		/// <returns>Data to render</returns>
		protected override string GetDataToEncode(string originalData)
		{
			// Collects one char per digit pair, so the result is half the length of the padded
			// input.
			StringBuilder dataToEncode = new StringBuilder();

			//Add a leading zero if original data length is odd
			String calculatedData = originalData;
			// An odd length gets a zero in front so every digit belongs to a pair. For example,
			// "12345" becomes "012345", giving the pairs 01, 23 and 45. Empty input is even and
			// returns an empty string, while null input throws on Length.
			if(calculatedData.Length%2 == 1)
			{
				// The zero is prepended rather than appended so the numeric value of the data is
				// unchanged.
				calculatedData = "0" + calculatedData;
			}

			//Encode ASCII char pairs
			for(int j = 0; j < calculatedData.Length;j+=2)
			{				
				// Reading two characters at a time is safe only because the length is now even. On
				// an odd string, Substring(j, 2) at the last index would throw
				// ArgumentOutOfRangeException.
				String sub = calculatedData.Substring(j, 2);
				// int.Parse turns "23" into 23, and the cast makes (char)23, the key Initialize
				// registered for that pair. A pair such as "4a" makes int.Parse throw
				// FormatException, which propagates to GetBarcodeSymbols.
				char symbol = (char)int.Parse(sub);
				dataToEncode.Append(symbol);
			}

			// The returned chars are mostly non-printable codes below 100. They serve as keys into
			// barcodeSymbols rather than as readable text.
			return dataToEncode.ToString();
		}		
	}
}
