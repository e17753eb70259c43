/*
 * Two FontProgram subclasses that fill the base class's table dictionary in different ways before
 * the shared processing in method_14 runs. GdiFontReader selects a System.Drawing Font into a
 * display device context and asks GDI's GetFontData for tables by tag, storing each table's bytes.
 * TrueTypeCollectionReader parses the table directory of a font file, or of one font in a
 * collection, from a stream and records tags, checksums, offsets and lengths. Both set
 * binaryReader_0 to null once loading succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace FontParsing
{
    /// <summary>
    /// Reads the TrueType tables of an installed font through GDI.
    /// </summary>
    internal class GdiFontReader : FontProgram
    {
        private Font font;
        /// <summary>
        /// The device context and font handle are valid only while LoadTables runs; its finally
        /// block frees both.
        /// </summary>
        private IntPtr deviceContext;
        private IntPtr fontHandle;

        [DllImport("gdi32.dll", EntryPoint = "CreateDC")]
        public static extern IntPtr CreateDC(string driver, string device, string output, IntPtr initData);

        [DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
        public static extern int DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern int DeleteObject(IntPtr handle);

        [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr handle);

        [DllImport("gdi32.dll", EntryPoint = "GetFontData")]
        public static extern uint GetFontData(IntPtr hdc, uint table, uint offset, [In, Out] byte[] buffer, uint length);

        internal GdiFontReader(Font font)
        {
            this.font = font;
        }

        protected override void LoadTables()
        {
            try
            {
                // The device context must exist and have the font selected before any table read,
                // because ReadFontTable queries whatever font is selected in deviceContext.
                deviceContext = CreateDC("DISPLAY", null, null, IntPtr.Zero);
                fontHandle = font.ToHfont();
                SelectObject(deviceContext, fontHandle);
                dictionary_1 = new Dictionary<string, TableEntry>();
                method_14();
                // A table GDI cannot supply is stored as null under its tag, so these five keys
                // are present even when the font lacks them.
                dictionary_1["loca"] = FindTable("loca");
                dictionary_1["glyf"] = FindTable("glyf");
                dictionary_1["cvt "] = FindTable("cvt ");
                dictionary_1["fpgm"] = FindTable("fpgm");
                dictionary_1["prep"] = FindTable("prep");
                binaryReader_0 = null;
            }
            finally
            {
                // Both handles are freed on every exit, so tables not fetched during loading
                // cannot be read through GDI afterwards.
                DeleteObject(fontHandle);
                DeleteDC(deviceContext);
            }
        }

        protected override TableEntry FindTable(string tag)
        {
            TableEntry entry = null;
            // Cached entries take priority; a GDI read happens only for a tag not already in the
            // dictionary returned by method_3.
            if (method_3().ContainsKey(tag))
            {
                entry = method_3()[tag];
            }
            else
            {
                byte[] data = ReadFontTable(tag);
                if (data != null)
                {
                    // Each newly read table also replaces stream_0 and binaryReader_0 with a
                    // reader over that table's bytes.
                    stream_0 = new MemoryStream(data);
                    binaryReader_0 = new BinaryReader(stream_0);
                    entry = new TableEntry();
                    // Offset is left at 0 because Data already holds the table's bytes.
                    entry.Length = (uint)data.Length;
                    entry.Data = data;
                    method_3()[tag] = entry;
                }
            }
            return entry;
        }

        private byte[] ReadFontTable(string tag)
        {
            uint table = method_11(tag);
            // Calling GetFontData with a null buffer and a length of 0 asks only for the table's
            // size. uint.MaxValue is the GDI error result, which means the selected font gives no
            // such table.
            uint size = GetFontData(deviceContext, table, 0u, null, 0u);
            if (size != uint.MaxValue)
            {
                byte[] data = new byte[(long)size + 1];
                GetFontData(deviceContext, table, 0u, data, size);
                return data;
            }
            return null;
        }
    }

    /// <summary>
    /// Reads the tables of a TrueType or OpenType font from a stream, also from a font collection.
    /// </summary>
    internal class TrueTypeCollectionReader : FontProgram
    {
        private int fontIndex;

        /// <summary>
        /// The stream is only stored here; nothing is read until LoadTables runs.
        /// </summary>
        internal TrueTypeCollectionReader(Stream stream)
        {
            stream_0 = stream;
        }

        /// <summary>
        /// Call this before LoadTables to choose a font other than the first in a collection. For a
        /// single-font file the index is not used.
        /// </summary>
        internal void SetFontIndex(int index)
        {
            fontIndex = index;
        }

        protected override void LoadTables()
        {
            bool isSupported = true;
            if (stream_0 != null)
            {
                binaryReader_0 = new BinaryReader(stream_0);
                uint trueTag = 0x74727565;
                uint openTypeTag = 0x4F54544F;
                // The first value read decides the layout: either a collection header that holds
                // font offsets, or a single font's version.
                uint version = method_29(binaryReader_0);
                if (version == 0x74746366)
                {
                    // In the collection branch the value after the header tag is skipped, and the
                    // next value is the font count.
                    method_29(binaryReader_0);
                    uint numFonts = method_29(binaryReader_0);
                    // With numFonts 3, indexes 0 to 2 are accepted; a negative index or 3 throws
                    // ArgumentOutOfRangeException.
                    if (fontIndex >= 0 && fontIndex < numFonts)
                    {
                        uint fontOffset = 0;
                        // Offsets are read in sequence, so for fontIndex 2 the loop reads three
                        // and keeps the last. It then seeks there and reads that font's own
                        // version.
                        for (int i = 0; i <= fontIndex; i++)
                        {
                            fontOffset = method_29(binaryReader_0);
                        }
                        binaryReader_0.BaseStream.Seek((long)fontOffset, SeekOrigin.Begin);
                        version = method_29(binaryReader_0);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("fontIndex", "Font index cannot be less than zero or greater than number of fonts in the collection.");
                    }
                }
                class319_0 = new TtcHeader();
                // Dividing by 65536 maps 0x00010000 to 1.0. Other accepted values fail that test
                // but pass one of the two explicit tag comparisons.
                class319_0.Version = (float)version / 65536f;
                // For an unsupported version no directory is read, and method_14 and the reset of
                // binaryReader_0 are skipped.
                if (class319_0.Version != 1d && version != trueTag && version != openTypeTag)
                {
                    isSupported = false;
                }
                else
                {
                    class319_0.NumTables = method_31(binaryReader_0);
                    class319_0.SearchRange = method_31(binaryReader_0);
                    class319_0.EntrySelector = method_31(binaryReader_0);
                    class319_0.RangeShift = method_31(binaryReader_0);
                    dictionary_1 = new Dictionary<string, TableEntry>();
                    // Each directory record holds four values in file order: tag, checksum, offset
                    // and length. A repeated tag overwrites the earlier entry.
                    for (int i = 0; i < class319_0.NumTables; i++)
                    {
                        TableEntry entry = new TableEntry();
                        entry.Tag = method_29(binaryReader_0);
                        entry.Checksum = method_29(binaryReader_0);
                        entry.Offset = method_29(binaryReader_0);
                        entry.Length = method_29(binaryReader_0);
                        method_3()[entry.TagName()] = entry;
                    }
                }
            }
            if (isSupported)
            {
                method_14();
                binaryReader_0 = null;
            }
        }

        /// <summary>
        /// Unlike the GDI reader, this lookup never reads data; a tag missing from the directory
        /// returns null.
        /// </summary>
        protected override TableEntry FindTable(string tag)
        {
            TableEntry entry = null;
            if (method_3().ContainsKey(tag))
            {
                entry = method_3()[tag];
            }
            return entry;
        }
    }
}
