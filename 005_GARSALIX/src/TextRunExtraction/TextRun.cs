/*
 * Holds one piece of extracted text with its font name, size, text matrix, one rectangle per
 * character, and an enclosing rectangle. RecalculateBounds takes glyph rectangles laid out along a
 * horizontal baseline and applies the angle and scale of the text matrix, then replaces the matrix
 * with a rotation-only matrix at the new origin. CreateSubRun cuts a substring together with its
 * matching glyph rectangles, rebuilds the bounds from them, and links the new run to this one.
 * Most values are filled through Set methods.
 */
using System;
using System.Collections.Generic;
using App.Errors;
using GARSALIX.Components.PDFView4NET;
using PdfRendering;

namespace TextRunExtraction
{
    internal class TextRun
    {
        private string fontName;
        private double fontSize;
        /// <summary>
        /// Set only by RecalculateBounds as the matrix's vertical scale times fontSize: a scale of
        /// 2 at size 12 gives 24.
        /// </summary>
        private double scaledFontSize;
        private PDFMatrix textMatrix;
        /// <summary>
        /// Set by CreateSubRun to the run the substring was taken from.
        /// </summary>
        private TextRun sourceRun;
        private int sourceTextRunIndex;
        private PdfRect bounds;
        /// <summary>
        /// Indexed by character position in text, which is why CreateSubRun copies the same start
        /// and length range from it.
        /// </summary>
        private PdfRect[] glyphBounds;
        private string text;

        internal TextRun()
        {
        }

        internal string FontName
        {
            get
            {
                return this.fontName;
            }
        }

        internal void SetFontName(string value)
        {
            this.fontName = value;
        }

        internal double FontSize
        {
            get
            {
                return this.fontSize;
            }
        }

        internal void SetFontSize(double value)
        {
            this.fontSize = value;
        }

        internal double ScaledFontSize
        {
            get
            {
                return this.scaledFontSize;
            }
        }

        internal PDFMatrix TextMatrix
        {
            get
            {
                return this.textMatrix;
            }
        }

        internal void SetTextMatrix(PDFMatrix value)
        {
            this.textMatrix = value;
        }

        internal void SetSourceRun(TextRun value)
        {
            this.sourceRun = value;
        }

        internal int SourceTextRunIndex
        {
            get
            {
                return this.sourceTextRunIndex;
            }
        }

        internal void SetSourceTextRunIndex(int value)
        {
            this.sourceTextRunIndex = value;
        }

        internal PdfRect Bounds
        {
            get
            {
                return this.bounds;
            }
        }

        internal void SetBounds(PdfRect value)
        {
            this.bounds = value;
        }

        internal PdfRect[] GlyphBounds
        {
            get
            {
                return this.glyphBounds;
            }
        }

        internal void SetGlyphBounds(PdfRect[] value)
        {
            this.glyphBounds = value;
        }

        internal  string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        /// <summary>
        /// Replaces U+0096 and the en dash with '-'; text must not be null.
        /// </summary>
        internal string GetNormalizedText()
        {
            string str = this.text.Replace('\x0096', '-');
            str = str.Replace('–', '-');
            return str;
        }

        public override string ToString()
        {
            return this.text;
        }

        /// <summary>
        /// Returns null when nothing remains after clamping. With text length 10, start 8 and
        /// length 5, the length first becomes 2; it is clamped again against glyphBounds, since the
        /// two arrays can differ in length.
        /// </summary>
        internal TextRun CreateSubRun(int start, int length)
        {
            if ((start + length) > this.text.Length)
            {
                length = this.text.Length - start;
            }
            if (length <= 0)
            {
                return null;
            }
            TextRun item = new TextRun {
                Text = this.text.Substring(start, length)
            };
            item.SetFontName(this.fontName);
            item.SetFontSize(this.FontSize);
            double angle = MatrixHelper.GetMatrixAngle(this.TextMatrix);
            MatrixHelper.GetMatrixScale(this.TextMatrix);
            if ((start + length) >= this.glyphBounds.Length)
            {
                length = this.glyphBounds.Length - start;
                if (length <= 0)
                {
                    return null;
                }
            }
            item.SetGlyphBounds(new PdfRect[length]);
            for (int i = start; i < (start + length); i++)
            {
                item.GlyphBounds[i - start] = this.glyphBounds[i];
            }
            item.SetBounds(new PdfRect(0.0, 0.0, 0.0, 0.0));
            item.Bounds.LLX = item.GlyphBounds[0].LLX;
            item.Bounds.LLY = item.GlyphBounds[0].LLY;
            item.Bounds.URY = item.GlyphBounds[0].URY;
            double width = 0.0;
            // Within 0.001 radians of 90 or 270 degrees, cos is near zero, so the vertical
            // distance between the first and last glyph is used instead of the horizontal distance
            // divided by cos.
            if ((Math.Abs(angle - 1.5707963267948966) >= 0.001) && (Math.Abs(angle - 4.71238898038469) >= 0.001))
            {
                // At angle 0, a first LLX of 100, a last LLX of 130 and a last width of 5, the
                // width is 35.
                width = item.GlyphBounds[length - 1].Width + ((float) Math.Abs((double) ((item.GlyphBounds[length - 1].LLX - item.GlyphBounds[0].LLX) / Math.Cos(angle))));
            }
            else
            {
                width = item.GlyphBounds[length - 1].Width + ((float) Math.Abs(item.GlyphBounds[length - 1].LLY - item.GlyphBounds[0].LLY));
            }
            item.Bounds.URX = item.Bounds.LLX + width;
            // The new matrix holds only the rotation, placed at the sub-run's lower-left corner.
            item.SetTextMatrix(new PDFMatrix(Math.Cos(angle), Math.Sin(angle), -Math.Sin(angle), Math.Cos(angle), item.Bounds.LLX, item.Bounds.LLY));
            item.SetSourceRun(this);
            return item;
        }

        /// <summary>
        /// Expects textMatrix, bounds and glyphBounds to be set, as ShowText does before calling.
        /// Each glyph's distance d from bounds.LLX is turned by the matrix angle and stretched by
        /// its scale, so at angle 0 and scale X 2, d = 10 moves the glyph 20 from the origin; width
        /// and height are only scaled.
        /// </summary>
        internal void RecalculateBounds()
        {
            double angle = MatrixHelper.GetMatrixAngle(this.TextMatrix);
            PDFPoint point = MatrixHelper.GetMatrixScale(this.TextMatrix);
            this.scaledFontSize = point.Y * this.fontSize;
            List<PdfRect> list = new List<PdfRect>();
            double totalWidth = 0.0;
            for (int i = 0; i < this.glyphBounds.Length; i++)
            {
                PdfRect item = new PdfRect(this.glyphBounds[i].GetCoordinates());
                double width = item.Width;
                double height = item.Height;
                double lLX = item.LLX;
                item.LLX = this.bounds.LLX + (((lLX - this.bounds.LLX) * Math.Cos(angle)) * point.X);
                item.LLY = this.bounds.LLY + (((lLX - this.bounds.LLX) * Math.Sin(angle)) * point.Y);
                item.URX = item.LLX + (width * point.X);
                item.URY = item.LLY + (height * point.Y);
                list.Add(item);
                if (i == (this.glyphBounds.Length - 1))
                {
                    // The total width is the last glyph's scaled distance plus its scaled width,
                    // so it covers the run from its first glyph to the end of the last.
                    totalWidth = ((lLX - this.bounds.LLX) * point.X) + item.Width;
                }
            }
            this.SetGlyphBounds(list.ToArray());
            PdfRect runBounds = new PdfRect(0.0, 0.0, 0.0, 0.0);
            // With no glyphs the run bounds fall to (0,0) with zero width.
            if (this.GlyphBounds.Length > 0)
            {
                runBounds.LLX = this.GlyphBounds[0].LLX;
                runBounds.LLY = this.GlyphBounds[0].LLY;
                runBounds.URY = this.GlyphBounds[0].URY;
            }
            runBounds.URX = runBounds.LLX + totalWidth;
            this.SetBounds(runBounds);
            // The scale is not kept in the new matrix; only the angle and the new origin remain.
            this.SetTextMatrix(new PDFMatrix(Math.Cos(angle), Math.Sin(angle), -Math.Sin(angle), Math.Cos(angle), runBounds.LLX, runBounds.LLY));
        }
    }
}
