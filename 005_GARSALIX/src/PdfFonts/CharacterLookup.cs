/*
 * Declares a static map from strings to single characters, shared by this partial class.
 */
using System.Collections.Generic;

namespace PdfFonts
{
	internal partial class CharacterLookup
	{
		/// <summary>
		/// Static, so all code in the class shares one map.
		/// </summary>
		private static Dictionary<string, char> characterMap;
	}
}
