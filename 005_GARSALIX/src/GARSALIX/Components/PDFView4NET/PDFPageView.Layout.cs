/*
 * Lays out the pages of a PDF document inside a scrollable control. It picks the effective page
 * layout, either the PageDisplayLayout property or the document's own page layout, and measures
 * the total content size for it. It then places each page view with its full rectangle and its
 * visible slice of the client area, and keeps zoom and the scroll position in proportion across
 * zoom, zoom-mode, resize, scroll and mouse-wheel changes. The usual sequence is: clear
 * contentSize, call GetContentSize, UpdateScrollRange, set ScrollPosition, LayoutPages, then
 * Refresh or RenderView. The fields zoomPercent, zoomMode, displayLayout, contentSize, renderDpi,
 * horizontalMargin, dpiX and dpiY are shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using System.Security.Principal;

namespace GARSALIX.Components.PDFView4NET
{
    #region //Class PDFPageView

    public partial class PDFPageView : UserControl
    {
        /// <summary>
        /// Resolves the layout the other methods use. An explicit PageDisplayLayout wins.
        /// DocumentDefault defers to the document's PageLayout. Every other case falls back to
        /// SinglePage, so the result is never DocumentDefault.
        /// </summary>
        private PDFPageDisplayLayout GetEffectiveDisplayLayout()
        {
            // Starting value for when no reader is loaded, or when the document's PageLayout
            // matches none of the cases below.
            PDFPageDisplayLayout pdfpageDisplayLayout = PDFPageDisplayLayout.SinglePage;

            if (PageDisplayLayout != PDFPageDisplayLayout.DocumentDefault)
            {
                pdfpageDisplayLayout = PageDisplayLayout;
            }
            else if(document != null && document.GetReader() != null)
            {
                // Each document page layout maps one-to-one onto the display layout of the same
                // name. Values not listed leave the SinglePage default in place.
                PDFPageLayout pdfpageLayout = document.PageLayout;

                switch (pdfpageLayout)
                {
                    case PDFPageLayout.SinglePage:
                        pdfpageDisplayLayout = PDFPageDisplayLayout.SinglePage;
                        break;
                    case PDFPageLayout.OneColumn:
                        pdfpageDisplayLayout = PDFPageDisplayLayout.OneColumn;
                        break;
                    case PDFPageLayout.TwoColumnLeft:
                        pdfpageDisplayLayout = PDFPageDisplayLayout.TwoColumnLeft;
                        break;
                    case PDFPageLayout.TwoColumnRight:
                        pdfpageDisplayLayout = PDFPageDisplayLayout.TwoColumnRight;
                        break;
                    case PDFPageLayout.TwoPageLeft:
                        pdfpageDisplayLayout = PDFPageDisplayLayout.TwoPageLeft;
                        break;
                    case PDFPageLayout.TwoPageRight:
                        pdfpageDisplayLayout = PDFPageDisplayLayout.TwoPageRight;
                        break;
                }
            }

            return pdfpageDisplayLayout;
        }

        /// <summary>
        /// Raised by the ZoomMode setter when a fit mode forces the layout back to OneColumn.
        /// Assigning PageDisplayLayout directly does not raise it.
        /// </summary>
        public event EventHandler<EventArgs> PageDisplayLayoutChanged
        {
            add
            {
                // Lock-free subscription: read the current delegate, combine the new handler into
                // a copy, then publish it only if the field still holds what was read.
                EventHandler<EventArgs> verifyScript = pageDisplayLayoutChanged;

                while(true)
                {
                    EventHandler<EventArgs> verifyScript2 = verifyScript;
                    EventHandler<EventArgs> verifyScript3 = (EventHandler<EventArgs>)Delegate.Combine(verifyScript2, value);

                    // CompareExchange returns the value the field held before the call. If another
                    // thread changed the field in between, that newer delegate becomes the base
                    // for the next try.
                    verifyScript =
                        System.Threading.Interlocked.CompareExchange(ref pageDisplayLayoutChanged, verifyScript3, verifyScript2);

                    // Equality means the swap took effect. Otherwise the loop repeats with the
                    // delegate another thread stored.
                    if(verifyScript == verifyScript2)
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<EventArgs> verifyScript = pageDisplayLayoutChanged;

                while (true)
                {
                    EventHandler<EventArgs> verifyScript2 = verifyScript;
                    // Same retry loop as add, but Delegate.Remove takes the handler out. Removing
                    // a handler that was never added leaves the delegate as it was.
                    EventHandler<EventArgs> verifyScript3 = (EventHandler<EventArgs>)Delegate.Remove(verifyScript2, value);

                    verifyScript =
                        System.Threading.Interlocked.CompareExchange(ref pageDisplayLayoutChanged, verifyScript3, verifyScript2);

                    if(verifyScript == verifyScript2)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// No range check: any int, including a negative one, is stored as given.
        /// </summary>
        [DefaultValue(0)]
        [Description("Shadow width for displayed pages.")]
        [Category("PDF")]
        public int PageShadowWidth
        {
            get
            {
                return columnCount;
            }
            set
            {
                columnCount = value;
            }
        }

        /// <summary>
        /// Stored without validation, like PageShadowWidth.
        /// </summary>
        [DefaultValue(0)]
        [Description("Shadow height for displayed pages.")]
        [Category("PDF")]
        public int PageShadowHeight
        {
            get
            {
                return renderOffsetY;
            }
            set
            {
                renderOffsetY = value;
            }
        }

        /// <summary>
        /// The default, DocumentDefault, makes GetEffectiveDisplayLayout follow the layout stored
        /// in the document.
        /// </summary>
        [DefaultValue(PDFPageDisplayLayout.DocumentDefault)]
        [Description("The display layout for PDF pages.")]
        [Category("PDF")]
        public PDFPageDisplayLayout PageDisplayLayout
        {
            get
            {
                return displayLayout;
            }
            set
            {
                // Assigning the current value again does nothing, so no relayout or repaint
                // happens.
                if (displayLayout != value)
                {
                    displayLayout = value;

                    // With no document or no pages, only the field changes. The new layout takes
                    // effect at the next layout pass.
                    if (document != null && document.Pages.Count > 0)
                    {
                        // contentSize is cleared before GetContentSize is called, so the size
                        // measured for the old layout is not reused for the scroll range.
                        contentSize = new Size(0, 0);
                        Size size = GetContentSize();

                        UpdateScrollRange(size);
                        LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
                        Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns WinForms AutoScrollPosition, whose coordinates are negative once
        /// scrolled, while the setter takes positive offsets. Callers in this file negate the Y
        /// value they read for that reason.
        /// </summary>
        [Browsable(false)]
        public Point ScrollPosition
        {
            get
            {
                return this.AutoScrollPosition;
            }

            set
            {
                // Every assignment relays out and repaints at once, so setting this inside a
                // larger update triggers a layout pass each time.
                this.AutoScrollPosition = value;
                LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
                Refresh();
            }
        }

        /// <summary>
        /// Sets the vertical space between PDF pages.
        /// </summary>
        [DefaultValue(0)]
        [Description("Vertical space between pages")]
        [Category("PDF")]
        public int VerticalPageSpacing
        {
            get
            {
                return renderDpi;
            }
            // The value lands in renderDpi, which the layout code adds as the gap above the first
            // row and below every row of pages.
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException("VerticalPageSpacing", value, "VerticalPageSpacing cannot be less than zero");

                renderDpi = value;
            }
        }

        /// <summary>
        /// Sets the horizontal space between PDF pages.
        /// </summary>
        [DefaultValue(0)]
        [Description("Horizontal space between pages")]
        [Category("PDF")]
        public int HorizontalPageSpacing
        {
            get
            {
                return horizontalMargin;
            }
            set
            {
                // horizontalMargin is added on both sides of each page column, and once more
                // between the two columns in two-column layouts.
                if (value < 0)
                    throw new ArgumentOutOfRangeException("HorizontalPageSpacing", value, "HorizontalPageSpacing cannot be less than zero");

                horizontalMargin = value;
            }
        }

        /// <summary>
        /// Sets the scroll distance for the mouse wheel.
        /// </summary>
        [DefaultValue(0)]
        [Description("Scroll distance for the mouse wheel.")]
        [Category("PDF")]
        public int MouseWheelScrollDelta
        {
            get
            {
                return scrollStep;
            }
            set
            {
                // Negative wheel distances are clamped to zero instead of throwing, unlike the two
                // spacing properties.
                if (value < 0)
                    value = 0;

                scrollStep = value;
            }
        }

        /// <summary>
        /// The zoom factor for the diplayed PDF pages.
        /// </summary>
        [DefaultValue(100.0)]
        [Description("The zoom factor for the displayed pages")]
        [Category("PDF")]
        public double Zoom
        {
            get
            {
                return zoomPercent;
            }
            // Zoom is a percentage, so 100 means pages at their natural size for dpiX and dpiY.
            set
            {
                zoomPercent = value;

                // Clamps to the range 1 to 5000. For example, 0.5 becomes 1 and 8000 becomes 5000.
                if (zoomPercent < 1)
                {
                    zoomPercent = 1;
                }

                if (zoomPercent > 5000)
                {
                    zoomPercent = 5000;
                }

                // Any explicit zoom leaves fit mode. If a document is loaded and the mode was
                // different, the ZoomMode setter also raises layoutChangedHandler here.
                ZoomMode = PDFZoomMode.Custom;

                if (document != null && document.GetReader() != null)
                {
                    Size size = GetContentSize();
                    // Keeps the same relative scroll spot across the zoom change. For example, a
                    // scroll value of 500 on 2000 pixels of content gives 0.25, which becomes 1000
                    // on 4000 pixels after zooming.
                    int scrollValue = VerticalScroll.Value;

                    double scrollRatio = scrollValue / (size.Height * 1.0);

                    // Cleared so the second GetContentSize call measures at the new zoomPercent.
                    contentSize = new Size(0, 0);

                    size = GetContentSize();
                    UpdateScrollRange(size);
                    // Only the vertical offset is rescaled; the horizontal scroll value is kept as
                    // it was.
                    ScrollPosition = new Point(this.HorizontalScroll.Value, (int)(scrollRatio * size.Height));
                    LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
                }

                // Repaint is skipped while isUpdating is set. The layout above still runs.
                if (!isUpdating)
                {
                    Refresh();
                }

                // Notifies through layoutChanged, a different field from the layoutChangedHandler
                // that the ZoomMode setter raises.
                if (layoutChanged != null)
                {
                    layoutChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The zoom mode for the diplayed PDF pages.
        /// </summary>
        [DefaultValue(PDFZoomMode.Custom)]
        [Description("The zoom mode for the displayed pages")]
        [Category("PDF")]
        public PDFZoomMode ZoomMode
        {
            get
            {
                return zoomMode;
            }
            // The fit modes compute zoomPercent from the size of page PageNumber and the client
            // area. Custom keeps the zoom set through Zoom.
            set
            {
                // Without a reader, or when the mode does not change, only the field is stored and
                // the handler is raised (else branch below).
                if (document != null && document.GetReader() != null &&
                    zoomMode != value)
                {
                    PDFPageDisplayLayout pdfpageDisplayLayout = GetEffectiveDisplayLayout();

                    // Uses enum order: any layout declared after OneColumn, which covers the
                    // two-column and two-page layouts, can't be fitted. A fit mode therefore
                    // switches back to OneColumn.
                    if (pdfpageDisplayLayout > PDFPageDisplayLayout.OneColumn &&
                        value != PDFZoomMode.Custom)
                    {
                        // Written to the field, not through PageDisplayLayout, so that setter's
                        // relayout doesn't run here. The relayout below covers it.
                        displayLayout = PDFPageDisplayLayout.OneColumn;

                        if (pageDisplayLayoutChanged != null)
                        {
                            pageDisplayLayoutChanged(this, new EventArgs());
                        }
                    }

                    // Must be stored before the checks below, which read zoomMode and not value.
                    zoomMode = value;

                    if (layoutChangedHandler != null)
                    {
                        layoutChangedHandler(this, new EventArgs());
                    }

                    // PDF page sizes are in points at 72 per inch. Multiplying by the dpi and
                    // dividing by 72 gives pixels, truncated. For example, 612 points at 96 dpi
                    // gives 816 pixels.
                    PDFSize pdfsize = document.GetReader().GetPageSize(PageNumber);

                    double pageWidth = (int)(pdfsize.Width * dpiX / 72);
                    double pageHeight = (int)(pdfsize.Height * dpiY / 72);

                    // The room available for the page is the client size minus the page margins on
                    // both sides. For example, width 836 minus 2×10 leaves 816, so an 816-pixel
                    // page gets a ratio of 1.0, which is 100 percent.
                    double widthRatio = (ClientRectangle.Width - 2 * horizontalMargin) / pageWidth;
                    double heightRatio = (ClientRectangle.Height - 2 * renderDpi) / pageHeight;

                    if (zoomMode == PDFZoomMode.FitWidth)
                    {
                        zoomPercent = widthRatio * 100;
                    }

                    if (zoomMode == PDFZoomMode.FitHeight)
                    {
                        // This path writes zoomPercent directly, so the 1 to 5000 clamp in Zoom
                        // does not apply to fitted values.
                        zoomPercent = heightRatio * 100;
                    }

                    if (zoomMode == PDFZoomMode.FitVisible)
                    {
                        // FitVisible takes the smaller ratio so the whole page fits, and the int
                        // cast truncates it to a whole percent.
                        zoomPercent = (int)(Math.Min(widthRatio, heightRatio) * 100);
                    }

                    if (zoomMode != PDFZoomMode.Custom)
                    {
                        Point point = ScrollPosition;
                        // Negated because AutoScrollPosition reports scrolled offsets as negative.
                        int scrollTop = -point.Y;

                        int heightDocument = GetContentSize().Height;

                        double scrollRatio = scrollTop / (double)heightDocument;

                        contentSize = new Size(0, 0);

                        UpdateScrollRange(GetContentSize());
                        // Resets horizontal scroll to 0 and rescales the vertical offset by the
                        // ratio. Setting ScrollPosition already lays out and refreshes once before
                        // the explicit LayoutPages below.
                        ScrollPosition = new Point(0, (int)(scrollRatio * GetContentSize().Height));
                        LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);

                        if (!isUpdating)
                        {
                            Refresh();
                        }
                    }

                }
                else
                {
                    // Stores the mode without touching zoomPercent or the layout.
                    zoomMode = value;

                    if (layoutChangedHandler != null)
                    {
                        layoutChangedHandler(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Sets AutoScrollMinSize so a scroll bar appears only along an axis the content overflows.
        /// An axis without a bar gets a minimum of 0.
        /// </summary>
        private void UpdateScrollRange(Size requiredSize)
        {
            // If pageSpacing or frameWidth already fill the client area, the method returns and
            // AutoScrollMinSize keeps its previous value.
            if (pageSpacing >= ClientSize.Height)
                return;

            if (frameWidth >= ClientSize.Width)
                return;

            bool hasHorizontalScrollBar = false;
            bool hasVerticalScrollBar = false;

            // A vertical bar takes width away, so horizontal overflow is checked against the width
            // minus frameWidth. For example, a client of 800×600 with frameWidth 17 and content of
            // 790×1000 needs both bars, because 790 is more than 783.
            if (requiredSize.Height > ClientSize.Height)
            {
                hasVerticalScrollBar = true;

                if (requiredSize.Width > ClientSize.Width - frameWidth)
                {
                    hasHorizontalScrollBar = true;
                }
            }

            // The mirror case: a horizontal bar takes height, so vertical overflow is checked
            // against the height minus pageSpacing.
            if (requiredSize.Width > ClientSize.Width)
            {
                hasHorizontalScrollBar = true;

                if (requiredSize.Height > ClientSize.Height - pageSpacing)
                {
                    hasVerticalScrollBar = true;
                }
            }

            int minHeight = 0;

            if (hasVerticalScrollBar)
            {
                minHeight = requiredSize.Height;
            }

            int minWidth = 0;

            if (hasHorizontalScrollBar)
            {
                minWidth = requiredSize.Width;
            }

            AutoScrollMinSize = new Size(minWidth, minHeight);
        }

        /// <summary>
        /// Measures the full scrollable content in pixels for the effective layout, at the current
        /// zoom. Without a reader it returns width 0 and height renderDpi.
        /// </summary>
        private Size CalculateContentSize()
        {
            Size size = new Size(0, 0);

            // The top gap. Each row below then adds its own height plus renderDpi, so gaps appear
            // above the first row and after every row.
            size.Height = this.renderDpi;

            if (document != null && document.GetReader() != null)
            {
                int pageCount = document.PageCount;

                PDFPageDisplayLayout pdfpageDisplayLayout = GetEffectiveDisplayLayout();

                switch (pdfpageDisplayLayout)
                {
                    case PDFPageDisplayLayout.OneColumn:
                        for (int i = 0; i < pageCount; i++)
                        {
                            // The scale passed is dpiX scaled by zoom. For example, 96 dpi at 150
                            // percent asks for pages at 144 dpi.
                            PDFSize pdfsize = document.GetReader().GetScaledPageSize(i, dpiX * zoomPercent / 100.0);

                            if (pdfsize.Width > size.Width)
                            {
                                size.Width = (int)pdfsize.Width;
                            }

                            size.Height += (int)pdfsize.Height + this.renderDpi;
                        }

                        // Width is the widest page plus horizontalMargin on both sides.
                        size.Width = this.horizontalMargin + size.Width + this.horizontalMargin;
                        break;

                    case PDFPageDisplayLayout.TwoColumnLeft:
                    case PDFPageDisplayLayout.TwoPageLeft:
                        // Rounds up to whole rows of two. For example, 5 pages give 2 + 1 = 3
                        // rows, and the last row holds one page.
                        int rowCount = pageCount / 2 + pageCount % 2;

                        int columnsPerRow = 2;

                        for (int i = 0; i < rowCount; i++)
                        {
                            int rowWidth = this.horizontalMargin;
                            int rowHeight = 0;

                            for (int j = 0; j < columnsPerRow; j++)
                            {
                                int index = i * columnsPerRow + j;

                                // Cells past the last page add nothing, so the final row of an odd
                                // count is only as wide as its one page plus margins.
                                if (index < pageCount)
                                {
                                    PDFSize pdfsize = document.GetReader().GetScaledPageSize(index, dpiX * zoomPercent / 100.0);

                                    if (rowHeight < pdfsize.Height)
                                    {
                                        rowHeight = (int)pdfsize.Height;
                                    }

                                    // A row is margin, page, margin, page, margin wide. Its height
                                    // is that of its taller page.
                                    rowWidth = rowWidth + (int)pdfsize.Width + this.horizontalMargin;
                                }
                            }

                            size.Height += rowHeight + this.renderDpi;

                            if (size.Width < rowWidth)
                            {
                                size.Width = rowWidth;
                            }
                        }
                        break;

                    case PDFPageDisplayLayout.TwoColumnRight:
                    case PDFPageDisplayLayout.TwoPageRight:
                        rowCount = pageCount / 2 + pageCount % 2;

                        // The first cell is left empty (pageIndex starts at -1), so an even count
                        // needs one extra row. For example, 4 pages fill the cells -1,0 | 1,2 |
                        // 3,4, which is 3 rows, and 5 pages fit the same 3 rows.
                        if (pageCount % 2 == 0)
                        {
                            rowCount++;
                        }

                        columnsPerRow = 2;

                        int pageIndex = -1;

                        for (int i = 0; i < rowCount; i++)
                        {
                            int rowWidth = this.horizontalMargin;
                            int rowHeight = 0;

                            for (int j = 0; j < columnsPerRow; j++)
                            {
                                // The empty leading cell and cells past the end are skipped, but
                                // pageIndex still advances for each cell.
                                if (pageIndex >= 0 && pageIndex < pageCount)
                                {
                                    PDFSize pdfsize = document.GetReader().GetScaledPageSize(pageIndex, dpiX * zoomPercent / 100.0);

                                    if (rowHeight < pdfsize.Height)
                                    {
                                        rowHeight = (int)pdfsize.Height;
                                    }

                                    rowWidth = rowWidth + (int)pdfsize.Width + this.horizontalMargin;
                                }

                                pageIndex++;
                            }

                            size.Height += rowHeight + this.renderDpi;

                            if (size.Width < rowWidth)
                            {
                                size.Width = rowWidth;
                            }
                        }
                        break;

                    case PDFPageDisplayLayout.SinglePage:
                    default:
                        // Single-page layout measures only page PageNumber.
                        PDFSize currentPageSize = document.GetReader().GetScaledPageSize(PageNumber, dpiX * zoomPercent / 100.0);

                        size.Width = this.horizontalMargin + (int)currentPageSize.Width + this.horizontalMargin;
                        size.Height += (int)currentPageSize.Height + this.renderDpi;
                        break;
                }
            }

            return size;
        }

        /// <summary>
        /// Dispatches to the placement routine for the effective layout. It does nothing without a
        /// document or before any page views exist.
        /// </summary>
        private void LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind changeKind)
        {
            if (document != null && pageViews.Count > 0)
            {
                PDFPageDisplayLayout pdfpageDisplayLayout = GetEffectiveDisplayLayout();

                switch (pdfpageDisplayLayout)
                {
                    case PDFPageDisplayLayout.SinglePage:
                    case PDFPageDisplayLayout.OneColumn:
                        LayoutSingleColumn(pdfpageDisplayLayout, changeKind);
                        break;

                    case PDFPageDisplayLayout.TwoColumnLeft:
                    case PDFPageDisplayLayout.TwoPageLeft:
                        LayoutTwoColumnLeft(pdfpageDisplayLayout, changeKind);
                        break;

                    case PDFPageDisplayLayout.TwoColumnRight:
                    case PDFPageDisplayLayout.TwoPageRight:
                        LayoutTwoColumnRight(pdfpageDisplayLayout, changeKind);
                        break;
                }
            }
        }

        /// <summary>
        /// Places pages one below another, centered horizontally. OneColumn walks every page;
        /// SinglePage handles only currentPageIndex.
        /// </summary>
        private void LayoutSingleColumn(PDFPageDisplayLayout layout, AnnotationRendering.PageViewer.ViewChangeKind changeKind)
        {
            int pageCount = document.Pages.Count;

            Size size = GetContentSize();
            Point point = GetContentOrigin();

            Rectangle pageRect = new Rectangle();
            Rectangle rect = new Rectangle();

            // In SinglePage mode, page views other than currentPageIndex are not updated here.
            int firstPage = layout == PDFPageDisplayLayout.OneColumn ? 0 : currentPageIndex;
            int endPage = layout == PDFPageDisplayLayout.OneColumn ? pageCount : currentPageIndex + 1;

            // origin.Y comes from GetContentOrigin, and the first page sits one vertical gap below
            // it.
            int top = point.Y + renderDpi;

            for (int i = firstPage; i < endPage; i++)
            {
                Size pageSize = pageViews[i].ComputeScaledSize(dpiX, dpiY, zoomPercent);
                int offsetX = 0;

                // A page narrower than the content gets half the spare width on its left. For
                // example, content width 1000, margins 10 and a 600-pixel page give (1000 − 620) /
                // 2 = 190.
                if (horizontalMargin + pageSize.Width + horizontalMargin < size.Width)
                {
                    offsetX = (size.Width - (horizontalMargin + pageSize.Width + horizontalMargin)) / 2;
                }

                // pageRect is the whole page in client coordinates, which may lie partly or fully
                // outside the control.
                pageRect.X = point.X + horizontalMargin + offsetX;
                pageRect.Y = top;
                pageRect.Width = pageSize.Width;
                pageRect.Height = pageSize.Height;

                // rect is the part of pageRect inside the client rectangle. It stays at zero width
                // and height for a page that is fully off-screen.
                rect.X = pageRect.X;
                rect.Y = pageRect.Y;
                rect.Width = 0;
                rect.Height = 0;

                if (
                    (rect.Y + pageSize.Height > 0) &&
                    (rect.Y < this.ClientRectangle.Height)
                   )
                {
                    // Vertical clipping: a page starting at Y = −100 that is 1000 pixels tall, in
                    // a 600-pixel client, covers the whole height (Y 0, height 600). The same page
                    // 400 pixels tall gives Y 0, height 300.
                    if (rect.Y < 0 && rect.Y + pageSize.Height > this.ClientRectangle.Height)
                    {
                        rect.Height = this.ClientRectangle.Height;
                        rect.Y = 0;
                    }
                    else if (rect.Y < 0)
                    {
                        rect.Height = pageSize.Height + rect.Y;
                        rect.Y = 0;
                    }
                    else if (this.ClientRectangle.Height - rect.Y >= pageSize.Height)
                    {
                        rect.Height = pageSize.Height;
                    }
                    else
                    {
                        rect.Height = this.ClientRectangle.Height - rect.Y;
                    }

                    // Horizontal clipping follows the same cases. A page fully left of the client
                    // keeps width 0, and a page starting at or right of the client width matches
                    // no branch and also keeps width 0.
                    if (rect.X < 0 && rect.X + pageSize.Width > this.ClientRectangle.Width)
                    {
                        rect.Width = this.ClientRectangle.Width;
                        rect.X = 0;
                    }
                    else if (rect.X < 0 && rect.X + pageSize.Width <= 0)
                    {
                    }
                    else if (rect.X < 0)
                    {
                        rect.Width = pageSize.Width + rect.X;
                        rect.X = 0;
                    }
                    else if (this.ClientRectangle.Width - rect.X >= pageSize.Width)
                    {
                        rect.Width = pageSize.Width;
                    }
                    else if (rect.X < this.ClientRectangle.Width)
                    {
                        rect.Width = this.ClientRectangle.Width - rect.X;
                    }
                }

                // Each page view gets both rectangles, the render scale, and whether this pass
                // came from scrolling or from a resize or zoom.
                pageViews[i].UpdateView(pageRect, rect, dpiX, dpiY, zoomPercent, changeKind);

                // The next page starts one vertical gap below this one.
                top = top + pageSize.Height + renderDpi;
            }
        }

        /// <summary>
        /// Places pages two per row, with even-indexed pages on the left and odd-indexed pages on
        /// the right.
        /// </summary>
        private void LayoutTwoColumnLeft(PDFPageDisplayLayout layout, AnnotationRendering.PageViewer.ViewChangeKind changeKind)
        {
            int pageCount = document.Pages.Count;
            Size size = GetContentSize();
            Point point = GetContentOrigin();

            Rectangle pageRect = new Rectangle();
            Rectangle rect = new Rectangle();

            int rowCount = pageCount / 2 + pageCount % 2;

            int columnsPerRow = 2;
            // Each column is as wide as its widest page, so the second column starts at the same X
            // on every row.
            int[] columnWidths = new int[2];

            for (int i = 0; i < pageCount; i++)
            {
                Size pageSize = pageViews[i].ComputeScaledSize(dpiX, dpiY, zoomPercent);

                if (columnWidths[i % 2] < pageSize.Width)
                {
                    columnWidths[i % 2] = pageSize.Width;
                }
            }

            // With a single page, the right column's width is copied from the left, since no page
            // set it.
            if (pageCount == 1)
            {
                columnWidths[1] = columnWidths[0];
            }

            int top = point.Y + renderDpi;

            for (int j = 0; j < rowCount; j++)
            {
                int rowHeight = 0;

                for (int k = 0; k < columnsPerRow; k++)
                {
                    if (j * columnsPerRow + k < pageCount)
                    {
                        int columnOffset = 0;

                        // The right column starts after one margin plus the full width of the left
                        // column.
                        if (k == 1)
                        {
                            columnOffset = horizontalMargin + columnWidths[0];
                        }

                        Size pageSize = pageViews[j * columnsPerRow + k].ComputeScaledSize(dpiX, dpiY, zoomPercent);

                        if (rowHeight < pageSize.Height)
                        {
                            rowHeight = pageSize.Height;
                        }

                        // A page narrower than its column is centered in it. For example, a
                        // 500-pixel page in a 600-pixel column is moved right by 50.
                        int centerOffset = 0;

                        if (pageSize.Width < columnWidths[k])
                        {
                            centerOffset = (columnWidths[k] - pageSize.Width) / 2;
                        }

                        pageRect.X = point.X + horizontalMargin + columnOffset + centerOffset;
                        pageRect.Y = top;
                        pageRect.Width = pageSize.Width;
                        pageRect.Height = pageSize.Height;

                        rect.X = pageRect.X;
                        rect.Y = pageRect.Y;
                        rect.Width = 0;
                        rect.Height = 0;

                        // Same visible-slice clipping as in LayoutSingleColumn.
                        if (
                            (rect.Y + pageSize.Height > 0) &&
                            (rect.Y < this.ClientRectangle.Height)
                           )
                        
                            {
                            if (rect.Y < 0 && rect.Y + pageSize.Height > this.ClientRectangle.Height)
                            {
                                rect.Height = this.ClientRectangle.Height;
                                rect.Y = 0;
                            }
                            else if (rect.Y < 0)
                            {
                                rect.Height = pageSize.Height + rect.Y;
                                rect.Y = 0;
                            }
                            else if (this.ClientRectangle.Height - rect.Y >= pageSize.Height)
                            {
                                rect.Height = pageSize.Height;
                            }
                            else
                            {
                                rect.Height = this.ClientRectangle.Height - rect.Y;
                            }

                            if (rect.X < 0 && rect.X + pageSize.Width > this.ClientRectangle.Width)
                            {
                                rect.Width = this.ClientRectangle.Width;
                                rect.X = 0;
                            }
                            else if (rect.X < 0 && rect.X + pageSize.Width <= 0)
                            {
                            }
                            else if (rect.X < 0)
                            {
                                rect.Width = pageSize.Width + rect.X;
                                rect.X = 0;
                            }
                            else if (this.ClientRectangle.Width - rect.X >= pageSize.Width)
                            {
                                rect.Width = pageSize.Width;
                            }
                            else if (rect.X < this.ClientRectangle.Width)
                            {
                                rect.Width = this.ClientRectangle.Width - rect.X;
                            }
                        }

                        pageViews[j * columnsPerRow + k].UpdateView(pageRect, rect, dpiX, dpiY, zoomPercent, changeKind);
                    }
                }

                // Rows advance by their tallest page plus the vertical gap, matching
                // CalculateContentSize.
                top = top + rowHeight + renderDpi;
            }
        }

        /// <summary>
        /// Places pages two per row with the first cell empty, so page 0 sits on the right and
        /// later pairs run odd index left, even index right.
        /// </summary>
        private void LayoutTwoColumnRight(PDFPageDisplayLayout layout, AnnotationRendering.PageViewer.ViewChangeKind changeKind)
        {
            int pageCount = document.Pages.Count;
            Size size = GetContentSize();
            Point point = GetContentOrigin();

            Rectangle pageRect = new Rectangle();
            Rectangle rect = new Rectangle();

            // Same row count as CalculateContentSize: rounded up, plus one when the page count is
            // even.
            int rowCount = pageCount / 2 + pageCount % 2;

            if (pageCount % 2 == 0)
            {
                rowCount++;
            }

            int columnsPerRow = 2;
            // Starts at −1 so the first cell of the first row is left empty.
            int pageIndex = -1;
            int[] columnWidths = new int[2];

            // Page i lands in column (i + 1) % 2: page 0 in column 1, page 1 in column 0, page 2
            // in column 1. Widths are collected per column on that basis.
            for (int i = 0; i < pageCount; i++)
            {
                Size pageSize = pageViews[i].ComputeScaledSize(dpiX, dpiY, zoomPercent);

                if (columnWidths[(i + 1) % 2] < pageSize.Width)
                {
                    columnWidths[(i + 1) % 2] = pageSize.Width;
                }
            }

            // With one page only column 1 holds a width, so column 0 copies it.
            if (pageCount == 1)
            {
                columnWidths[0] = columnWidths[1];
            }

            int top = point.Y + renderDpi;

            for (int j = 0; j < rowCount; j++)
            {
                int rowHeight = 0;

                for (int k = 0; k < columnsPerRow; k++)
                {
                    if (pageIndex >= 0 && pageIndex < pageCount)
                    {
                        int columnOffset = 0;

                        if (k == 1)
                        {
                            columnOffset = horizontalMargin + columnWidths[0];
                        }

                        Size pageSize = pageViews[pageIndex].ComputeScaledSize(dpiX, dpiY, zoomPercent);

                        if (rowHeight < pageSize.Height)
                        {
                            rowHeight = pageSize.Height;
                        }

                        int centerOffset = 0;

                        if (pageSize.Width < columnWidths[k])
                        {
                            centerOffset = (columnWidths[k] - pageSize.Width) / 2;
                        }

                        pageRect.X = point.X + horizontalMargin + columnOffset + centerOffset;
                        pageRect.Y = top;
                        pageRect.Width = pageSize.Width;
                        pageRect.Height = pageSize.Height;

                        rect.X = pageRect.X;
                        rect.Y = pageRect.Y;
                        rect.Width = 0;
                        rect.Height = 0;

                        if (
                            (rect.Y + pageSize.Height > 0) &&
                            (rect.Y < this.ClientRectangle.Height)
                           )
                        {
                            if (rect.Y < 0 && rect.Y + pageSize.Height > this.ClientRectangle.Height)
                            {
                                rect.Height = this.ClientRectangle.Height;
                                rect.Y = 0;
                            }
                            else if (rect.Y < 0)
                            {
                                rect.Height = pageSize.Height + rect.Y;
                                rect.Y = 0;
                            }
                            else if (this.ClientRectangle.Height - rect.Y >= pageSize.Height)
                            {
                                rect.Height = pageSize.Height;
                            }
                            else
                            {
                                rect.Height = this.ClientRectangle.Height - rect.Y;
                            }

                            if (rect.X < 0 && rect.X + pageSize.Width > this.ClientRectangle.Width)
                            {
                                rect.Width = this.ClientRectangle.Width;
                                rect.X = 0;
                            }
                            else if (rect.X < 0 && rect.X + pageSize.Width <= 0)
                            {
                            }
                            else if (rect.X < 0)
                            {
                                rect.Width = pageSize.Width + rect.X;
                                rect.X = 0;
                            }
                            else if (this.ClientRectangle.Width - rect.X >= pageSize.Width)
                            {
                                rect.Width = pageSize.Width;
                            }
                            else if (rect.X < this.ClientRectangle.Width)
                            {
                                rect.Width = this.ClientRectangle.Width - rect.X;
                            }
                        }

                        // pageIndex, not the row and column, picks the view, because the cells are
                        // shifted by the empty first cell.
                        pageViews[pageIndex].UpdateView(pageRect, rect, dpiX, dpiY, zoomPercent, changeKind);
                    }

                    // Advances for every cell, including the empty leading one and any cell past
                    // the last page.
                    pageIndex++;
                }

                top = top + rowHeight + renderDpi;
            }
        }

        /// <summary>
        /// On resize, any open field editor is closed, fit zoom is recomputed for the new client
        /// size, and the proportional scroll spot is kept. The view is then redrawn.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (document != null && pageViews.Count > 0)
            {
                // interface4_0 holds an active field editor. If its widget fails ValidateField,
                // the method returns at once and skips both the scroll update and the redraw
                // below.
                if (interface4_0 != null)
                {
                    if (!ValidateField(interface4_0.FieldWidget))
                    {
                        return;
                    }
                    OnControlExit(interface4_0, new ns38.DropDownClosedEventArgs(false, false, new Point(0, 0)));
                }

                Point point = ScrollPosition;
                // Relative scroll spot taken from the stored contentSize before it is cleared. For
                // example, scrolled 300 of 1200 pixels gives 0.25.
                double scrollRatio = (-point.Y*1.0) / contentSize.Height;

                // Only the fit modes change zoom on resize; Custom keeps zoomPercent.
                if (zoomMode != PDFZoomMode.Custom)
                {
                    PDFSize pdfsize = document.GetReader().GetPageSize(PageNumber);

                    // Unlike the ZoomMode setter, the pixel sizes here are rounded by adding 0.5
                    // before the cast, and FitVisible keeps a fractional percent.
                    double pageWidth = (int)(pdfsize.Width * dpiX / 72 + 0.5);
                    double pageHeight = (int)(pdfsize.Height * dpiY / 72 + 0.5);

                    double widthRatio = (ClientRectangle.Width - 2 * horizontalMargin) / pageWidth;
                    double heightRatio = (ClientRectangle.Height - 2 * renderDpi) / pageHeight;

                    if (zoomMode == PDFZoomMode.FitWidth)
                    {
                        zoomPercent = widthRatio * 100.0;
                    }

                    if (zoomMode == PDFZoomMode.FitHeight)
                    {
                        zoomPercent = heightRatio * 100.0;
                    }

                    if (zoomMode == PDFZoomMode.FitVisible)
                    {
                        zoomPercent = Math.Min(widthRatio, heightRatio) * 100.0;
                    }

                    contentSize = new Size(0, 0);
                }

                UpdateScrollRange(GetContentSize());
                // Reads the contentSize field after GetContentSize has run. −point.X turns the
                // negative AutoScrollPosition back into a positive offset.
                ScrollPosition = new Point(-point.X, (int)(scrollRatio * contentSize.Height));

                // Stop then Start restarts the timer's full interval, so the timer fires only
                // after resizing pauses.
                scrollTimer.Stop();
                scrollTimer.Start();
            }

            // Draws straight onto a Graphics created for the control instead of waiting for a
            // paint message. It is disposed right after.
            Graphics g = CreateGraphics();
            RenderView(g, true);
            g.Dispose();

            return;
        }

        /// <summary>
        /// Relays out pages when the scroll value changes, updates the current page to the one at
        /// the view center, redraws, and then raises the base Scroll event.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            // While the thumb is being dragged, pages are laid out as Scrolled and the timer is
            // restarted. Other scroll events lay out as Resized.
            if (se.Type == ScrollEventType.ThumbTrack)
            {
                if ((se.NewValue - se.OldValue) != 0)
                {
                    scrollTimer.Stop();
                    scrollTimer.Start();
                    LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Scrolled);
                }

            }
            else
            {
                if ((se.NewValue - se.OldValue) != 0)
                {
                    LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
                }
            }

            Size size = GetContentSize();
            Point point = GetContentOrigin();

            // Probe point for the current page: the horizontal middle of the content minus
            // renderDpi, and the vertical middle of the client area.
            int centerX = point.X + size.Width / 2 - renderDpi;

            // GetPageAtPoint returns −1 when no page is under the probe, for example when it falls
            // in a gap between pages. The current page then stays unchanged.
            int pageAtPoint = GetPageAtPoint(new Point(centerX, ClientSize.Height / 2));

            if (pageAtPoint != -1)
            {
                SetCurrentPage(pageAtPoint);
            }

            Graphics g = CreateGraphics();
            RenderView(g, true);
            g.Dispose();

            // Called last, so Scroll handlers see the updated layout and current page.
            base.OnScroll(se);
        }

        /// <summary>
        /// On a wheel turn with pages loaded, restarts the timer, lays out as Scrolled, picks the
        /// current page at the view center and redraws, before the base wheel handling runs.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (document != null && document.Pages.Count > 0)
            {
                scrollTimer.Stop();
                scrollTimer.Start();
                LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Scrolled);

                Size size = GetContentSize();
                Point point = GetContentOrigin();

                // Same probe point as in OnScroll.
                int centerX = point.X + size.Width / 2 - renderDpi;

                int pageAtPoint = GetPageAtPoint(new Point(centerX, ClientSize.Height / 2));

                if (pageAtPoint != -1)
                {
                    SetCurrentPage(pageAtPoint);
                }

                Graphics g = CreateGraphics();
                RenderView(g, true);
                g.Dispose();
            }

            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Marks arrow keys as input keys so the control receives them as key events and focus does
        /// not move. Tab is treated the same way only while focusedFieldWidget is set.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Each test masks keyData with a key value, so modifier bits such as Shift or Control
            // do not stop a match.
            if ((keyData & Keys.Left) == Keys.Left ||
                (keyData & Keys.Right) == Keys.Right ||
                (keyData & Keys.Up) == Keys.Up ||
                (keyData & Keys.Down) == Keys.Down ||
                ((keyData & Keys.Tab) == Keys.Tab && focusedFieldWidget != null)
                )
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }
    }

    #endregion
}
