/*
 * A field-only holder for values from a font's OS/2 table, together with related offsets and
 * timestamps. It has no methods, so the code that fills it decides which fields are set and how
 * they are interpreted.
 */
using System;

namespace FontParsing
{
    internal class OpenTypeOs2Table
    {
        public ushort Version;
        public ulong Checksum;
        /// <summary>
        /// Data holds raw bytes, and nothing here ties it to the decoded fields; keeping them
        /// consistent is left to the code that fills both.
        /// </summary>
        public byte[] Data;
        public ushort Weight;
        public ushort Width;
        public ushort FsType;
        public ushort SubscriptX;
        public ushort SubscriptY;
        public ushort SubscriptOffset;
        public ushort SuperscriptX;
        public byte PanoseFamily;
        public byte PanoseSerif;
        public byte PanoseWeight;
        public ushort StrikeoutSize;
        public byte FamilyClass;
        public ushort StrikeoutPosition;
        public ushort TypoAscender;
        public byte Reserved;
        public ushort TypoDescender;
        public ushort WinAscent;
        public byte CodePageLow;
        public byte CodePageHigh;
        public byte SelectionFlags;
        public byte Style;
        public ushort FirstChar;
        public ulong UnicodeRange1;
        public ulong UnicodeRange2;
        public ulong UnicodeRange3;
        public ulong UnicodeRange4;
        public ushort LastChar;
        public ulong ChecksumAdjustment;
        public ulong CreatedTime;
        public ulong ModifiedTimeStamp;
        /// <summary>
        /// These offsets are ulong, while FontHeaderTable keeps LocaOffset and GlyfOffset as Int32,
        /// so copying between the two needs an explicit conversion.
        /// </summary>
        public ulong LocaOffset;
        public ulong GlyfOffset;
        public ulong HmtxOffset;
    }
}
