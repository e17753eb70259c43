/*
 * Adds text search, coordinate conversion and form-field handling to the page viewer control.
 * SearchText fills the per-page searchResults array and can set currentSearchPage and
 * currentSearchIndex to the first hit. The Highlight and Ensure methods then move through that
 * array, or point at single results, and call Refresh so painting can show them. Coordinate
 * helpers pass each point to the per-page view in pageViews, and rectangles are converted corner
 * by corner. New fields are built from two PDF points and pass through the BeforeFieldAdd and
 * AfterFieldAdd events. OnControlExit writes an editor control's text back to its field and
 * removes that control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TextRunExtraction;
using ns38;
using AnnotationRendering;
using App.Pdf;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Text;

namespace GARSALIX.Components.PDFView4NET
{
    public partial class PDFPageView : UserControl
    {
        /// <summary>
        /// Returns the hits grouped by page and also stores each page's hits in
        /// searchResults[pageIndex], which the navigation methods read later. A search range other
        /// than CurrentPage or VisiblePages searches nothing. Without a document or reader it
        /// returns the empty collection and leaves the old search state alone.
        /// </summary>
        public PDFPageSearchTextResultCollection SearchText(string text, PDFSearchTextRange searchRange, PDFHighlightSearchResultsMode highlightMode)
        {
            List<PDFPageSearchTextResult> pdfpageSearchTextResult_ = new List<PDFPageSearchTextResult>();
            // The result collection is built around the list at once, and page entries are added
            // to that list further down.
            PDFPageSearchTextResultCollection result2 = new PDFPageSearchTextResultCollection(pdfpageSearchTextResult_);
            if (this.document != null && this.document.GetReader() != null)
            {
                // Old results are emptied and their slots set to null, so a page with no hits this
                // time has a null slot. The navigation loops rely on null to skip such pages.
                if (this.searchResults != null)
                {
                    for (int index = 0; index < this.searchResults.Length; index++)
                    {
                        if (this.searchResults[index] != null)
                        {
                            this.searchResults[index].ClearResults();
                            this.searchResults[index] = null;
                        }
                    }
                }
                // Page -1 means "no current hit", and the navigation methods check for it.
                this.currentSearchIndex = -1;
                PDFPageView pageView = this;
                int num1 = -1;
                pageView.currentSearchPage = num1;
                List<TextRunGroup> list;
                switch (searchRange)
                {
                    // Searches only currentPageIndex, so at most one slot in searchResults is
                    // filled.
                    case PDFSearchTextRange.CurrentPage:
                        list = this.document.GetReader().SearchText(this.currentPageIndex, text);
                        if (list.Count > 0)
                        {
                            List<PDFSearchTextResult> pdfsearchTextResult_ = new List<PDFSearchTextResult>();
                            for (int index = 0; index < list.Count; index++)
                            {
                                PDFSearchTextResult pdfsearchTextResult = new PDFSearchTextResult(list[index], this.document.Pages[this.currentPageIndex]);
                                pdfsearchTextResult_.Add(pdfsearchTextResult);
                            }
                            PDFSearchTextResultCollection textResultCollection = new PDFSearchTextResultCollection(pdfsearchTextResult_);
                            this.searchResults[this.currentPageIndex] = textResultCollection;
                            PDFPageSearchTextResult pdfpageSearchTextResult = new PDFPageSearchTextResult(this.currentPageIndex, textResultCollection);
                            pdfpageSearchTextResult_.Add(pdfpageSearchTextResult);
                            // In OnSearch mode the first hit on the page becomes the current hit
                            // at once. In any other mode the hits are stored, but navigation stays
                            // idle until a current page is set elsewhere.
                            if (highlightMode == PDFHighlightSearchResultsMode.OnSearch)
                            {
                                this.currentSearchPage = this.currentPageIndex;
                                this.currentSearchIndex = 0;
                                break;
                            }
                            else
                                break;
                        }
                        else
                            break;
                    // Only pages whose view has a rendered bitmap are searched, so pages never
                    // rendered are skipped even if they contain the text.
                    case PDFSearchTextRange.VisiblePages:
                        for (int index = 0; index < this.pageViews.Count; ++index)
                        {
                            if (this.pageViews[index].GetPageBitmap() != null)
                            {
                                list = this.document.GetReader().SearchText(index, text);
                                if (list.Count > 0)
                                {
                                    List<PDFSearchTextResult> pdfsearchTextResult_ = new List<PDFSearchTextResult>();
                                    for (int index1 = 0; index1 < list.Count; ++index1)
                                    {
                                        PDFSearchTextResult pdfsearchTextResult = new PDFSearchTextResult(list[index1], this.document.Pages[index]);
                                        pdfsearchTextResult_.Add(pdfsearchTextResult);
                                    }
                                    PDFSearchTextResultCollection textResultCollection = new PDFSearchTextResultCollection(pdfsearchTextResult_);
                                    this.searchResults[index] = textResultCollection;
                                    PDFPageSearchTextResult pdfpageSearchTextResult = new PDFPageSearchTextResult(index, textResultCollection);
                                    pdfpageSearchTextResult_.Add(pdfpageSearchTextResult);
                                    // The currentSearchPage == -1 test keeps the lowest page index
                                    // with hits as the current one. For example, with hits on
                                    // pages 2 and 5, page 2 index 0 becomes current.
                                    if (highlightMode == PDFHighlightSearchResultsMode.OnSearch && this.currentSearchPage == -1)
                                    {
                                        this.currentSearchPage = index;
                                        this.currentSearchIndex = 0;
                                    }
                                }
                            }
                        }
                        break;
                }
                this.Refresh();
                return result2;
            }
            else
                return result2;
        }

        /// <summary>
        /// Steps back one hit and wraps to the last hit of the last page with results. It returns
        /// null if there was no search or no current page.
        /// </summary>
        public PDFSearchTextResult HighlightPrevSearchResult()
        {
            PDFSearchTextResult pdfsearchTextResult_ = null;
            if (this.searchResults.Length > 0 && this.currentSearchPage != -1)
            {
                if (this.currentSearchIndex > 0)
                {
                    --this.currentSearchIndex;
                }
                else
                {
                    // At the first hit of a page it walks down to the nearest earlier non-null
                    // slot. If there is none, it restarts from the end of the array. Example: 5
                    // slots with hits on pages 1 and 3, current page 1 index 0. The walk reaches
                    // page 0 (null), then -1, wraps to 4 (null), stops at 3, and the index becomes
                    // that page's count minus 1.
                    --this.currentSearchPage;
                    while (this.currentSearchPage >= 0 && this.searchResults[this.currentSearchPage] == null)
                        --this.currentSearchPage;
                    if (this.currentSearchPage < 0)
                    {
                        this.currentSearchPage = this.searchResults.Length - 1;
                        while (this.currentSearchPage >= 0 && this.searchResults[this.currentSearchPage] == null)
                            --this.currentSearchPage;
                    }
                    // The current page's own slot is non-null, so the wrap-around search always
                    // finds at least that page.
                    this.currentSearchIndex = this.searchResults[this.currentSearchPage].Count - 1;
                }
                pdfsearchTextResult_ = this.searchResults[this.currentSearchPage][this.currentSearchIndex];
                this.Refresh();
            }
            return pdfsearchTextResult_;
        }

        /// <summary>
        /// Steps forward one hit and wraps to the first hit of the first page with results. It
        /// returns null if there is no current page.
        /// </summary>
        public PDFSearchTextResult HighlightNextSearchResult()
        {
            PDFSearchTextResult pdfsearchTextResult_ = null;
            if (this.searchResults.Length > 0 && this.currentSearchPage != -1)
            {
                PDFSearchTextResultCollection textResultCollection = this.searchResults[this.currentSearchPage];
                if (this.currentSearchIndex < textResultCollection.Count - 1)
                {
                    ++this.currentSearchIndex;
                }
                else
                {
                    // Past the last hit of a page it resets to index 0 and scans upward for the
                    // next non-null slot. Example: hits on pages 1 and 3, current page 3 at its
                    // last hit. The scan runs off the end at 5 slots and restarts at 0, reaching
                    // page 1.
                    this.currentSearchIndex = 0;
                    ++this.currentSearchPage;
                    while (this.currentSearchPage < this.searchResults.Length)
                    {
                        if (this.searchResults[this.currentSearchPage] != null)
                            break;
                        ++this.currentSearchPage;
                    }
                    if (this.currentSearchPage == this.searchResults.Length)
                    {
                        this.currentSearchPage = 0;
                        while (this.currentSearchPage < this.searchResults.Length)
                        {
                            if (this.searchResults[this.currentSearchPage] != null)
                                break;
                            ++this.currentSearchPage;
                        }
                    }
                }
                this.Refresh();
                pdfsearchTextResult_ = this.searchResults[this.currentSearchPage][this.currentSearchIndex];
            }
            return pdfsearchTextResult_;
        }

        /// <summary>
        /// Uses borderHighlightColor as the color for a result that is not part of the current
        /// search.
        /// </summary>
        public void HighlightSearchResult(PDFSearchTextResult searchTextResult)
        {
            this.HighlightSearchResult(searchTextResult, this.borderHighlightColor);
        }

        /// <summary>
        /// A result found in searchResults becomes the current hit, and the color argument is not
        /// used. Any other result is stored once in searchHighlightColors with the given color. The
        /// view repaints only when one of these two things changed, so passing the same outside
        /// result again does nothing.
        /// </summary>
        public void HighlightSearchResult(PDFSearchTextResult searchTextResult, Color searchResultHighlightColor)
        {
            if (this.searchResults.Length > 0)
            {
                bool flag = false;
                for (int index = 0; index < this.searchResults.Length; ++index)
                {
                    if (this.searchResults[index] != null)
                    {
                        int num = this.searchResults[index].IndexOf(searchTextResult);
                        if (num != -1)
                        {
                            this.currentSearchIndex = num;
                            this.currentSearchPage = index;
                            flag = true;
                            break;
                        }
                    }
                }
                // ContainsKey keeps the first color stored for an outside result. A second call
                // with a different color does not replace it.
                if (!flag && !this.searchHighlightColors.ContainsKey(searchTextResult))
                {
                    this.searchHighlightColors[searchTextResult] = searchResultHighlightColor;
                    flag = true;
                }
                if (flag)
                    this.Refresh();
            }
        }

        /// <summary>
        /// Scrolls so that the result's page and the top edge of its first text run are shown. The
        /// result must have at least one text run, because TextRuns[0] is read without a check.
        /// </summary>
        public void EnsureSearchResultVisible(PDFSearchTextResult searchTextResult)
        {
            bool flag = false;
            if (this.searchResults.Length > 0)
            {
                for (int index1 = 0; index1 < this.searchResults.Length; ++index1)
                {
                    if (this.searchResults[index1] != null)
                    {
                        int searchTextResult1 = this.searchResults[index1].IndexOf(searchTextResult);
                        if (searchTextResult1 != -1)
                        {
                            // LLY plus Height gives the top Y of the run's box in PDF space, where
                            // Y grows upward, so the run's top-left corner is used as the target
                            // point.
                            PDFPoint lowerLeft = new PDFPoint(searchTextResult.TextRuns[0].Bounds.LLX, searchTextResult.TextRuns[0].Bounds.LLY + searchTextResult.TextRuns[0].Bounds.Height);
                            this.EnsurePageVisible(index1, lowerLeft);
                            flag = true;
                            break;
                        }
                    }
                }
            }
            // A result that is not in searchResults is located by its Page in the document. If
            // that page is not in the document, nothing scrolls.
            if (!flag)
            {
                int index1 = this.document.Pages.IndexOf(searchTextResult.Page);
                if (index1 >= 0)
                {
                    PDFPoint lowerLeft = new PDFPoint(searchTextResult.TextRuns[0].Bounds.LLX, searchTextResult.TextRuns[0].Bounds.LLY + searchTextResult.TextRuns[0].Bounds.Height);
                    this.EnsurePageVisible(index1, lowerLeft);
                }
            }
        }

        /// <summary>
        /// Unlike SearchText, this empties each stored collection but leaves it in its slot.
        /// Setting currentSearchPage to -1 is what stops HighlightPrev and HighlightNext from
        /// working after a clear. Outside-result colors are also dropped.
        /// </summary>
        public void ClearSearch()
        {
            if (this.searchResults != null)
            {
                for (int index = 0; index < this.searchResults.Length; ++index)
                {
                    if (this.searchResults[index] != null)
                        this.searchResults[index].ClearResults();
                }
            }
            this.currentSearchIndex = -1;
            PDFPageView pageView = this;
            int num1 = -1;
            pageView.currentSearchPage = num1;
            this.searchHighlightColors.Clear();
            this.Refresh();
        }

        /// <summary>
        /// The event is raised after the repaint, so handlers see the view with no selection.
        /// </summary>
        public void ClearTextSelection()
        {
            this.textSelection = null;
            this.Refresh();
            if (this.textSelectionClearedHandler != null)
                this.textSelectionClearedHandler(this, new EventArgs());
        }

        /// <summary>
        /// Converts control's coordinate system point to displayed PDF point
        /// </summary>
        public PDFPoint ConvertScreenPointToDisplayPoint(Point screenPoint)
        {
            // The point is turned into PDF space on currentPageIndex. The page used to convert to
            // display space comes from PageNumber, so the two page values are expected to match.
            PDFPoint pdfPoint = this.ConvertScreenPointToPDFPoint(this.currentPageIndex, screenPoint);
            PDFPage Page = this.document.Pages[PageNumber];
            // A zero-size rectangle at the point lets the rectangle converter act on a single
            // point. Its Left and Top are then that point in display space.
            PDFRectangle pdfRectangle = new PDFRectangle(pdfPoint.X, pdfPoint.Y, pdfPoint.X, pdfPoint.Y);            

            DisplayRectangle displayRectangle = PDFPage.PdfToDisplayRectangle(pdfRectangle, Page);
            return new PDFPoint(displayRectangle.Left, displayRectangle.Top);
        }

        /// <summary>
        /// Converts control's coordinate system point to PDF point (1:1 ratio)
        /// </summary>
        public PDFPoint ConvertScreenPointToPDFPoint(Point screenPoint)
        {
            return this.ConvertScreenPointToPDFPoint(this.currentPageIndex, screenPoint);
        }

        /// <summary>
        /// Converts a point for a specified page to a PDF point (1:1 ratio)
        /// </summary>
        public PDFPoint ConvertScreenPointToPDFPoint(int pageNumber, Point screenPoint)
        {
            // pageNumber is an index into pageViews, so it has the same range and index base as
            // that list.
            return this.pageViews[pageNumber].DisplayToPdfPoint(screenPoint);
        }

        /// <summary>
        /// Converts a screen rectangle to a PDF rectangle (1:1 ratio)
        /// </summary>
        public PDFRectangle ConvertScreenRectangleToPDFRectangle(Rectangle screenRectangle)
        {
            return this.ConvertScreenRectangleToPDFRectangle(this.currentPageIndex, screenRectangle);
        }

        public PDFRectangle ConvertScreenRectangleToPDFRectangle(int pageNumber, Rectangle screenRect)
        {
            // Only the top-left and bottom-right corners are converted. The PDFRectangle
            // constructor receives them in screen order, where the Y values are reversed compared
            // with PDF space.
            PDFPoint pdfPoint1 = this.ConvertScreenPointToPDFPoint(pageNumber, screenRect.Location);
            PDFPoint pdfPoint2 = this.ConvertScreenPointToPDFPoint(pageNumber, new Point(screenRect.Right, screenRect.Bottom));
            return new PDFRectangle(pdfPoint1, pdfPoint2);
        }

        /// <summary>
        /// Converts PDF point to control point
        /// </summary>
        public Point ConvertPDFPointToScreenPoint(PDFPoint pdfPoint)
        {
            return this.ConvertPDFPointToScreenPoint(this.currentPageIndex, pdfPoint);
        }

        /// <summary>
        /// Converts PDF point to control point for a specified page
        /// </summary>
        public Point ConvertPDFPointToScreenPoint(int pageNumber, PDFPoint pdfPoint)
        {
            return this.pageViews[pageNumber].PdfToDisplayPoint(pdfPoint);
        }

        /// <summary>
        /// Converts a display rectangle on the current page to a control rectangle
        /// </summary>
        public Rectangle ConvertDisplayRectangleToScreenRectangle(DisplayRectangle displayRectangle)
        {
            PDFRectangle rect = PDFPage.DisplayToPdfRectangle(displayRectangle, this.document.Pages[this.currentPageIndex]);
            return this.ConvertPDFRectangleToScreenRectangle(this.currentPageIndex, rect);
        }

        /// <summary>
        /// Converts a PDF rectangle to a control rectangle
        /// </summary>
        public Rectangle ConvertPDFRectangleToScreenRectangle(PDFRectangle pdfRectangle)
        {
            return this.ConvertPDFRectangleToScreenRectangle(this.currentPageIndex, pdfRectangle);
        }

        /// <summary>
        /// Converts a PDF rectangle to a control rectangle for a specified page
        /// </summary>
        public Rectangle ConvertPDFRectangleToScreenRectangle(int pageNumber, PDFRectangle pdfRectangle)
        {
            // The lower-left and upper-right PDF corners map to screen points whose Y order is
            // reversed, because screen Y grows downward. Min and Abs rebuild a rectangle with
            // positive size. Example: LL maps to (10,200) and UR to (110,50), giving x 10, y 50,
            // width 100, height 150.
            Point screenPoint1 = this.ConvertPDFPointToScreenPoint(pageNumber, new PDFPoint(pdfRectangle.LLX, pdfRectangle.LLY));
            Point screenPoint2 = this.ConvertPDFPointToScreenPoint(pageNumber, new PDFPoint(pdfRectangle.URX, pdfRectangle.URY));
            int x = Math.Min(screenPoint1.X, screenPoint2.X);
            int y = Math.Min(screenPoint1.Y, screenPoint2.Y);
            int width = Math.Abs(screenPoint2.X - screenPoint1.X);
            int height = Math.Abs(screenPoint2.Y - screenPoint1.Y);
            return new Rectangle(x, y, width, height);
        }

        [Category("PDF Forms")]
        [DefaultValue(false)]
        [Description("Enables windows controls editors")]
        public bool UseWinFormsControlsForFormFields
        {
            get
            {
                // The value is kept in the pagesVisible field.
                return this.pagesVisible;
            }
            set
            {
                this.pagesVisible = value;
            }
        }

        [Description("Enables interactive form fill in the control")]
        [DefaultValue(true)]
        [Category("PDF Forms")]
        public bool AllowFormFill
        {
            get
            {
                return this.allowFormFill;
            }
            set
            {
                this.allowFormFill = value;
            }
        }

        /// <summary>
        /// Higlights the form fields
        /// </summary>
        [Description("Highlights the form fields on the page")]
        [Category("PDF Forms")]
        [DefaultValue(false)]
        public bool HighlightFormFields
        {
            get
            {
                // The flag is kept in guidesShown, and the setter repaints only when the value
                // actually changes.
                return this.guidesShown;
            }
            set
            {
                if (this.guidesShown != value)
                {
                    this.guidesShown = value;
                    this.Refresh();
                }
            }
        }

        [Category("PDF Forms")]
        [DefaultValue(typeof(Color), "64, 173, 216, 230")]
        [Description("Highlight color for form fields")]
        public Color FormFieldHighlightColor
        {
            get
            {
                return this.fieldHighlightColor;
            }
            set
            {
                this.fieldHighlightColor = value;
            }
        }

        [DefaultValue(typeof(Color), "0, 0, 0, 0")]
        [Category("PDF Forms")]
        [Description("Highlight color for required form fields")]
        public Color RequiredFormFieldHighlightColor
        {
            get
            {
                // The value is kept in accentColor. The default of all zeros is a fully
                // transparent color.
                return this.accentColor;
            }
            set
            {
                this.accentColor = value;
            }
        }

        public event EventHandler<BeforeFieldAddEventArgs> BeforeFieldAdd
        {
            add
            {
                // Subscribing uses a compare-and-swap loop. It builds a combined delegate from the
                // value just read and stores it only if the field still holds that value. If
                // another thread changed the field in between, the loop retries with the newer
                // value, so no handler is lost. The other field events below use the same pattern.
                EventHandler<BeforeFieldAddEventArgs> eventHandler = this.beforeFieldAddHandler;
                while (true)
                {
                    EventHandler<BeforeFieldAddEventArgs> value2 = eventHandler;
                    EventHandler<BeforeFieldAddEventArgs> value3 = (EventHandler<BeforeFieldAddEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.beforeFieldAddHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                // Removal works the same way, with Delegate.Remove in place of Combine. Removing a
                // handler that was never added leaves the list unchanged.
                EventHandler<BeforeFieldAddEventArgs> eventHandler = this.beforeFieldAddHandler;
                while (true)
                {
                    EventHandler<BeforeFieldAddEventArgs> value2 = eventHandler;
                    EventHandler<BeforeFieldAddEventArgs> value3 = (EventHandler<BeforeFieldAddEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.beforeFieldAddHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        public event EventHandler<AfterFieldAddEventArgs> AfterFieldAdd
        {
            add
            {
                // Same lock-free add as BeforeFieldAdd, acting on afterFieldAddHandler.
                EventHandler<AfterFieldAddEventArgs> eventHandler = this.afterFieldAddHandler;
                while (true)
                {
                    EventHandler<AfterFieldAddEventArgs> value2 = eventHandler;
                    EventHandler<AfterFieldAddEventArgs> value3 = (EventHandler<AfterFieldAddEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.afterFieldAddHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<AfterFieldAddEventArgs> eventHandler = this.afterFieldAddHandler;
                while (true)
                {
                    EventHandler<AfterFieldAddEventArgs> value2 = eventHandler;
                    EventHandler<AfterFieldAddEventArgs> value3 = (EventHandler<AfterFieldAddEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.afterFieldAddHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        public event EventHandler<FieldClickEventArgs> FieldClick
        {
            add
            {
                // Same lock-free add, acting on fieldClickHandler.
                EventHandler<FieldClickEventArgs> eventHandler = this.fieldClickHandler;
                while (true)
                {
                    EventHandler<FieldClickEventArgs> value2 = eventHandler;
                    EventHandler<FieldClickEventArgs> value3 = (EventHandler<FieldClickEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldClickHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<FieldClickEventArgs> eventHandler = this.fieldClickHandler;
                while (true)
                {
                    EventHandler<FieldClickEventArgs> value2 = eventHandler;
                    EventHandler<FieldClickEventArgs> value3 = (EventHandler<FieldClickEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldClickHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        public event EventHandler<FieldContextMenuEventArgs> FieldContextMenu
        {
            add
            {
                // Same lock-free add, acting on fieldContextMenuHandler.
                EventHandler<FieldContextMenuEventArgs> eventHandler = this.fieldContextMenuHandler;
                while (true)
                {
                    EventHandler<FieldContextMenuEventArgs> value2 = eventHandler;
                    EventHandler<FieldContextMenuEventArgs> value3 = (EventHandler<FieldContextMenuEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldContextMenuHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<FieldContextMenuEventArgs> eventHandler = this.fieldContextMenuHandler;
                while (true)
                {
                    EventHandler<FieldContextMenuEventArgs> value2 = eventHandler;
                    EventHandler<FieldContextMenuEventArgs> value3 = (EventHandler<FieldContextMenuEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldContextMenuHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        public event EventHandler<FieldEditEventArgs> FieldBeginEdit
        {
            add
            {
                // Same lock-free add, acting on fieldBeginEditHandler.
                EventHandler<FieldEditEventArgs> eventHandler = this.fieldBeginEditHandler;
                while (true)
                {
                    EventHandler<FieldEditEventArgs> value2 = eventHandler;
                    EventHandler<FieldEditEventArgs> value3 = (EventHandler<FieldEditEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldBeginEditHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<FieldEditEventArgs> eventHandler = this.fieldBeginEditHandler;
                while (true)
                {
                    EventHandler<FieldEditEventArgs> value2 = eventHandler;
                    EventHandler<FieldEditEventArgs> value3 = (EventHandler<FieldEditEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldBeginEditHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        public event EventHandler<FieldEditEventArgs> FieldEndEdit
        {
            add
            {
                // Same lock-free add, acting on fieldEditEndHandler, which OnControlExit raises
                // after an editor closes.
                EventHandler<FieldEditEventArgs> eventHandler = this.fieldEditEndHandler;
                while (true)
                {
                    EventHandler<FieldEditEventArgs> value2 = eventHandler;
                    EventHandler<FieldEditEventArgs> value3 = (EventHandler<FieldEditEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldEditEndHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<FieldEditEventArgs> eventHandler = this.fieldEditEndHandler;
                while (true)
                {
                    EventHandler<FieldEditEventArgs> value2 = eventHandler;
                    EventHandler<FieldEditEventArgs> value3 = (EventHandler<FieldEditEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldEditEndHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        public event EventHandler<FieldValidateEventArgs> FieldValidate
        {
            add
            {
                // Same lock-free add, acting on fieldValidateHandler.
                EventHandler<FieldValidateEventArgs> eventHandler = this.fieldValidateHandler;
                while (true)
                {
                    EventHandler<FieldValidateEventArgs> value2 = eventHandler;
                    EventHandler<FieldValidateEventArgs> value3 = (EventHandler<FieldValidateEventArgs>)Delegate.Combine(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldValidateHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<FieldValidateEventArgs> eventHandler = this.fieldValidateHandler;
                while (true)
                {
                    EventHandler<FieldValidateEventArgs> value2 = eventHandler;
                    EventHandler<FieldValidateEventArgs> value3 = (EventHandler<FieldValidateEventArgs>)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange(ref this.fieldValidateHandler, value3, value2);
                    if (object.ReferenceEquals(eventHandler, value2))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Passing Color.Empty for a field that has a color removes its entry. Any other call
        /// stores the color, so Color.Empty given for an unknown field is stored as an entry.
        /// </summary>
        public void HighlightFormField(string fieldName, Color highlightColor)
        {
            if (this.annotationColors.ContainsKey(fieldName) && highlightColor.Equals(Color.Empty))
                this.annotationColors.Remove(fieldName);
            else
                this.annotationColors[fieldName] = highlightColor;
            this.Refresh();
        }

        /// <summary>
        /// Sets the focus on a form field widget
        /// </summary>
        public void ActivateFieldWidget(PDFFieldWidget fieldWidget)
        {
            // A widget on any page other than the current one is ignored without error. The left
            // button and point (0,0) stand in for a real click.
            int index = this.document.Pages.IndexOf(fieldWidget.Page);
            if (index != this.currentPageIndex)
                return;
            this.ActivateField(index, fieldWidget, false, MouseButtons.Left, new Point(0, 0));
        }

        private void CreateTextBoxField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            // The field is skipped only when both sides are under one unit. A 0.5 by 100 rectangle
            // is still accepted. Each Create method below uses the same rule.
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            // Every new text box gets the same fixed name, and other field types also use one
            // fixed name per type.
            PDFTextBoxField pdfTextBoxField = new PDFTextBoxField("TextBox1");
            this.AddFieldToPage(pdfTextBoxField, pdfRectangle);
        }

        private void CreateCheckBoxField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            PDFCheckBoxField pdfCheckBoxField = new PDFCheckBoxField("CheckBox1");
            this.AddFieldToPage(pdfCheckBoxField, pdfRectangle);
        }

        private void CreateRadioButtonField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            PDFRadioButtonListField radioButtonListField = new PDFRadioButtonListField("RadioButton1");
            // AddFieldToPage sets up Widgets[0], so the field needs at least one widget before
            // that call. This item, with export value "Yes", is added for that purpose.
            PDFRadioButtonItem pdfRadioButtonItem = new PDFRadioButtonItem();
            pdfRadioButtonItem.ExportValue = "Yes";
            radioButtonListField.Widgets.Add(pdfRadioButtonItem);
            this.AddFieldToPage(radioButtonListField, pdfRectangle);
        }

        private void CreateListBoxField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            PDFListBoxField pdfListBoxField = new PDFListBoxField("ListBox1");
            this.AddFieldToPage(pdfListBoxField, pdfRectangle);
        }

        private void CreateDropDownListField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            PDFDropDownListField dropDownListField = new PDFDropDownListField("DropDownList1");
            this.AddFieldToPage(dropDownListField, pdfRectangle);
        }

        private void CreatePushButtonField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            PDFPushButtonField pdfPushButtonField = new PDFPushButtonField("Button1");
            this.AddFieldToPage(pdfPushButtonField, pdfRectangle);
        }

        private void CreateSignatureField(PDFPoint pdfpoint_0, PDFPoint pdfpoint_1)
        {
            PDFRectangle pdfRectangle = new PDFRectangle(pdfpoint_0, pdfpoint_1);
            if (pdfRectangle.Width < 1.0 && pdfRectangle.Height < 1.0)
                return;
            PDFSignatureField pdfSignatureField = new PDFSignatureField("Signature1");
            this.AddFieldToPage(pdfSignatureField, pdfRectangle);
        }

        /// <summary>
        /// Places the field's first widget on the current page, copies the rectangle into it and
        /// sets its rotation from the page. It then offers the field to BeforeFieldAdd. With no
        /// subscriber, the field is always added.
        /// </summary>
        private void AddFieldToPage(PDFField pdffield_0, PDFRectangle pdfrectangle_0)
        {
            pdffield_0.Widgets[0].SetPage(this.Page);
            pdffield_0.Widgets[0].PDFRectangle = new PDFRectangle(pdfrectangle_0);
            pdffield_0.Widgets[0].Rotation = (PDFRotationMode)this.Page.Rotation;
            bool flag = false;
            if (this.beforeFieldAddHandler != null)
            {
                BeforeFieldAddEventArgs e = new BeforeFieldAddEventArgs(pdffield_0);
                this.beforeFieldAddHandler(this, e);
                // Any subscriber can set Cancel. When several handlers are attached, the value
                // left after the last one runs is the one used.
                flag = e.Cancel;
            }
            if (!flag)
            {
                // AfterFieldAdd fires only after the field is in Page.Fields, so handlers can find
                // it there.
                this.Page.Fields.Add(pdffield_0);
                if (this.afterFieldAddHandler == null)
                    return;
                AfterFieldAddEventArgs e1 = new AfterFieldAddEventArgs(pdffield_0);
                this.afterFieldAddHandler(this, e1);
            }
            else
                pdffield_0.Widgets[0].Page = null;
        }

        /// <summary>
        /// Called when an editor control commits, navigates or closes its drop-down. A second call
        /// arriving while one is still running returns at once through exitInProgress.
        /// </summary>
        private void OnControlExit(object sender, DropDownClosedEventArgs e)
        {
            NoOpHandler.Discard("Entering method OnPDFControlExit");
            if (this.exitInProgress)
            {
                NoOpHandler.Discard("Exiting method OnPDFControlExit");
            }
            else
            {
                this.exitInProgress = true;
                this.focusedFieldWidget = null;
                bool flag = false;
                if (this.interface4_0 != null)
                {
                    NoOpHandler.Discard("Set current field widget; active control is " + (this.interface4_0 != null ? "OK" : "null"));
                    this.focusedFieldWidget = this.interface4_0.FieldWidget;
                    NoOpHandler.Discard("Current field widget is " + (this.focusedFieldWidget != null ? "not null" : "null"));
                    NoOpHandler.Discard("Set field value; field is " + (this.focusedFieldWidget == null || this.focusedFieldWidget.Field == null ? "null" : "not null"));
                    // The editor's text is written to the field's value before the control is
                    // removed, because the control is disposed below.
                    this.focusedFieldWidget.Field.Value = this.interface4_0.GetTitle();
                    NoOpHandler.Discard("Test control type - Textbox");
                    // The handler is removed according to field type: text boxes of either kind,
                    // list boxes or drop-downs. Only these three types set the flag, so
                    // FieldEndEdit fires only for them.
                    if (this.focusedFieldWidget.Field.Type == PDFFieldType.TextBox)
                    {
                        FieldTextBox textBox = this.interface4_0 as FieldTextBox;
                        if (textBox != null)
                        {
                            NoOpHandler.Discard("Remove event handler");
                            textBox.RemoveEditCommitted(new EventHandler<DropDownClosedEventArgs>(this.OnControlExit));
                        }
                        else
                        {
                            StandardFieldTextBox standardTextBox = this.interface4_0 as StandardFieldTextBox;
                            if (standardTextBox != null)
                            {
                                NoOpHandler.Discard("Remove event handler from standard text box");
                                standardTextBox.RemoveNavigationRequested(new EventHandler<DropDownClosedEventArgs>(this.OnControlExit));
                            }
                        }
                        flag = true;
                    }
                    NoOpHandler.Discard("Test control type - ListBox");
                    if (this.focusedFieldWidget.Field.Type == PDFFieldType.ListBox)
                    {
                        NoOpHandler.Discard("Remove event handler");
                        (this.interface4_0 as FieldListBox).RemoveSelectionCommitted(new EventHandler<DropDownClosedEventArgs>(this.OnControlExit));
                        flag = true;
                    }
                    NoOpHandler.Discard("Test control type - DropDownList");
                    if (this.focusedFieldWidget.Field.Type == PDFFieldType.DropDownList)
                    {
                        NoOpHandler.Discard("Remove event handler");
                        (this.interface4_0 as FieldDropDownList).RemoveDropDownClosed(new EventHandler<DropDownClosedEventArgs>(this.OnControlExit));
                        flag = true;
                    }
                    NoOpHandler.Discard("Get active control: " + (this.interface4_0 != null ? "OK" : "is null"));
                    Control control = this.interface4_0 as Control;
                    NoOpHandler.Discard("Remove active control from form");
                    // The control is removed from Controls before Dispose, and interface4_0 is
                    // cleared so a later exit does not act on the disposed control.
                    this.Controls.Remove(control);
                    NoOpHandler.Discard("Dispose active control");
                    control.Dispose();
                    this.interface4_0 = null;
                }
                if (flag && this.fieldEditEndHandler != null)
                {
                    FieldEditEventArgs e1 = new FieldEditEventArgs(this.focusedFieldWidget);
                    NoOpHandler.Discard("Fire FieldEndEdit");
                    this.fieldEditEndHandler(this, e1);
                }
                NoOpHandler.Discard("Test if Tab pressed");
                // A confirmed close moves focus to the next field, or to the previous one when
                // IsBackward is true. Otherwise no field keeps focus.
                if (e.IsConfirmed())
                {
                    NoOpHandler.Discard("Go to next field");
                    this.MoveFieldSelection(this.focusedFieldWidget, e.IsBackward());
                }
                else
                {
                    NoOpHandler.Discard("No active field widget");
                    this.focusedFieldWidget = null;
                }
                // The flag is reset only after navigation and the handlers have run, so a nested
                // exit raised during them returns at once.
                this.exitInProgress = false;
                NoOpHandler.Discard("Refresh the viewer");
                this.Refresh();
                NoOpHandler.Discard("Exiting method OnPDFControlExit");
            }
        }
    }
}
