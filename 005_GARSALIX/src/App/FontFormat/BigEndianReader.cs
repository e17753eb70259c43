/*
 * Static helpers that read big-endian values from a BinaryReader by assembling the bytes by hand,
 * because BinaryReader reads little-endian. The 16-, 24- and 32-bit readers return 0 on a short
 * read, and the readers built on them do the same.
 */
using System.Text;
using System.IO;
namespace App.FontFormat
{
	internal class BigEndianReader
	{
		public static uint TagToUInt32(string tag)
		{
			byte[] array = Encoding.ASCII.GetBytes(tag);
			// Puts the first ASCII byte in the high byte; for example, "abcd" packs to 0x61626364.
			return (uint)array[0] << 24 | (uint)array[1] << 16 | (uint)array[2] << 8 | (uint)array[3];
		}

		public static byte ReadUInt8(BinaryReader reader)
		{
			return reader.ReadByte();
		}

		public static double ReadF2Dot14(BinaryReader reader)
		{
			ushort num = BigEndianReader.ReadUInt16(reader);
			// The top two bits are a signed integer part, sign-extended here, and the low 14 bits
			// are a fraction over 16384; for example, 0xC000 gives -1.0 and 0x7000 gives 1.75.
			ushort num2 = (ushort)((int)num >> 14);
			if ((num2 & 2) == 2)
			{
				num2 |= 65534;
			}
			return (int)((short)num2) + (float)(num & 16383) / 16384f;
		}

		public static uint ReadUInt32(BinaryReader reader)
		{
			byte[] array = reader.ReadBytes(4);
			if (array.Length > 3)
			{
				return (uint)array[0] << 24 | (uint)array[1] << 16 | (uint)array[2] << 8 | (uint)array[3];
			}
			return 0u;
		}

		public static uint ReadUInt24(BinaryReader reader)
		{
			byte[] array = reader.ReadBytes(3);
			if (array != null && array.Length > 2)
			{
				return (uint)array[0] << 16 | (uint)array[1] << 8 | (uint)array[2];
			}
			return 0u;
		}

		public static double ReadFixed(BinaryReader reader)
		{
			// Reads the value as 16.16 fixed point; for example, 0x00018000 gives 98304/65536 =
			// 1.5.
			return BigEndianReader.ReadUInt32(reader) / 65536f;
		}

		public static ushort ReadUInt16(BinaryReader reader)
		{
			byte[] array = reader.ReadBytes(2);
			if (array != null && array.Length > 1)
			{
				return (ushort)(((int)array[0] << 8) + (int)array[1]);
			}
			return 0;
		}

		public static short ReadInt16(BinaryReader reader)
		{
			return (short)BigEndianReader.ReadUInt16(reader);
		}
	}
}
