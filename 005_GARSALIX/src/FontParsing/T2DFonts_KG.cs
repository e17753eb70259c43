/*
 * Defines small data classes for sfnt-style font parsing: a file header, table directory entries,
 * header values, name and cmap records, glyph bounds and advance widths. Only TableEntry has
 * behavior. It turns its 32-bit tag back into the four-character name that the readers use as a
 * dictionary key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace FontParsing
{
    internal class TtcHeader
    {
        /// <summary>
        /// Version is a double. TrueTypeCollectionReader divides the raw 32-bit value by 65536, so
        /// 0x00010000 becomes 1.0.
        /// </summary>
        public double Version;
        public ushort NumTables;
        public ushort SearchRange;
        public ushort EntrySelector;
        public ushort RangeShift;
    }

    internal class TableEntry
    {
        internal uint Tag;
        internal uint Checksum;
        internal uint Offset;
        internal uint Length;
        internal byte[] Data;

        /// <summary>
        /// Each byte of Tag, highest first, becomes one char, so a Tag of 0x41424344 yields "ABCD".
        /// </summary>
        internal string TagName()
        {
            return string.Format("{0}{1}{2}{3}",
                (char)((Tag >> 24) & 255u),
                (char)((Tag >> 16) & 255u),
                (char)((Tag >> 8) & 255u),
                (char)(Tag & 255u));
        }

        public override string ToString()
        {
            // The invariant culture keeps the numeric Tag, Offset and Length in the same digit
            // format on every machine.
            return string.Format(CultureInfo.InvariantCulture, "{0}; Tag: {1}; Offset: {2}; Length: {3}",
                TagName(), Tag, Offset, Length);
        }
    }

    internal class FontHeaderTable
    {
        public double Version;
        public double FontRevision;
        public ushort UnitsPerEm;
        public ushort IndexToLocFormat;
        public uint MagicNumber;
        public uint ModifiedTime;
        public double[] FontMatrix;
        public ushort NumHMetrics;
        public Int32 LocaOffset;
        public Int32 GlyfOffset;
    }

    internal class FontScaleInfo
    {
        public double Scale;
        public uint Flags;
    }

    internal class FontNameTable
    {
        public Double Ascent;
        public Double Descent;
        public Int32 FirstCharCode;
        public Int32 LastCharCode;
        public uint Checksum;
        public string[] GlyphNames;
    }

    internal class CmapSubtable
    {
        public ushort PlatformId;
        public ushort EncodingId;
        public int Offset;
        public ushort Format;
        public ushort Length;
        /// <summary>
        /// Initialized inline, so every subtable starts with an empty character-to-glyph map that
        /// can be filled without a null check.
        /// </summary>
        internal Dictionary<char, int> glyphIndexByChar = new Dictionary<char, int>();
    }

    internal class CmapTable
    {
        public double Version;
        public ushort NumSubtables;
        public CmapSubtable[] Subtables;
    }

    internal class GlyphBounds
    {
        public int GlyphCount;
        public int FirstGlyphIndex;
        public int ContourCount;
        public int PointCount;
        public int Flags;
        public int XMin;
        public int YMin;
        public int XMax;
        public int YMax;
        public int StartOffset;
        public int EndOffset;
    }

    internal class AdvanceWidthTable
    {
        public ushort[] AdvanceWidths;
    }
}
