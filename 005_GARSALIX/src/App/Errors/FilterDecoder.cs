/*
 * Runs a byte array through a DecodeEngine set up with a direction flag, key and vector, and joins
 * the bytes from one bulk call and one closing call into a single result. The constructor
 * configures the engine before anything else, so each Decode relies on that state, then feeds all
 * the input at once and finalizes.
 */
using System;
using System.IO;
using App.Transforms;

namespace App.Errors
{
	internal class FilterDecoder
	{
		public FilterDecoder(bool forward, byte[] vector, byte[] key)
		{
			this.engine = new DecodeEngine();
			this.engine.method_0(forward, key, vector);
			if (forward)
			{
				this.ProcessBytes(key, 0, key.Length);
			}
		}

		private byte[] ProcessBytes(byte[] input, int offset, int length)
		{
			// The output size comes from the engine for this input length; when it reports zero or
			// less, a null output array is passed on.
			int num = this.engine.method_2(length);
			byte[] array = null;
			if (num > 0)
			{
				array = new byte[num];
			}
			else
			{
				num = 0;
			}
			this.engine.method_4(input, offset, length, array, 0);
			return array;
		}

		private byte[] Finish()
		{
			int num = this.engine.method_1(0);
			byte[] array = new byte[num];
			int num2 = 0;
			// The engine returns the count it actually wrote, which can be below the reserved
			// size; the array is then trimmed to that count.
			num2 = this.engine.method_5(array, 0);
			if (num2 != array.Length)
			{
				byte[] array2 = new byte[num2];
				Array.Copy(array, 0, array2, 0, num2);
				return array2;
			}
			return array;
		}

		public byte[] Decode(byte[] data)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				byte[] array = this.ProcessBytes(data, 0, data.Length);
				if (array != null && array.Length > 0)
				{
					memoryStream.Write(array, 0, array.Length);
				}
				byte[] array2 = this.Finish();
				if (array2 != null && array2.Length > 0)
				{
					memoryStream.Write(array2, 0, array2.Length);
				}
				result = memoryStream.ToArray();
			}
			return result;
		}

		private DecodeEngine engine;

		private byte[] buffer = new byte[16];
	}
}
