/*
 * Holds a selection made of run spans on one page and computes its plain text once. BuildText
 * walks the spans in order and transforms each run's text matrix by the page's display matrix.
 * Between consecutive spans it inserts a line break or a space, depending on how far apart the
 * runs are vertically and horizontally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Text
{
    public class PDFTextSelection
    {
        private PDFPage page;
        private PDFTextRunSelectionCollection selectedTextRuns;
        private string text;

        internal PDFTextSelection(List<PDFTextRunSelection> selections, PDFPage page)
        {
            selectedTextRuns = new PDFTextRunSelectionCollection(selections);
            this.page = page;
            // Text is computed once here, after page is assigned because BuildText reads it; later
            // changes to the spans are not reflected.
            text = BuildText();
        }

        internal PDFPage Page
        {
            get { return page; }
        }

        public PDFTextRunSelectionCollection SelectedTextRuns
        {
            get { return selectedTextRuns; }
        }

        public string Text
        {
            get { return text; }
        }

        private string BuildText()
        {
            StringBuilder builder = new StringBuilder();
            PDFMatrix previousMatrix = null;
            double previousWidth = 0d;

            double[] pageBox = page.GetDisplayBoxCoordinates();
            int rotation = (int)page.Rotation;
            PDFMatrix pageMatrix = new PDFMatrix();
            PageGeometry.ApplyPageMatrix(pageBox[0], pageBox[1], pageBox[2], pageBox[3], rotation, pageMatrix);
            PDFMatrix baseMatrix = new PDFMatrix(pageMatrix);

            for (int i = 0; i < selectedTextRuns.Count; i++)
            {
                PDFTextRunSelection selection = selectedTextRuns[i];
                if (previousMatrix != null)
                {
                    PDFMatrix previous = new PDFMatrix(baseMatrix);
                    previous.Multiply(previousMatrix);
                    PDFMatrix current = new PDFMatrix(baseMatrix);
                    current.Multiply(selection.TextRun.TextMatrix);

                    // A vertical jump larger than 0.9 of the current font size starts a new line.
                    // With 10-point text, for example, origins 12 units apart yield a newline.
                    if (Math.Abs(previous.TY - current.TY) > Math.Abs(0.9 * selection.TextRun.FontSize))
                    {
                        builder.Append(Environment.NewLine);
                    }
                    else if (Math.Abs(current.TX - (previous.TX + previousWidth)) > 0.25 * selection.TextRun.ScaledFontSize)
                    {
                        // Otherwise, a space is added when the gap between the previous run's end
                        // (its origin plus its bounds width) and this run's origin exceeds a
                        // quarter of the scaled font size. With scaled size 12, a gap of 4 adds a
                        // space and a gap of 2 does not.
                        builder.Append(" ");
                    }
                }
                builder.Append(selection.ToString());
                previousMatrix = selection.TextRun.TextMatrix;
                // The width comes from the whole run's bounds, not just the selected part of it.
                previousWidth = selection.TextRun.Bounds.Width;
            }
            return builder.ToString();
        }
    }
}
