/*
 * A field-only holder for font metric and layout values: vertical metrics, side bearings, caret
 * slope, and the offsets and lengths of name, dictionary, string and charstring data. It has no
 * behavior; the code that fills it defines which fields are meaningful.
 */
using System;

namespace FontParsing
{
    internal class PostScriptTable
    {
        internal Int16 Version;
        internal Int32 TableOffset;
        internal Int32 TableLength;
        internal short Ascender;
        internal short Descender;
        internal short LineGap;
        internal short AdvanceWidthMax;
        internal short MinLeftSideBearing;
        internal short MinRightSideBearing;
        internal short XMaxExtent;
        internal short CaretSlopeRise;
        internal short CaretSlopeRun;
        internal short CaretOffset;
        internal short Reserved1;
        internal short Reserved2;
        /// <summary>
        /// GlyphNameData and CharStringData stay null until assigned, while every numeric field
        /// defaults to zero.
        /// </summary>
        internal byte[] GlyphNameData;
        internal byte[] CharStringData;
        internal int CharStringOffset;
        internal int CharStringLength;
        internal int PrivateDictOffset;
        internal short SubrCount;
        internal short SubrStart;
        internal short SubrEnd;
        internal short SubrStride;
        internal int NameIndexOffset;
        internal int NameIndexLength;
        internal int TopDictOffset;
        internal int TopDictLength;
        internal int StringIndexOffset;
        internal int StringIndexLength;
    }
}
