/*
 * Reads a binary metrics file into an AfmFontMetrics. Parse first reads a fixed header record from
 * the start of the file. It then seeks to three offsets taken from that header to read an extended
 * metrics block, a face name and a width table. Finally it copies selected fields from the header
 * and the block into the metrics, deriving the bounding box, italic angle and space width. The
 * code uses each field by its position in the record, not by what its name suggests.
 */
namespace FontParsing
{
	using System;
	using System.IO;
	using System.Text;

	internal class PfmParser
	{
		protected string filePath;

		internal PfmParser(string path)
		{
			this.filePath = path;
		}

		internal AfmFontMetrics Parse()
		{
			FileStream input;
			BinaryReader reader;
			try
			{
				input = new FileStream(this.filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
				reader = new BinaryReader(input, Encoding.ASCII);
			}
			catch (Exception ex)
			{
				// The new message includes the path and the original message.
				throw new Exception("Can not open file '" + this.filePath + "' for reading. Error: " + ex.Message);
			}
			// The header must be read first, because the other reads seek to offsets stored in it.
			OpenTypeOs2Table header = this.ReadHeader(reader);
			FileHeader extMetrics = this.ReadExtendedMetrics(reader, (long)header.ChecksumAdjustment);
			string text = this.ReadFaceName(reader, (long)header.HmtxOffset);
			// An empty face name falls back to the file name without directory or extension, split
			// only on backslash; for example, "C:\\fonts\\Foo.pfm" gives "Foo".
			if (text == "")
			{
				int start = this.filePath.LastIndexOf("\\");
				start = ((start != -1) ? (start + 1) : 0);
				int end = this.filePath.LastIndexOf(".");
				end = ((end != -1) ? end : this.filePath.Length);
				text = this.filePath.Substring(start, end - start);
			}
			// The table holds CodePageLow..CodePageHigh inclusive and is read from the offset
			// stored in CreatedTime.
			int[] widths = this.ReadWidths(reader, (long)header.CreatedTime, header.CodePageLow, header.CodePageHigh);
			input.Close();
			AfmFontMetrics metrics = new AfmFontMetrics();
			metrics.SetFontName(text);
			// Fixed pitch is taken from bit 0 of Reserved being clear, or inferred when the two
			// width fields in the header are equal.
			metrics.SetIsFixedPitch((header.Reserved & 1) == 0 || header.TypoDescender == header.WinAscent);
			metrics.SetAscender((int)header.SubscriptY);
			metrics.SetCapHeight((int)extMetrics.Width);
			metrics.SetDescender((int)extMetrics.Reserved);
			// Bounding box is left -20 for fixed pitch, else -100; bottom -(Reserved+5); right
			// WinAscent+10; top SubscriptY+5. Example: proportional, Reserved 200, WinAscent 600,
			// SubscriptY 700 gives [-100, -205, 610, 705].
			metrics.SetFontBBox(new double[]
			{
				(double)(metrics.GetIsFixedPitch() ? -20 : -100),
				(double)(-(extMetrics.Reserved + 5)),
				(double)header.WinAscent + 10.0,
				(double)header.SubscriptY + 5.0
			});
			// OffsetX is stored in tenths, so -120 gives an angle of -12.
			metrics.SetItalicAngle(extMetrics.OffsetX / 10f);
			metrics.SetStdVW(80.0);
			metrics.SetXHeight((int)extMetrics.Height);
			metrics.SetFirstChar((int)header.CodePageLow);
			metrics.SetLastChar((int)header.CodePageHigh);
			double spaceWidth = 0.0;
			// Entry i comes from widths[i - low]; with low 32 and high 126 there are 95 widths and
			// widths[0] is code 32. The space width stays 0 unless code 32 lies within the range.
			for (int i = (int)header.CodePageLow; i <= (int)header.CodePageHigh; i++)
			{
				metrics.GetCharWidths()[i] = (double)widths[i - (int)header.CodePageLow];
				if (i == 32)
				{
					spaceWidth = (double)widths[i - (int)header.CodePageLow];
				}
			}
			metrics.SetSpaceWidth(spaceWidth);
			return metrics;
		}

		/// <summary>
		/// Reads the fields in declaration order from the current position, which is the start of
		/// the newly opened file, for 143 bytes in total; BinaryReader reads little-endian.
		/// </summary>
		private OpenTypeOs2Table ReadHeader(BinaryReader reader)
		{
			return new OpenTypeOs2Table
			{
				Version = reader.ReadUInt16(),
				Checksum = reader.ReadUInt32(),
				Data = reader.ReadBytes(60),
				Weight = reader.ReadUInt16(),
				Width = reader.ReadUInt16(),
				FsType = reader.ReadUInt16(),
				SubscriptX = reader.ReadUInt16(),
				SubscriptY = reader.ReadUInt16(),
				SubscriptOffset = reader.ReadUInt16(),
				SuperscriptX = reader.ReadUInt16(),
				PanoseFamily = reader.ReadByte(),
				PanoseSerif = reader.ReadByte(),
				PanoseWeight = reader.ReadByte(),
				StrikeoutSize = reader.ReadUInt16(),
				FamilyClass = reader.ReadByte(),
				StrikeoutPosition = reader.ReadUInt16(),
				TypoAscender = reader.ReadUInt16(),
				Reserved = reader.ReadByte(),
				TypoDescender = reader.ReadUInt16(),
				WinAscent = reader.ReadUInt16(),
				CodePageLow = reader.ReadByte(),
				CodePageHigh = reader.ReadByte(),
				SelectionFlags = reader.ReadByte(),
				Style = reader.ReadByte(),
				FirstChar = reader.ReadUInt16(),
				UnicodeRange1 = reader.ReadUInt32(),
				UnicodeRange2 = reader.ReadUInt32(),
				UnicodeRange3 = reader.ReadUInt32(),
				UnicodeRange4 = reader.ReadUInt32(),
				LastChar = reader.ReadUInt16(),
				ChecksumAdjustment = reader.ReadUInt32(),
				CreatedTime = reader.ReadUInt32(),
				ModifiedTimeStamp = reader.ReadUInt32(),
				LocaOffset = reader.ReadUInt32(),
				GlyfOffset = reader.ReadUInt32(),
				HmtxOffset = reader.ReadUInt32()
			};
		}

		/// <summary>
		/// Seeks to the offset and reads 36 bytes in field order.
		/// </summary>
		private FileHeader ReadExtendedMetrics(BinaryReader reader, long offset)
		{
			reader.BaseStream.Seek(offset, SeekOrigin.Begin);
			return new FileHeader
			{
				Magic = reader.ReadUInt16(),
				Data = reader.ReadBytes(12),
				Width = reader.ReadUInt16(),
				Height = reader.ReadUInt16(),
				Depth = reader.ReadUInt16(),
				Reserved = reader.ReadUInt16(),
				OffsetX = reader.ReadInt16(),
				OffsetY = reader.ReadInt16(),
				OffsetZ = reader.ReadInt16(),
				MinX = reader.ReadInt16(),
				MinY = reader.ReadInt16(),
				MaxX = reader.ReadInt16(),
				MaxY = reader.ReadInt16()
			};
		}

		/// <summary>
		/// Decodes the bytes before the first zero within 256 as ASCII; a zero first byte gives "",
		/// which Parse replaces with the file name.
		/// </summary>
		private string ReadFaceName(BinaryReader reader, long offset)
		{
			reader.BaseStream.Seek(offset, SeekOrigin.Begin);
			byte[] bytes = reader.ReadBytes(256);
			int length = 0;
			while (length < 256 && bytes[length] != 0)
			{
				length++;
			}
			return Encoding.ASCII.GetString(bytes, 0, length);
		}

		private int[] ReadWidths(BinaryReader reader, long offset, byte firstChar, byte lastChar)
		{
			// Holds one 16-bit width per code; first 32 and last 255 gives 224 entries, and last
			// below first gives an empty array.
			int[] array = new int[Math.Max(0, lastChar - firstChar + 1)];
			reader.BaseStream.Seek(offset, SeekOrigin.Begin);
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = (int)reader.ReadUInt16();
			}
			return array;
		}
	}
}
