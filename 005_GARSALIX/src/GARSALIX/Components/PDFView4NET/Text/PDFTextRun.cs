/*
 * Wraps one extracted text run, forwarding its font, matrix and text. It keeps its own copies of
 * the run and glyph rectangles so they can be unrotated without touching the source. Orientation
 * and the display rectangles are filled in later by the search result code through the internal
 * setters; until then they hold default values. VisibleText expands typographic ligatures and
 * drops soft hyphens, and FindGlyphIndex maps a display point back to a glyph index.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using TextRunExtraction;

namespace GARSALIX.Components.PDFView4NET.Text
{
    public class PDFTextRun
    {
        private TextRun sourceRun;
        private double orientation;
        private PDFRectangle bounds;
        private PDFRectangle[] glyphBounds;
        private DisplayRectangle displayBounds;
        private DisplayRectangle[] displayGlyphBounds;
        /// <summary>
        /// Starts as the source run's index; the internal setter lets owning code renumber it.
        /// </summary>
        private int sourceTextRunIndex;

        /// <summary>
        /// Bounds are copied from the source rectangles' coordinates; the search result later
        /// unrotates them and derives the display bounds from them.
        /// </summary>
        internal PDFTextRun(TextRun sourceRun)
        {
            this.sourceRun = sourceRun;
            sourceTextRunIndex = sourceRun.SourceTextRunIndex;
            bounds = new PDFRectangle(sourceRun.Bounds.ToArray());
            glyphBounds = new PDFRectangle[sourceRun.GlyphBounds.Length];
            for (int i = 0; i < glyphBounds.Length; i++)
            {
                glyphBounds[i] = new PDFRectangle(sourceRun.GlyphBounds[i].ToArray());
            }
        }

        internal TextRun GetSourceRun()
        {
            return sourceRun;
        }

        public string FontName
        {
            get { return sourceRun.FontName; }
        }

        public double FontSize
        {
            get { return sourceRun.FontSize; }
        }

        public double ScaledFontSize
        {
            get { return sourceRun.ScaledFontSize; }
        }

        public PDFMatrix TextMatrix
        {
            get { return sourceRun.TextMatrix; }
        }

        public double Orientation
        {
            get { return orientation; }
            internal set { orientation = value; }
        }

        public string Text
        {
            get { return sourceRun.Text; }
        }

        /// <summary>
        /// Builds a new string on each read by replacing the ff, fi, fl, ffi, ffl and st ligature
        /// characters with their letters. For example, 'o', U+FB03, 'ce' reads as "office", so the
        /// result's length can differ from Text and from the glyph count.
        /// </summary>
        public string VisibleText
        {
            get
            {
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < sourceRun.Text.Length; i++)
                {
                    switch (sourceRun.Text[i])
                    {
                        case '\uFB00':
                            text.Append("ff");
                            break;
                        case '\uFB01':
                            text.Append("fi");
                            break;
                        case '\uFB02':
                            text.Append("fl");
                            break;
                        case '\uFB03':
                            text.Append("ffi");
                            break;
                        case '\uFB04':
                            text.Append("ffl");
                            break;
                        case '\uFB06':
                            text.Append("st");
                            break;
                        // The soft hyphen is dropped, so a word hyphenated at a line break reads
                        // as one word.
                        case '\u00AD':
                            text.Append("");
                            break;
                        default:
                            text.Append(sourceRun.Text[i]);
                            break;
                    }
                }
                return text.ToString();
            }
        }

        public PDFRectangle Bounds
        {
            get { return bounds; }
        }

        public PDFRectangle[] GlyphBounds
        {
            get { return glyphBounds; }
        }

        public DisplayRectangle DisplayBounds
        {
            get { return displayBounds; }
            internal set { displayBounds = value; }
        }

        public DisplayRectangle[] DisplayGlyphBounds
        {
            get { return displayGlyphBounds; }
            internal set { displayGlyphBounds = value; }
        }

        /// <summary>
        /// Returns the raw source text, ligatures and soft hyphens included, unlike VisibleText.
        /// </summary>
        public override string ToString()
        {
            return sourceRun.Text;
        }

        public int SourceTextRunIndex
        {
            get { return sourceTextRunIndex; }
            internal set { sourceTextRunIndex = value; }
        }

        /// <summary>
        /// Scans the display glyph rectangles in order and returns the index of the first one that
        /// contains the point, or -1 if none does. DisplayGlyphBounds must have been assigned
        /// before this is called.
        /// </summary>
        internal int FindGlyphIndex(double x, double y)
        {
            for (int i = 0; i < displayGlyphBounds.Length; i++)
            {
                if (displayGlyphBounds[i].Contains(x, y))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public class PDFTextRunCollection : ReadOnlyCollection<PDFTextRun>
    {
        internal PDFTextRunCollection(IList<PDFTextRun> list)
            : base(list)
        {
        }
    }
}
