/*
 * Declares static character and string tables without initializers, so each stays null until
 * assigned, and all instances of the class share them.
 */
namespace App.FontFormat
{
	internal partial class CharTables
	{
		/// <summary>
		/// The constructor does nothing, because the tables are static and belong to no instance.
		/// </summary>
		public CharTables()
		{
		}

		/// <summary>
		/// In this jagged array each row is a separate char array, so rows may differ in length.
		/// </summary>
		internal static char[][]	CharRows0;

		internal static char[]	CharBuffer1;

		internal static char[]	CharBuffer2;

		internal static string[]	StringList0;

		internal static char[]	CharBuffer3;

		internal static string[]	StringList1;

		internal static char[]	CharBuffer4;

		internal static char[]	CharBuffer5;

		internal static char[][]	CharRows6;

		internal static char[][]	CharRows7;

		internal static char[][]	CharRows8;

		internal static char[][]	CharRows9;

		internal static char[][]	CharRows10;

		internal static char[][]	CharRows11;

		internal static char[][]	CharRows12;

		internal static char[][]	CharRows13;

		internal static char[][]	CharRows14;

		internal static char[][]	CharRows15;
	}
}
