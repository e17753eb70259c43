/*
 * Builds one search hit from a group of extracted text runs. Each source run is wrapped in a
 * PDFTextRun, and its angle is read from the text matrix. The run's bounds and each glyph's bounds
 * are then rotated back by that angle and mapped to display coordinates for the page. Hits are
 * exposed through a read-only collection whose contents can still be cleared internally.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PdfRendering;
using TextRunExtraction;

namespace GARSALIX.Components.PDFView4NET.Text
{
    public class PDFSearchTextResult
    {
        private PDFPage page;
        private PDFTextRunCollection textRuns;

        internal PDFSearchTextResult(TextRunGroup textRunGroup, PDFPage page)
        {
            this.page = page;
            List<TextRun> sourceRuns = textRunGroup.TextRuns;
            List<PDFTextRun> runs = new List<PDFTextRun>();
            for (int i = 0; i < sourceRuns.Count; i++)
            {
                PDFTextRun run = new PDFTextRun(sourceRuns[i]);
                runs.Add(run);
            }
            textRuns = new PDFTextRunCollection(runs);

            // This second pass runs after the collection exists. Orientation must be set first
            // because unrotating both the run bounds and the glyph bounds uses it. It is stored in
            // degrees, so an angle of π/2 radians gives 90.
            for (int i = 0; i < textRuns.Count; i++)
            {
                PDFTextRun run = textRuns[i];
                double angle = MatrixHelper.GetMatrixAngle(run.TextMatrix);
                run.Orientation = 180d * angle / Math.PI;

                UnrotateBounds(run.Bounds, run.Orientation);
                run.DisplayBounds = PDFPage.ToDisplayRectangle(run.Bounds, page);

                // One display rectangle is allocated per glyph rectangle, so the two arrays stay
                // index-aligned; FindGlyphIndex and the selection bounds rely on this.
                run.DisplayGlyphBounds = new DisplayRectangle[run.GlyphBounds.Length];
                for (int j = 0; j < run.GlyphBounds.Length; j++)
                {
                    UnrotateBounds(run.GlyphBounds[j], run.Orientation);
                    run.DisplayGlyphBounds[j] = PDFPage.ToDisplayRectangle(run.GlyphBounds[j], page);
                }
            }
        }

        /// <summary>
        /// Changes the rectangle in place. It passes the lower-left and upper-right corners with
        /// the negated orientation to MatrixHelper.RotatePoint and takes the returned point as the
        /// new upper-right corner. It then swaps coordinates so that LLX ≤ URX and LLY ≤ URY hold
        /// again.
        /// </summary>
        private static void UnrotateBounds(PDFRectangle bounds, double orientation)
        {
            double x, y;
            MatrixHelper.RotatePoint(bounds.LLX, bounds.LLY, bounds.URX, bounds.URY, -orientation, out x, out y);

            bounds.URX = x;
            if (bounds.LLX > bounds.URX)
            {
                double swap = bounds.LLX;
                bounds.LLX = bounds.URX;
                bounds.URX = swap;
            }

            bounds.URY = y;
            if (bounds.LLY > bounds.URY)
            {
                double swap = bounds.LLY;
                bounds.LLY = bounds.URY;
                bounds.URY = swap;
            }
        }

        public PDFPage Page
        {
            get { return page; }
            internal set { page = value; }
        }

        public PDFTextRunCollection TextRuns
        {
            get { return textRuns; }
        }
    }

    public class PDFSearchTextResultCollection : ReadOnlyCollection<PDFSearchTextResult>
    {
        internal PDFSearchTextResultCollection(IList<PDFSearchTextResult> list)
            : base(list)
        {
        }

        /// <summary>
        /// Clearing Items empties the underlying list that was passed to the constructor, not just
        /// this view of it.
        /// </summary>
        internal void ClearResults()
        {
            Items.Clear();
        }
    }
}
