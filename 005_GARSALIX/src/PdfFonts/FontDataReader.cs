/*
 * Static helpers decode big-endian integers and fixed-point numbers from a BinaryReader, and pack
 * four-character tags into a uint.
 */
#pragma warning disable 612, 618
using System.Text;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using System.IO;
using System.Drawing.Drawing2D;
namespace PdfFonts
{
	internal class FontDataReader
	{
		public FontDataReader()
		{
		}

		public static uint ReadTag(string tag)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(tag);
			// Packs the first four ASCII bytes with the first byte most significant, so "cmap"
			// becomes 0x636D6170; a tag shorter than four characters throws an index error.
			return (uint)((int)bytes[0] << 24 | (int)(bytes[1] << 16) | (int)(bytes[2] << 8) | (int)bytes[3]);
		}

		public static byte ReadUInt8(BinaryReader reader)
		{
			return reader.ReadByte();
		}

		public static double ReadF2Dot14(BinaryReader reader)
		{
			ushort num = FontDataReader.ReadUInt16(reader);
			// The top two bits form the signed integer part, and when the sign bit is set the
			// value is sign-extended, so 0xC000 reads as -1.
			ushort num2 = (ushort)(num >> 14);
			if ((num2 & 2) == 2)
			{
				num2 |= 65534;
			}
			short num3 = (short)num2;
			// The low 14 bits are a fraction over 16384; for example, 0x7000 gives 1 + 12288/16384
			// = 1.75.
			return num3 + (num & 16383) / 16384f;
		}

		public static uint ReadUInt32(BinaryReader reader)
		{
			byte[] array = reader.ReadBytes(4);
			// If the stream ends early, fewer bytes come back and 0 is returned instead of a
			// partial value.
			if (array.Length > 3)
			{
				return ((uint)array[0] << 24) + ((uint)array[1] << 16) + ((uint)array[2] << 8) + (uint)array[3];
			}
			return 0u;
		}

		public static uint ReadUInt24(BinaryReader reader)
		{
			byte[] array = reader.ReadBytes(3);
			if (array != null && array.Length > 2)
			{
				return ((uint)array[0] << 16) + ((uint)array[1] << 8) + (uint)array[2];
			}
			return 0u;
		}

		public static double ReadFixed(BinaryReader reader)
		{
			// Reads 16.16 fixed point, so 0x00010000 gives 1.0; because the source is unsigned,
			// the result is never negative.
			return FontDataReader.ReadUInt32(reader) / 65536f;
		}

		public static ushort ReadUInt16(BinaryReader reader)
		{
			byte[] array = reader.ReadBytes(2);
			if (array != null && array.Length > 1)
			{
				return (ushort)((int)(array[0] << 8) + (int)array[1]);
			}
			return 0;
		}

		public static short ReadInt16(BinaryReader reader)
		{
			// Reinterprets the unsigned bits, so 0xFFFF becomes -1.
			return (short)FontDataReader.ReadUInt16(reader);
		}
	}
}
