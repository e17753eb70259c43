/*
 * Holds one range of byte-sequence keys with the integer codes that belong to it, turning each key
 * into a big-endian integer so that ranges can be compared by number. Codes is one flat array,
 * split into slices by Offsets, and GetCodeRange returns one slice. Offsets must be set before
 * GetCodeRange is called.
 */
using System;

namespace PdfFonts
{
	internal class RangeRecord
	{
		private byte[] startKey;

		private int startValue;

		private byte[] endKey;

		private int endValue;

		private int[] codes;

		private int[] offsets;

		internal byte[] StartKey
		{
			get
			{
				return this.startKey;
			}
			set
			{
				this.startKey = value;
				this.startValue = 0;
				if (this.startKey != null)
				{
					int num = 1;
					for (int i = this.startKey.Length - 1; i >= 0; i--)
					{
						// Big-endian accumulation: the key {0x01, 0x02} gives 2*1 + 1*256 = 258.
						this.startValue += this.startKey[i] * num;
						num *= 256;
					}
				}
			}
		}

		internal int StartValue
		{
			get
			{
				return this.startValue;
			}
		}

		internal byte[] EndKey
		{
			get
			{
				return this.endKey;
			}
			set
			{
				this.endKey = value;
				this.endValue = 0;
				if (this.endKey != null)
				{
					int num = 1;
					for (int i = this.endKey.Length - 1; i >= 0; i--)
					{
						this.endValue += this.endKey[i] * num;
						num *= 256;
					}
				}
			}
		}

		internal int[] Codes
		{
			get
			{
				return this.codes;
			}
			set
			{
				this.codes = value;
			}
		}

		internal int[] Offsets
		{
			set
			{
				this.offsets = value;
			}
		}

		internal int[] GetCodeRange(int index)
		{
			// An index past the last slice is clamped to the final slice; for offsets {0,3,5},
			// index 7 becomes 1, which returns codes[3..5).
			if (index + 1 >= this.offsets.Length)
			{
				index = this.offsets.Length - 2;
				if (index < 0)
				{
					index = 0;
				}
			}
			int num = this.offsets[index];
			int num2 = this.offsets[index + 1];
			int[] array = new int[num2 - num];
			Array.Copy(this.codes, num, array, 0, array.Length);
			return array;
		}

		/// <summary>
		/// Repeats the setters' conversion, so the values catch up when a key array's contents are
		/// changed in place after assignment.
		/// </summary>
		internal void RecomputeValues()
		{
			this.startValue = 0;
			if (this.startKey != null)
			{
				int num = 1;
				for (int i = this.startKey.Length - 1; i >= 0; i--)
				{
					this.startValue += this.startKey[i] * num;
					num *= 256;
				}
			}
			this.endValue = 0;
			if (this.endKey != null)
			{
				int num2 = 1;
				for (int j = this.endKey.Length - 1; j >= 0; j--)
				{
					this.endValue += this.endKey[j] * num2;
					num2 *= 256;
				}
			}
		}

		public override string ToString()
		{
			// Only the first code is shown, both as a number and as a character, so Codes must not
			// be empty.
			return string.Format("Start: {0}; End: {1}; Code: {2}; Char: {3}", new object[]
			{
				this.startValue,
				this.endValue,
				this.codes[0],
				(char)this.codes[0]
			});
		}
	}
}
