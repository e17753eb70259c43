/*
 * Splits a byte buffer into indexed segments described by a header of integer pairs. Callers set
 * data, count and data start, call BuildOffsets to parse the header, then call GetObjectData; each
 * pair's second integer is an offset relative to the data start, and a segment ends where the next
 * begins or at the buffer end.
 */
using System;
using System.Runtime.CompilerServices;

namespace App.Errors
{
	internal class SegmentTable
	{
		private byte[] data;

		private int count;

		private int dataStart;

		private int[] offsets;

		private string name;

		public SegmentTable()
		{
			data = null;
			count = -1;
			dataStart = -1;
			name = "";
		}

		[SpecialName]
		public void SetData(byte[] value)
		{
			data = value;
		}

		[SpecialName]
		public void SetCount(int value)
		{
			count = value;
		}

		[SpecialName]
		public void SetDataStart(int value)
		{
			dataStart = value;
		}

		[SpecialName]
		public string GetName()
		{
			return name;
		}

		[SpecialName]
		public void SetName(string value)
		{
			name = value;
		}

		public void BuildOffsets()
		{
			// Count times two is widened to long so a huge count cannot overflow past this check.
			if (data == null || count < 0 || dataStart < 0 || dataStart > data.Length || (long)count * 2 > dataStart)
			{
				throw new PreparationException("Invalid segment table header.");
			}
			offsets = new int[count * 2];
			// Parsing reads from a header-only copy, so header integers never come from segment
			// bytes.
			byte[] array = new byte[dataStart];
			Array.Copy(data, 0, array, 0, array.Length);
			int num = 0;
			for (int i = 0; i < count; i++)
			{
				offsets[2 * i] = PdfTokenizer.ReadIntAt(array, num, out num);
				offsets[2 * i + 1] = PdfTokenizer.ReadIntAt(array, num, out num);
			}
		}

		public byte[] GetObjectData(int index)
		{
			byte[] result = null;
			if (index < 0 || index >= count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			long start = (long)offsets[index * 2 + 1] + dataStart;
			long end;
			if (index == count - 1)
			{
				end = data.Length;
			}
			else
			{
				// With dataStart 10, own offset 0 and next offset 4, bytes 10 through 13 are
				// returned.
				end = (long)offsets[(index + 1) * 2 + 1] + dataStart;
			}
			if (start < dataStart || start > data.Length || end < start || end > data.Length)
			{
				throw new PreparationException("Invalid segment offset.");
			}
			int num = (int)start;
			int num2 = (int)end;
			int num3 = num2 - num;
			result = new byte[num3];
			Array.Copy(data, num, result, 0, result.Length);
			return result;
		}
	}
}
