/*
 * Turns a drag across a page into a text selection. The constructor extracts the page's text runs
 * once and marks the start and end as unknown with -1. Each UpdateTextSelection call moves the
 * drag's end point, finds the run and character under the start and end points in crop-box space,
 * and rebuilds the PDFTextSelection from those indices. Draw paints nothing; the result is exposed
 * only through TextSelection.
 */
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Text;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class TextSelectionTool : AnnotationDraft
    {
      /// <summary>
      /// The runs are extracted once in the constructor, so every update searches the same fixed
      /// list of runs from the page the tool was built for.
      /// </summary>
      private PDFTextRunCollection textRuns;
      private PDFTextSelection textSelection;
      /// <summary>
      /// These are indices into textRuns and into a run's Text, where -1 means no hit yet. They
      /// persist across calls, so a point that lands on no text keeps the last position found for
      /// it.
      /// </summary>
      private int startRunIndex;
      private int endRunIndex;
      private int startCharIndex;
      private int endCharIndex;

      internal PDFTextSelection TextSelection
      {
        get
        {
          return this.textSelection;
        }
      }

      internal TextSelectionTool(PageViewer pageViewer)
      {
        this.Points.Add(new PDFPoint());
        this.Points.Add(new PDFPoint());
        this.SetColor(Color.FromArgb(byte.MaxValue, (int) byte.MaxValue, 0, 0));
        this.textRuns = pageViewer.Page.ExtractTextRuns();
        this.endRunIndex = -1;
        this.startRunIndex = -1;
        this.endCharIndex = -1;
        this.startCharIndex = -1;
        this.textSelection = (PDFTextSelection) null;
      }

      internal override void UpdateTextSelection(PDFPoint point)
      {
        this.Points[1] = point;
        // Hit-testing uses crop-box coordinates, so both PDF points are converted before they are
        // handed to GetCharIndexAt.
        PDFPoint cropPagePoint1 = this.GetPageViewer().Page.ToCropBoxPoint(this.Points[0]);
        PDFPoint cropPagePoint2 = this.GetPageViewer().Page.ToCropBoxPoint(this.Points[1]);
        int startChar = -1;
        int endChar = -1;
        int runIndex;
        // The loop stops at the first run where both points hit. If only one point hits, the
        // search continues, and a later run that also contains a point overwrites the earlier hit.
        for (runIndex = 0; runIndex < this.textRuns.Count; ++runIndex)
        {
          startChar = this.textRuns[runIndex].GetCharIndexAt(cropPagePoint1.X, cropPagePoint1.Y);
          if (startChar != -1)
          {
            this.startCharIndex = startChar;
            this.startRunIndex = runIndex;
          }
          endChar = this.textRuns[runIndex].GetCharIndexAt(cropPagePoint2.X, cropPagePoint2.Y);
          if (endChar != -1)
          {
            this.endCharIndex = endChar;
            this.endRunIndex = runIndex;
          }
          if (startChar != -1 && endChar != -1)
            break;
        }
        // If only the end point has landed on text, the selection starts there too. For example,
        // an end hit at character 4 of run 2 selects that single character.
        if (this.startCharIndex == -1 && this.endCharIndex != -1)
        {
          this.startCharIndex = this.endCharIndex;
          this.startRunIndex = this.endRunIndex;
        }
        List<PDFTextRunSelection> textRunSelectionList = new List<PDFTextRunSelection>();
        // With no start on any text, the else branch sets TextSelection to null, so no selection
        // is reported.
        if (this.startRunIndex != -1)
        {
          // If the start was found but not the end, the selection runs from the start character to
          // the end of its run; start character 3 in a 10-character run selects 7 characters.
          if (this.endRunIndex == -1)
          {
            PDFTextRunSelection selection = new PDFTextRunSelection(this.textRuns[this.startRunIndex], this.startCharIndex, this.textRuns[this.startRunIndex].Text.Length - this.startCharIndex);
            textRunSelectionList.Add(selection);
          }
          else if (this.startRunIndex == this.endRunIndex)
          {
            int firstChar = this.startCharIndex;
            int lastChar = this.endCharIndex;
            // The two indices are ordered so that a right-to-left drag also works, and the end is
            // inclusive; characters 8 and 2 give start 2 and length 7.
            if (firstChar > lastChar)
            {
              int swap = firstChar;
              firstChar = lastChar;
              lastChar = swap;
            }
            PDFTextRunSelection selection = new PDFTextRunSelection(this.textRuns[this.startRunIndex], firstChar, lastChar - firstChar + 1);
            textRunSelectionList.Add(selection);
          }
          else
          {
            int firstRun = this.startRunIndex;
            int lastRun = this.endRunIndex;
            int firstChar = this.startCharIndex;
            int lastChar = this.endCharIndex;
            // When the drag goes backward across runs, the run and character indices are swapped
            // together, so each character index stays paired with its run.
            if (firstRun > lastRun)
            {
              int swap = firstRun;
              firstRun = lastRun;
              lastRun = swap;
              swap = firstChar;
              firstChar = lastChar;
              lastChar = swap;
            }
            // The first run is selected from firstChar to its end, every run strictly between is
            // selected in full, and the last run is selected from 0 through lastChar inclusive.
            // For runs 2 to 4 with characters 5 and 3, this gives run 2 from character 5 to its
            // end, all of run 3, and characters 0 to 3 of run 4.
            PDFTextRunSelection firstSelection = new PDFTextRunSelection(this.textRuns[firstRun], firstChar, this.textRuns[firstRun].Text.Length - firstChar);
            textRunSelectionList.Add(firstSelection);
            for (int index = firstRun + 1; index < lastRun; ++index)
            {
              PDFTextRunSelection middleSelection = new PDFTextRunSelection(this.textRuns[index], 0, this.textRuns[index].Text.Length);
              textRunSelectionList.Add(middleSelection);
            }
            PDFTextRunSelection lastSelection = new PDFTextRunSelection(this.textRuns[lastRun], 0, lastChar + 1);
            textRunSelectionList.Add(lastSelection);
          }
          // The selection is tied to the viewer's current page, the same page whose runs were
          // indexed above.
          this.textSelection = new PDFTextSelection((IList<PDFTextRunSelection>) textRunSelectionList, this.GetPageViewer().Page);
        }
        else
          this.textSelection = (PDFTextSelection) null;
      }

      protected override void Draw(Graphics graphics)
      {
      }
    }
}
