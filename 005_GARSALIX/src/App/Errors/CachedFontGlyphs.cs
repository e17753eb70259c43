/*
 * Turns outlines from a TrueType-style FontFile into drawable paths and reports advance widths.
 * Callers ask either by Unicode character (the char overloads) or by glyph name plus code (the
 * string overloads). Each request resolves a glyph id through cmap subtables and fetches that
 * glyph's data. BuildCompositeGlyph or BuildSimpleGlyph then writes MoveTo, LineTo and CurveToV
 * segments into a PathBuilder. Results go into glyphCache, keyed by "UNICODE:" plus the character
 * or by the glyph name, so repeated requests skip the lookup. Only the name-based GetGlyph takes
 * the syncRoot lock; the other cache readers and writers do not.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using App.Cmap;
using App.FontFacade;
using App.FontFormat;
using App.Names;
using App.Transforms;
using ContentStreamRendering;
using Geometry;

namespace App.Errors
{
    /// <summary>
    /// Holds one parsed font file and a symbolic flag taken from the flags passed in; glyph names
    /// set through GlyphNames feed the by-name encoding lookup in LoadGlyph.
    /// </summary>
    internal class CachedFontGlyphs : FontBase
    {
        /// <summary>
        /// Lock object used only by GetGlyph(string, int) around its cache check and fill.
        /// </summary>
        private object syncRoot;
        private FontFile fontFile;
        /// <summary>
        /// Set from the bit with value 4 in the flags, which in PDF font descriptors is the
        /// Symbolic flag. It makes LoadGlyph try the symbol, Mac and Unicode cmaps by low byte
        /// first, and it is what IsEmbedded returns.
        /// </summary>
        private bool isSymbolic;
        /// <summary>
        /// Per-code glyph names; when the encoding is ByName, LoadGlyph uses a name's index in this
        /// array as its Mac cmap character code.
        /// </summary>
        private string[] glyphNames;

        internal CachedFontGlyphs()
        {
            glyphCache = new Hashtable();
            glyphMap = new Hashtable();
            scale = 1d;
            syncRoot = new object();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the caches and unit scale exist before the
        /// font file and flag are stored.
        /// </summary>
        internal CachedFontGlyphs(FontFile fontFile, int flags) : this()
        {
            this.fontFile = fontFile;
            isSymbolic = (flags & 4) == 4;
            syncRoot = new object();
        }

        internal override bool IsEmbedded
        {
            get { return isSymbolic; }
        }

        internal string[] GlyphNames
        {
            set { glyphNames = value; }
        }

        /// <summary>
        /// Converts font units to a 1000-unit em: UnitsPerEm 1000 gives 1, and 2000 gives 0.5.
        /// Without a head table a fixed fallback factor is returned.
        /// </summary>
        internal override double ScaleX
        {
            get
            {
                if (fontFile.GetHeadTable() != null)
                {
                    return 1000f / fontFile.GetHeadTable().UnitsPerEm;
                }
                return 0.48828125;
            }
        }

        /// <summary>
        /// Same factor as ScaleX, so glyphs are scaled uniformly.
        /// </summary>
        internal override double ScaleY
        {
            get
            {
                if (fontFile.GetHeadTable() != null)
                {
                    return 1000f / fontFile.GetHeadTable().UnitsPerEm;
                }
                return 0.48828125;
            }
        }

        /// <summary>
        /// Reads the advance width in font units straight from the horizontal metrics. Ids past the
        /// end are clamped to the last entry, so with 3 widths glyph 7 reads index 2. A missing
        /// metrics table gives 0.
        /// </summary>
        internal override double GetWidth(int glyphId)
        {
            double width = 0d;
            if (fontFile.GetHorizontalMetrics() != null)
            {
                if (glyphId >= fontFile.GetHorizontalMetrics().AdvanceWidths.Length)
                {
                    glyphId = fontFile.GetHorizontalMetrics().AdvanceWidths.Length - 1;
                }
                width = fontFile.GetHorizontalMetrics().AdvanceWidths[glyphId];
            }
            return width;
        }

        /// <summary>
        /// Finds the character in the EndCodes of the Windows Unicode (3, 1) cmap and takes the
        /// StartCodes entry at the same index as the glyph id, then clamps it like GetWidth(int). A
        /// character that is absent, or a font without that cmap, gives 0.
        /// </summary>
        internal override double GetWidth(char character)
        {
            double width = 0d;
            CmapSegment segment = fontFile.GetCmapSegment(3, 1);
            if (segment != null)
            {
                int index = Array.IndexOf(segment.EndCodes, (ushort)character);
                if (index != -1)
                {
                    int glyphId = segment.StartCodes[index];
                    if (glyphId >= fontFile.GetHorizontalMetrics().AdvanceWidths.Length)
                    {
                        glyphId = fontFile.GetHorizontalMetrics().AdvanceWidths.Length - 1;
                    }
                    width = fontFile.GetHorizontalMetrics().AdvanceWidths[glyphId];
                }
            }
            return width;
        }

        /// <summary>
        /// Returns a cached GraphicsPath or builds one. The id comes from the (3, 1) cmap; the Mac
        /// Roman (1, 0) cmap is tried only when the (3, 1) cmap exists but lacks the character.
        /// Nothing is cached when no id or outline results, so such characters are looked up again
        /// on every call.
        /// </summary>
        internal override GraphicsPath GetGlyphPath(char character)
        {
            int glyphId = -1;
            // GetGlyph(char) stores PathBuilder objects under this same key. The as-cast yields
            // null for those, so this method rebuilds the glyph and overwrites the entry with a
            // GraphicsPath, and the reverse also happens.
            GraphicsPath path = glyphCache[string.Concat("UNICODE:", character.ToString())] as GraphicsPath;
            if (path == null)
            {
                CmapSegment unicodeCmap = fontFile.GetCmapSegment(3, 1);
                if (unicodeCmap != null)
                {
                    int index = Array.IndexOf(unicodeCmap.EndCodes, (ushort)character);
                    if (index != -1)
                    {
                        glyphId = unicodeCmap.StartCodes[index];
                    }
                    else
                    {
                        CmapSegment macCmap = fontFile.GetCmapSegment(1, 0);
                        if (macCmap != null)
                        {
                            index = Array.IndexOf(macCmap.EndCodes, (ushort)character);
                            if (index != -1)
                            {
                                glyphId = macCmap.StartCodes[index];
                            }
                        }
                    }
                }
                if (glyphId != -1)
                {
                    PathBuilder builder = null;
                    FontTables glyph = fontFile.GetGlyphData(glyphId);
                    if (glyph != null)
                    {
                        // Glyph data with Version 0 is assembled from its components; any other
                        // version is drawn directly from its own points.
                        if (glyph.Version == 0)
                        {
                            double offsetX = 0d;
                            // For these two character codes, in fonts whose names contain the
                            // given words, BuildCompositeGlyph shifts every component after the
                            // first by this offset.
                            if (character == 237 && fontFile.GetFontName().ToLower().IndexOf("arial") != -1)
                            {
                                offsetX = -283d;
                            }
                            if (character == 252 && fontFile.GetFontName().ToLower().IndexOf("baskerville") != -1)
                            {
                                offsetX = -283d;
                            }
                            builder = BuildCompositeGlyph(glyph, offsetX);
                        }
                        else
                        {
                            builder = BuildSimpleGlyph(glyph, null, null);
                        }
                    }
                    if (builder != null)
                    {
                        path = builder.ToGraphicsPath();
                        glyphCache[string.Concat("UNICODE:", character.ToString())] = path;
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Name-keyed counterpart that leaves all id resolution to LoadGlyph and caches the
        /// converted GraphicsPath under the bare name; unlike GetGlyph(string, int) it takes no
        /// lock.
        /// </summary>
        internal override GraphicsPath GetGlyphPath(string name, int code)
        {
            GraphicsPath path = glyphCache[name] as GraphicsPath;
            if (path == null)
            {
                PathBuilder builder = LoadGlyph(name, code);
                if (builder != null)
                {
                    path = builder.ToGraphicsPath();
                    glyphCache[name] = path;
                }
            }
            return path;
        }

        /// <summary>
        /// Same lookup and composite offsets as GetGlyphPath(char), but it returns and caches the
        /// PathBuilder itself rather than a GraphicsPath.
        /// </summary>
        internal override PathBuilder GetGlyph(char character)
        {
            int glyphId = -1;
            PathBuilder builder = glyphCache[string.Concat("UNICODE:", character.ToString())] as PathBuilder;
            if (builder == null)
            {
                CmapSegment unicodeCmap = fontFile.GetCmapSegment(3, 1);
                if (unicodeCmap != null)
                {
                    int index = Array.IndexOf(unicodeCmap.EndCodes, (ushort)character);
                    if (index != -1)
                    {
                        glyphId = unicodeCmap.StartCodes[index];
                    }
                    else
                    {
                        CmapSegment macCmap = fontFile.GetCmapSegment(1, 0);
                        if (macCmap != null)
                        {
                            index = Array.IndexOf(macCmap.EndCodes, (ushort)character);
                            if (index != -1)
                            {
                                glyphId = macCmap.StartCodes[index];
                            }
                        }
                    }
                }
                if (glyphId != -1)
                {
                    FontTables glyph = fontFile.GetGlyphData(glyphId);
                    if (glyph != null)
                    {
                        if (glyph.Version == 0)
                        {
                            double offsetX = 0d;
                            if (character == 237 && fontFile.GetFontName().ToLower().IndexOf("arial") != -1)
                            {
                                offsetX = -283d;
                            }
                            if (character == 252 && fontFile.GetFontName().ToLower().IndexOf("baskerville") != -1)
                            {
                                offsetX = -283d;
                            }
                            builder = BuildCompositeGlyph(glyph, offsetX);
                        }
                        else
                        {
                            builder = BuildSimpleGlyph(glyph, null, null);
                        }
                    }
                    if (builder != null)
                    {
                        glyphCache[string.Concat("UNICODE:", character.ToString())] = builder;
                    }
                }
            }
            return builder;
        }

        /// <summary>
        /// The lock covers both the cache read and the insert, so two callers of this method for
        /// one name do not both run LoadGlyph and write the Hashtable at once.
        /// </summary>
        internal override PathBuilder GetGlyph(string name, int code)
        {
            lock (syncRoot)
            {
                PathBuilder builder = glyphCache[name] as PathBuilder;
                if (builder == null)
                {
                    builder = LoadGlyph(name, code);
                    if (builder != null)
                    {
                        glyphCache[name] = builder;
                    }
                }
                return builder;
            }
        }

        /// <summary>
        /// Resolves a name and optional code to a glyph id by trying strategies in order, stopping
        /// at the first that sets found. The order is: a GID: prefix under Gid encoding; low-byte
        /// cmap matches for symbolic fonts; the (3, 1) cmap by Unicode value; the (1, 0) cmap by
        /// encoding code; post table names; digits in names starting with g. Returns null for
        /// .notdef, for fonts with no glyphs, and when nothing resolves.
        /// </summary>
        internal PathBuilder LoadGlyph(string name, int code)
        {
            PathBuilder builder = null;
            if (name != ".notdef" && fontFile.GetGlyphCount() > 0)
            {
                int glyphId = -1;
                bool isCidToGid = false;
                // GID:n and CID2GID:n carry a glyph id directly; CID2GID also keeps symbolic fonts
                // out of the low-byte cmap search.
                if (name.StartsWith("GID:"))
                {
                    glyphId = int.Parse(name.Substring(4));
                }
                else if (name.StartsWith("CID2GID:"))
                {
                    glyphId = int.Parse(name.Substring(8));
                    isCidToGid = true;
                }
                // A prefixed id is accepted as is only under Gid encoding; otherwise it is kept,
                // but the searches below still run and may replace it.
                bool found = glyphId != -1 && encoding == EncodingKind.Gid;
                if (isSymbolic && !isCidToGid)
                {
                    if (!found)
                    {
                        CmapSegment symbolCmap = fontFile.GetCmapSegment(3, 0);
                        if (symbolCmap != null)
                        {
                            int charCode = -1;
                            // Plain names use the caller's code; GID: and CID: names use the
                            // number after the prefix, since both prefixes are four characters
                            // long.
                            if (!name.StartsWith("GID:") && !name.StartsWith("CID:"))
                            {
                                if (code != -1)
                                {
                                    charCode = code;
                                }
                            }
                            else
                            {
                                charCode = int.Parse(name.Substring(4));
                            }
                            if (charCode != -1)
                            {
                                int index = 0;
                                // Only the low byte of each end code is compared, so a code such
                                // as 0xF041 matches charCode 65 (0x41).
                                while (index < symbolCmap.EndCodes.Length && (symbolCmap.EndCodes[index] & 255) != charCode)
                                {
                                    index++;
                                }
                                if (index < symbolCmap.EndCodes.Length)
                                {
                                    glyphId = symbolCmap.StartCodes[index];
                                    found = true;
                                }
                            }
                        }
                    }
                    if (!found)
                    {
                        CmapSegment macCmap = fontFile.GetCmapSegment(1, 0);
                        if (macCmap != null)
                        {
                            // This pass and the (3, 1) pass below apply only to GID: or CID:
                            // names, again comparing low bytes.
                            if (name.StartsWith("GID:") || name.StartsWith("CID:"))
                            {
                                int charCode = int.Parse(name.Substring(4));
                                int index = 0;
                                while (index < macCmap.EndCodes.Length && (macCmap.EndCodes[index] & 255) != charCode)
                                {
                                    index++;
                                }
                                if (index < macCmap.EndCodes.Length)
                                {
                                    glyphId = macCmap.StartCodes[index];
                                    found = true;
                                }
                            }
                        }
                    }
                    if (!found)
                    {
                        CmapSegment unicodeCmap = fontFile.GetCmapSegment(3, 1);
                        if (unicodeCmap != null)
                        {
                            if (name.StartsWith("GID:") || name.StartsWith("CID:"))
                            {
                                int charCode = int.Parse(name.Substring(4));
                                int index = 0;
                                while (index < unicodeCmap.EndCodes.Length && (unicodeCmap.EndCodes[index] & 255) != charCode)
                                {
                                    index++;
                                }
                                if (index < unicodeCmap.EndCodes.Length)
                                {
                                    glyphId = unicodeCmap.StartCodes[index];
                                    found = true;
                                }
                            }
                        }
                    }
                }
                if (!found)
                {
                    CmapSegment unicodeCmap = fontFile.GetCmapSegment(3, 1);
                    if (unicodeCmap != null)
                    {
                        // Maps the name to a Unicode value; an unknown name (result 0) falls back
                        // to the number in a GID: or CID: name. Here the full end code must equal
                        // the value, not just its low byte.
                        int unicode = EncodingTables.GlyphNameToUnicode(name);
                        if (unicode == 0)
                        {
                            if (name.StartsWith("GID:") || name.StartsWith("CID:"))
                            {
                                unicode = int.Parse(name.Substring(4));
                            }
                        }
                        int index = 0;
                        while (index < unicodeCmap.EndCodes.Length && unicodeCmap.EndCodes[index] != unicode)
                        {
                            index++;
                        }
                        if (index < unicodeCmap.EndCodes.Length)
                        {
                            glyphId = unicodeCmap.StartCodes[index];
                            found = true;
                        }
                    }
                }
                if (!found)
                {
                    CmapSegment macCmap = fontFile.GetCmapSegment(1, 0);
                    if (macCmap != null)
                    {
                        int charCode = -1;
                        // The code comes from the font's own glyph names under ByName encoding.
                        // Otherwise it comes from the position in the standard name list,
                        // translated through StandardCodes or EncodedCodes for the default and
                        // Encoded encodings. A CODE:n name gives n directly.
                        if (encoding == EncodingKind.ByName && glyphNames != null)
                        {
                            charCode = Array.IndexOf(glyphNames, name);
                        }
                        else
                        {
                            charCode = Array.IndexOf(EncodingTables.Names, name);
                            if (charCode >= 0)
                            {
                                if (encoding == default(EncodingKind))
                                {
                                    charCode = EncodingTables.StandardCodes[charCode];
                                    // In the font named Symbol, the bullet resolves to code 183
                                    // instead of 149.
                                    if (charCode == 149 && name == "bullet" && FontName == "Symbol")
                                    {
                                        charCode = 183;
                                    }
                                }
                                if (encoding == EncodingKind.Encoded)
                                {
                                    charCode = EncodingTables.EncodedCodes[charCode];
                                }
                            }
                            else if (name.StartsWith("CODE:"))
                            {
                                charCode = int.Parse(name.Substring(5));
                            }
                        }
                        if (charCode >= 0)
                        {
                            int index = Array.IndexOf(macCmap.EndCodes, (ushort)charCode);
                            if (index != -1)
                            {
                                glyphId = macCmap.StartCodes[index];
                                // Two fixed substitutions: code 147 mapped to glyph 117 becomes
                                // glyph 180, and code 148 mapped to glyph 118 becomes glyph 181.
                                if (charCode == 147 && glyphId == 117)
                                {
                                    glyphId = 180;
                                }
                                if (charCode == 148 && glyphId == 118)
                                {
                                    glyphId = 181;
                                }
                                found = true;
                            }
                        }
                    }
                }
                // Only a positive id from the post table counts, so a name resolving to glyph 0
                // stays not found.
                if (!found && fontFile.GetPostTable() != null && fontFile.GetPostTable().GlyphNames.Length > 0)
                {
                    int namedGlyphId = fontFile.GetGlyphIdByName(name);
                    if (namedGlyphId > 0)
                    {
                        glyphId = namedGlyphId;
                        found = true;
                    }
                }
                // Names such as glyph42 take the digits from the first digit onward as the id,
                // giving 42; g12a fails to parse and is skipped.
                if (!found && name.StartsWith("g"))
                {
                    int digitStart = name.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
                    if (digitStart != -1)
                    {
                        string digits = name.Substring(digitStart);
                        int parsed;
                        if (int.TryParse(digits, out parsed))
                        {
                            glyphId = parsed;
                            found = true;
                        }
                    }
                }
                // With no cmap table at all the lookup counts as found and keeps whatever glyph id
                // was set above.
                if (!found && fontFile.GetCmapTable() == null)
                {
                    found = true;
                }
                if (found)
                {
                    FontTables glyph = fontFile.GetGlyphData(glyphId);
                    if (glyph != null)
                    {
                        if (glyph.Version == 0)
                        {
                            // Glyphs resolved by name get no component offset.
                            double offsetX = 0d;
                            builder = BuildCompositeGlyph(glyph, offsetX);
                        }
                        else
                        {
                            builder = BuildSimpleGlyph(glyph, null, null);
                        }
                    }
                }
            }
            return builder;
        }

        /// <summary>
        /// Appends one outline to path, creating a builder when path is null, and applies transform
        /// to every point when one is given. Points come from Subtables, and bit 0 of RawData marks
        /// a point as on-curve. GlyphIndices holds the index of each contour's last point.
        /// </summary>
        private PathBuilder BuildSimpleGlyph(FontTables glyph, PathBuilder path, AffineMatrix transform)
        {
            if (path == null)
            {
                path = new PathBuilder();
                path.Segments.Clear();
            }
            if (glyph.Subtables != null)
            {
                // pending holds the off-curve points since the last on-curve point. leading holds
                // off-curve points seen before a contour's first on-curve point, which can only be
                // drawn when the contour closes.
                List<PointD> pending = new List<PointD>();
                List<PointD> leading = new List<PointD>();
                int pointCount = glyph.Subtables.Length;
                bool startContour = true;
                int contour = 0;
                PointD first = new PointD();
                for (int i = 0; i < pointCount; i++)
                {
                    if (startContour)
                    {
                        // The first on-curve point of a contour starts the subpath and is
                        // remembered in first so the contour can curve back to it.
                        if ((glyph.RawData[i] & 1) == 0)
                        {
                            leading.Add(TransformPoint(glyph.Subtables[i], transform));
                        }
                        else
                        {
                            PointD start = TransformPoint(glyph.Subtables[i], transform);
                            path.MoveTo(start.GetX(), start.GetY());
                            first = start;
                            startContour = false;
                        }
                    }
                    else if ((glyph.RawData[i] & 1) == 0)
                    {
                        pending.Add(TransformPoint(glyph.Subtables[i], transform));
                    }
                    else if (pending.Count > 0)
                    {
                        // Each off-curve point but the last curves to the midpoint between it and
                        // the next, and the last curves to this on-curve point. E.g. pending
                        // (0,0),(10,20) then on-curve (30,0) gives a curve to (5,10) with control
                        // (0,0), then one to (30,0) with control (10,20).
                        for (int j = 0; j < pending.Count - 1; j++)
                        {
                            PointD current = pending[j];
                            PointD next = pending[j + 1];
                            // Starts a subpath at the control point when the builder is still
                            // empty, so CurveToV has a current point.
                            if (path.Segments.Count == 0)
                            {
                                path.MoveTo(current.GetX(), current.GetY());
                            }
                            path.CurveToV(current.GetX(), current.GetY(), current.GetX() + (next.GetX() - current.GetX()) / 2d, current.GetY() + (next.GetY() - current.GetY()) / 2d);
                        }
                        PointD control = pending[pending.Count - 1];
                        PointD end = TransformPoint(glyph.Subtables[i], transform);
                        if (path.Segments.Count == 0)
                        {
                            path.MoveTo(control.GetX(), control.GetY());
                        }
                        path.CurveToV(control.GetX(), control.GetY(), end.GetX(), end.GetY());
                        pending.Clear();
                    }
                    else
                    {
                        PointD end = TransformPoint(glyph.Subtables[i], transform);
                        path.LineTo(end.GetX(), end.GetY());
                    }
                    // Reaching the contour's last point closes it. Deferred leading points are
                    // appended after any pending ones and curve back to first; with nothing
                    // pending, a line goes to this point.
                    if (i == glyph.GlyphIndices[contour])
                    {
                        contour++;
                        for (int j = 0; j < leading.Count; j++)
                        {
                            pending.Add(leading[j]);
                        }
                        leading.Clear();
                        if (pending.Count > 0)
                        {
                            for (int j = 0; j < pending.Count - 1; j++)
                            {
                                PointD current = pending[j];
                                PointD next = pending[j + 1];
                                if (path.Segments.Count == 0)
                                {
                                    path.MoveTo(current.GetX(), current.GetY());
                                }
                                path.CurveToV(current.GetX(), current.GetY(), current.GetX() + (next.GetX() - current.GetX()) / 2d, current.GetY() + (next.GetY() - current.GetY()) / 2d);
                            }
                            PointD control = pending[pending.Count - 1];
                            if (path.Segments.Count == 0)
                            {
                                path.MoveTo(control.GetX(), control.GetY());
                            }
                            path.CurveToV(control.GetX(), control.GetY(), first.GetX(), first.GetY());
                            pending.Clear();
                        }
                        else
                        {
                            PointD end = TransformPoint(glyph.Subtables[i], transform);
                            path.LineTo(end.GetX(), end.GetY());
                        }
                        path.CloseSubpath();
                        startContour = true;
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Draws each component glyph, whose id is in Top, into one builder through its own affine
        /// matrix. Returns null when there is no component list, and skips components whose glyph
        /// data is missing.
        /// </summary>
        private PathBuilder BuildCompositeGlyph(FontTables glyph, double offsetX)
        {
            if (glyph.Bounds == null)
            {
                return null;
            }
            PathBuilder path = new PathBuilder();
            for (int i = 0; i < glyph.Bounds.Length; i++)
            {
                GlyphBoundsTransform component = glyph.Bounds[i];
                FontTables part = fontFile.GetGlyphData(component.Top);
                if (part != null)
                {
                    double m11 = 1d;
                    double m12 = 0d;
                    double m21 = 0d;
                    double m22 = 1d;
                    double dx = 0d;
                    double dy = 0d;
                    // Flag bits follow the TrueType component flags: 2 takes Right and Bottom as x
                    // and y offsets, 8 sets a uniform scale, 64 sets separate x and y scales, and
                    // 128 sets a full 2x2 matrix plus offsets. The value 4367 also takes the 2x2
                    // case. Later tests override earlier ones, and scale values pass through a
                    // float cast.
                    if ((component.Left & 2) == 2)
                    {
                        dx = component.Right;
                        dy = component.Bottom;
                    }
                    if ((component.Left & 8) == 8)
                    {
                        m11 = (float)component.ScaleX;
                        m22 = (float)component.ScaleX;
                    }
                    if ((component.Left & 64) == 64)
                    {
                        m11 = (float)component.ScaleX;
                        m22 = (float)component.ScaleY;
                    }
                    if ((component.Left & 128) == 128 || component.Left == 4367)
                    {
                        dx = component.Right;
                        dy = component.Bottom;
                        m11 = (float)component.ScaleX;
                        m12 = (float)component.SkewX;
                        m21 = (float)component.SkewY;
                        m22 = (float)component.ScaleY;
                    }
                    // The caller's offset shifts every component except the first, e.g. by -283
                    // units for the special-cased characters.
                    if (i > 0)
                    {
                        dx += offsetX;
                    }
                    AffineMatrix transform = new AffineMatrix(m11, m12, m21, m22, dx, dy);
                    path = BuildSimpleGlyph(part, path, transform);
                }
            }
            return path;
        }

        /// <summary>
        /// Returns a fresh copy of the point when there is no transform.
        /// </summary>
        private PointD TransformPoint(PointD point, AffineMatrix transform)
        {
            PointD result = new PointD(point.GetX(), point.GetY());
            if (transform != null)
            {
                result = transform.TransformPoint(point);
            }
            return result;
        }
    }
}
