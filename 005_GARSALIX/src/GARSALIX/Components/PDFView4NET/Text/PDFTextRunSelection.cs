/*
 * Describes a span of characters inside one text run, given by a start index and a length. From
 * the run's per-glyph rectangles it derives the span's page-space box, display box, placement
 * matrix and text. The getters clip the length when the span runs past the end of the glyph or
 * text array, so the stored length may exceed what is used. Spans for a whole selection are
 * grouped into a read-only collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Text
{
    public class PDFTextRunSelection
    {
        private PDFTextRun textRun;
        private int selectionStart;
        private int selectionLength;

        internal PDFTextRunSelection(PDFTextRun textRun, int selectionStart, int selectionLength)
        {
            this.textRun = textRun;
            this.selectionStart = selectionStart;
            this.selectionLength = selectionLength;
        }

        public PDFTextRun TextRun
        {
            get { return textRun; }
        }

        public int SelectionStart
        {
            get { return selectionStart; }
        }

        public int SelectionLength
        {
            get { return selectionLength; }
        }

        public PDFRectangle Bounds
        {
            get
            {
                // Clamps the length to the glyphs that exist. With 5 glyphs, start 3 and length 4,
                // the last index would be 6, so length becomes 2 and the box ends at glyph 4.
                int length = selectionLength;
                if (selectionStart + length - 1 >= textRun.GlyphBounds.Length)
                {
                    length = textRun.GlyphBounds.Length - selectionStart;
                }

                PDFRectangle first = textRun.GlyphBounds[selectionStart];
                PDFRectangle last = textRun.GlyphBounds[selectionStart + length - 1];

                PDFRectangle bounds = new PDFRectangle();
                // The bottom comes from whichever end glyph sits lower and the top from the other
                // one. The horizontal edges come from the first glyph's left and the last glyph's
                // right.
                if (first.LLY > last.LLY)
                {
                    bounds.LLY = last.LLY;
                    bounds.URY = first.URY;
                }
                else
                {
                    bounds.LLY = first.LLY;
                    bounds.URY = last.URY;
                }
                bounds.LLX = first.LLX;
                bounds.URX = last.URX;
                return bounds;
            }
        }

        public DisplayRectangle DisplayBounds
        {
            get
            {
                // Top, and later height, come from the first glyph only, so the box is one
                // glyph-height tall.
                DisplayRectangle bounds = new DisplayRectangle();
                bounds.Left = textRun.DisplayGlyphBounds[selectionStart].Left;
                bounds.Top = textRun.DisplayGlyphBounds[selectionStart].Top;

                int length = selectionLength;
                // Uses GlyphBounds.Length to clamp while indexing DisplayGlyphBounds; both arrays
                // are built with the same length.
                if (selectionStart + length - 1 >= textRun.GlyphBounds.Length)
                {
                    length = textRun.GlyphBounds.Length - selectionStart;
                }

                DisplayRectangle last = textRun.DisplayGlyphBounds[selectionStart + length - 1];
                // For right-to-left layouts the last glyph lies left of the first; the box then
                // runs from the left edge of the last glyph to the right edge of the first.
                double width = last.Left - textRun.DisplayGlyphBounds[selectionStart].Left + last.Width;
                if (last.Left < textRun.DisplayGlyphBounds[selectionStart].Left)
                {
                    bounds.Left = last.Left;
                    width = textRun.DisplayGlyphBounds[selectionStart].Left + textRun.DisplayGlyphBounds[selectionStart].Width - last.Left;
                }
                // Left to right: the first glyph at Left 100 and the last at Left 130 with Width 8
                // give Width 38. Reversed, the first at 130 with Width 8 and the last at 100 give
                // Left 100 and Width 38.
                bounds.Width = width;
                bounds.Height = textRun.DisplayGlyphBounds[selectionStart].Height;
                return bounds;
            }
        }

        public PDFMatrix TextMatrix
        {
            get
            {
                // Builds a pure rotation by the run's text angle, with its origin moved to the
                // first selected glyph's lower-left corner. Angle 0, for example, gives (1, 0, 0,
                // 1, LLX, LLY).
                double angle = MatrixHelper.GetMatrixAngle(TextRun.TextMatrix);
                PDFRectangle glyph = textRun.GlyphBounds[selectionStart];
                return new PDFMatrix(Math.Cos(angle), Math.Sin(angle), -Math.Sin(angle), Math.Cos(angle), glyph.LLX, glyph.LLY);
            }
        }

        public override string ToString()
        {
            int length = selectionLength;
            // Clamped against the text length rather than the glyph count, since this slices Text.
            if (selectionStart + length > textRun.Text.Length)
            {
                length = textRun.Text.Length - selectionStart;
            }
            return textRun.Text.Substring(selectionStart, length);
        }
    }

    public class PDFTextRunSelectionCollection : ReadOnlyCollection<PDFTextRunSelection>
    {
        internal PDFTextRunSelectionCollection(IList<PDFTextRunSelection> list)
            : base(list)
        {
        }
    }
}
