/*
 * Turns a raw operator token, given as bytes, into an Enum16 code, and can also carry one such
 * code for a caller to read or replace. ParseOperator is static and uses no instance state. It
 * sorts the token by length and then compares it with fixed byte sequences. Disposal goes through
 * an overridable hook, which is empty here.
 */
using System;

namespace PdfRendering2
{
	internal class OperatorParser : IDisposable
	{
		/// <summary>
		/// Holds the Enum16 zero value when the parameterless constructor is used, until
		/// SetOperatorCode replaces it.
		/// </summary>
		private Enum16 operatorCode;

		internal OperatorParser()
		{
		}

		internal OperatorParser(Enum16 code)
		{
			operatorCode = code;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal Enum16 GetOperatorCode()
		{
			return operatorCode;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetOperatorCode(Enum16 code)
		{
			operatorCode = code;
		}

		/// <summary>
		/// An empty hook for derived classes to release their own resources. Dispose calls it.
		/// There is no finalizer, so it runs only on an explicit Dispose.
		/// </summary>
		protected virtual void DisposeResources()
		{
		}

		/// <summary>
		/// The result depends only on the bytes. A null or empty array gives const_1. Arrays of
		/// one, two or three bytes are checked against fixed values, and the first match wins.
		/// Longer arrays give const_2 without being compared. A one-to-three-byte array that
		/// matches nothing gives const_3. The single byte 110 also maps to const_3, and the pair
		/// 98,121 also maps to const_2, so callers cannot tell those matches from the fallback
		/// cases by the result alone.
		/// </summary>
		internal static Enum16 ParseOperator(byte[] data)
		{
			if (data != null && data.Length != 0)
			{
				if (data.Length == 1)
				{
					if (data[0] == 113)
					{
						return Enum16.const_4;
					}
					if (data[0] == 81)
					{
						return Enum16.const_5;
					}
					if (data[0] == 119)
					{
						return Enum16.const_8;
					}
					if (data[0] == 77)
					{
						return Enum16.const_9;
					}
					if (data[0] == 74)
					{
						return Enum16.const_10;
					}
					if (data[0] == 106)
					{
						return Enum16.const_11;
					}
					if (data[0] == 100)
					{
						return Enum16.const_12;
					}
					if (data[0] == 75)
					{
						return Enum16.const_17;
					}
					if (data[0] == 107)
					{
						return Enum16.const_18;
					}
					if (data[0] == 71)
					{
						return Enum16.const_19;
					}
					if (data[0] == 103)
					{
						return Enum16.const_20;
					}
					if (data[0] == 83)
					{
						return Enum16.const_37;
					}
					if (data[0] == 115)
					{
						return Enum16.const_38;
					}
					// Both of these byte values produce the same code.
					if (data[0] == 102 || data[0] == 70)
					{
						return Enum16.const_39;
					}
					if (data[0] == 66)
					{
						return Enum16.const_41;
					}
					if (data[0] == 98)
					{
						return Enum16.const_42;
					}
					if (data[0] == 87)
					{
						return Enum16.const_45;
					}
					if (data[0] == 110)
					{
						return Enum16.const_3;
					}
					if (data[0] == 109)
					{
						return Enum16.const_26;
					}
					if (data[0] == 108)
					{
						return Enum16.const_27;
					}
					if (data[0] == 99)
					{
						return Enum16.const_28;
					}
					if (data[0] == 118)
					{
						return Enum16.const_29;
					}
					if (data[0] == 121)
					{
						return Enum16.const_30;
					}
					if (data[0] == 104)
					{
						return Enum16.const_31;
					}
					if (data[0] == 39)
					{
						return Enum16.const_62;
					}
					if (data[0] == 34)
					{
						return Enum16.const_63;
					}
				}
				// The length blocks exclude each other. An array that matches nothing in its block
				// drops through to the fallback returns at the end.
				if (data.Length == 2)
				{
					if (data[0] == 103 && data[1] == 115)
					{
						return Enum16.const_7;
					}
					if (data[0] == 102 && data[1] == 42)
					{
						return Enum16.const_40;
					}
					if (data[0] == 66 && data[1] == 42)
					{
						return Enum16.const_43;
					}
					if (data[0] == 98 && data[1] == 42)
					{
						return Enum16.const_44;
					}
					if (data[0] == 87 && data[1] == 42)
					{
						return Enum16.const_46;
					}
					if (data[0] == 99 && data[1] == 109)
					{
						return Enum16.const_6;
					}
					if (data[0] == 83 && data[1] == 67)
					{
						return Enum16.const_21;
					}
					if (data[0] == 115 && data[1] == 99)
					{
						return Enum16.const_23;
					}
					if (data[0] == 115 && data[1] == 104)
					{
						return Enum16.const_25;
					}
					if (data[0] == 67 && data[1] == 83)
					{
						return Enum16.const_13;
					}
					if (data[0] == 99 && data[1] == 115)
					{
						return Enum16.const_14;
					}
					if (data[0] == 82 && data[1] == 71)
					{
						return Enum16.const_15;
					}
					if (data[0] == 114 && data[1] == 103)
					{
						return Enum16.const_16;
					}
					if (data[0] == 114 && data[1] == 101)
					{
						return Enum16.const_32;
					}
					if (data[0] == 68 && data[1] == 111)
					{
						return Enum16.Default2;
					}
					if (data[0] == 66 && data[1] == 73)
					{
						return Enum16.const_34;
					}
					if (data[0] == 73 && data[1] == 68)
					{
						return Enum16.const_35;
					}
					if (data[0] == 69 && data[1] == 73)
					{
						return Enum16.const_36;
					}
					if (data[0] == 66 && data[1] == 84)
					{
						return Enum16.const_47;
					}
					if (data[0] == 69 && data[1] == 84)
					{
						return Enum16.const_48;
					}
					if (data[0] == 84 && data[1] == 109)
					{
						return Enum16.const_49;
					}
					if (data[0] == 84 && data[1] == 99)
					{
						return Enum16.const_50;
					}
					if (data[0] == 84 && data[1] == 119)
					{
						return Enum16.const_51;
					}
					if (data[0] == 84 && data[1] == 122)
					{
						return Enum16.const_52;
					}
					if (data[0] == 84 && data[1] == 76)
					{
						return Enum16.const_53;
					}
					if (data[0] == 84 && data[1] == 114)
					{
						return Enum16.const_54;
					}
					if (data[0] == 84 && data[1] == 115)
					{
						return Enum16.const_55;
					}
					if (data[0] == 84 && data[1] == 102)
					{
						return Enum16.const_56;
					}
					if (data[0] == 84 && data[1] == 100)
					{
						return Enum16.const_57;
					}
					if (data[0] == 84 && data[1] == 68)
					{
						return Enum16.const_58;
					}
					if (data[0] == 84 && data[1] == 42)
					{
						return Enum16.const_59;
					}
					if (data[0] == 84 && data[1] == 106)
					{
						return Enum16.const_60;
					}
					if (data[0] == 84 && data[1] == 74)
					{
						return Enum16.const_61;
					}
					if (data[0] == 98 && data[1] == 121)
					{
						return Enum16.const_2;
					}
				}
				if (data.Length == 3)
				{
					if (data[0] == 115 && data[1] == 99 && data[2] == 110)
					{
						return Enum16.const_24;
					}
					if (data[0] == 83 && data[1] == 67 && data[2] == 78)
					{
						return Enum16.const_22;
					}
				}
				// Tokens longer than three bytes are not inspected at all.
				if (data.Length > 3)
				{
					return Enum16.const_2;
				}
				return Enum16.const_3;
			}
			return Enum16.const_1;
		}

		/// <summary>
		/// Delegates to DisposeResources, so a derived class only needs to override the hook.
		/// </summary>
		public void Dispose()
		{
			DisposeResources();
		}
	}
}
