/*
 * Part of a PDF viewer control that turns finished mouse drags into zooms, form fields,
 * annotations, text selections or annotation edits, moves between pages, and paints the view.
 * Navigation and zoom work through shared state: currentPageIndex, zoomPercent, a cached
 * contentSize and ScrollPosition. Each layout change follows the same order: clear contentSize,
 * update the scroll range, lay out the pages, set the scroll offset from a page's origin, lay out
 * again and repaint. Painting goes through RenderView, which builds each frame in an off-screen
 * bitmap. The frame is made of the background, the visible pages, any shape being drawn and an
 * animated progress bar driven by hoverIndex, which is -1 while no page is rendering. Callers can
 * hold back painting by bracketing their changes with BeginContentUpdate and EndContentUpdate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GARSALIX.Components.PDFView4NET.Actions;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Text;

using AnnotationRendering;
using Catalog;
using Drawing;
using MarkupShapes;

namespace GARSALIX.Components.PDFView4NET
{
    public partial class PDFPageView : UserControl
    {

        #region Mouse handling

        /// <summary>
        /// Ends a drag. With a draw tool active, the points it gathered are handed to the action
        /// for the current workMode. Without one, the movement since the last mouse position is
        /// applied to the selected annotation as a move or resize. A release with no drag in
        /// progress only reaches the base handler.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (isDragging)
            {
                // The flag is cleared first so that a handler raised further down sees the drag as
                // finished.
                isDragging = false;

                if (activeDrawTool != null)
                {
                    // The list is taken before SetDrawing(false). Two-point modes read points[0]
                    // as the drag start and points[1] as its end. Single-point modes use only
                    // points[0], and ink uses the whole stroke.
                    List<PDFPoint> points = activeDrawTool.Points;
                    activeDrawTool.SetDrawing(false);

                    switch (workMode)
                    {
                        case UserInteractiveWorkMode.ZoomMarquee:
                            ZoomToMarquee(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddTextBoxField:
                            CreateTextBoxField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddCheckBoxField:
                            CreateCheckBoxField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddRadioButtonField:
                            CreateRadioButtonField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddListBoxField:
                            CreateListBoxField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddDropDownListField:
                            CreateDropDownListField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddPushButtonField:
                            CreatePushButtonField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddSignatureField:
                            CreateSignatureField(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.TextSelect:
                            // The cast assumes the tool in this mode is a TextSelectionTool. The
                            // handler runs only when the tool produced a selection, so an empty
                            // drag raises no event.
                            textSelection = (activeDrawTool as TextSelectionTool).TextSelection;
                            if (afterTextSelectHandler != null && textSelection != null)
                            {
                                afterTextSelectHandler(this, new AfterTextSelectEventArgs(textSelection));
                            }
                            break;
                        case UserInteractiveWorkMode.EditAnnotations:
                            // In edit mode a draw tool means an endpoint of a line-shaped
                            // annotation was dragged, so the two points become its new line ends.
                            // Other annotation types are left unchanged.
                            if (SelectedAnnotation != null)
                            {
                                if (SelectedAnnotation.Annotation.Type == PDFAnnotationType.Measure)
                                {
                                    // Only measure annotations are made visible again before their
                                    // line is updated.
                                    SelectedAnnotation.SetVisible(true);
                                    PDFMeasureAnnotation measureAnnotation = SelectedAnnotation.Annotation as PDFMeasureAnnotation;
                                    measureAnnotation.SetLinePoints(points[0], points[1]);
                                }
                                if (SelectedAnnotation.Annotation.Type == PDFAnnotationType.Line)
                                {
                                    PDFLineAnnotation lineAnnotation = SelectedAnnotation.Annotation as PDFLineAnnotation;
                                    lineAnnotation.SetLinePoints(points[0], points[1]);
                                }
                            }
                            break;
                        case UserInteractiveWorkMode.AddTextAnnotation:
                            CreateTextAnnotation(points[0]);
                            break;
                        case UserInteractiveWorkMode.AddStampAnnotation:
                            CreateStampAnnotation(points[0]);
                            break;
                        case UserInteractiveWorkMode.AddFileAttachmentAnnotation:
                            CreateFileAttachmentAnnotation(points[0]);
                            break;
                        case UserInteractiveWorkMode.AddRectangleAnnotation:
                            CreateRectangleAnnotation(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddEllipseAnnotation:
                            CreateEllipseAnnotation(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddLineAnnotation:
                            CreateLineAnnotation(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddInkAnnotation:
                            CreateInkAnnotation(points);
                            break;
                        case UserInteractiveWorkMode.AddLinkAnnotation:
                            CreateLinkAnnotation(points[0], points[1]);
                            break;
                        case UserInteractiveWorkMode.AddHighlightAnnotation:
                            CreateTextMarkupAnnotation(points[0], points[1], PDFTextMarkupType.Highlight);
                            break;
                        case UserInteractiveWorkMode.AddUnderlineAnnotation:
                            CreateTextMarkupAnnotation(points[0], points[1], PDFTextMarkupType.Underline);
                            break;
                        case UserInteractiveWorkMode.AddStrikeOutAnnotation:
                            CreateTextMarkupAnnotation(points[0], points[1], PDFTextMarkupType.StrikeOut);
                            break;
                        case UserInteractiveWorkMode.AddSquigglyAnnotation:
                            CreateTextMarkupAnnotation(points[0], points[1], PDFTextMarkupType.Squiggly);
                            break;
                        case UserInteractiveWorkMode.AddFreeTextAnnotation:
                            CreateFreeTextAnnotation(points[0], points[1]);
                            break;
                        // A polygon takes one vertex per release. The draft is detached before
                        // CreatePolygonAnnotation runs. If that call returns false, the shape is
                        // not closed yet, so the draft is restored, set back to drawing and its
                        // new edge drawn.
                        case UserInteractiveWorkMode.AddPolygonAnnotation:
                            {
                                // The release point is converted into the current page's PDF
                                // space, the same space the tool's other points use.
                                activeDrawTool.AddPoint(pageViews[PageNumber].DisplayToPdfPoint(e.Location));
                                AnnotationDraft draft = activeDrawTool;
                                activeDrawTool = null;
                                if (!CreatePolygonAnnotation(draft.Points))
                                {
                                    activeDrawTool = draft;
                                    activeDrawTool.SetDrawing(true);
                                    DrawLastDraftSegment();
                                }
                                break;
                            }
                        // Polylines never finish here. Each release adds a vertex and keeps the
                        // tool drawing, so the cleanup below does not discard it.
                        case UserInteractiveWorkMode.AddPolylineAnnotation:
                            activeDrawTool.AddPoint(pageViews[PageNumber].DisplayToPdfPoint(e.Location));
                            activeDrawTool.SetDrawing(true);
                            DrawLastDraftSegment();
                            break;
                        case UserInteractiveWorkMode.AddMeasureAnnotation:
                            CreateMeasureAnnotation(points[0], points[1]);
                            break;
                        // Works like the polyline case: each release adds a vertex to the measured
                        // path and keeps the draft alive.
                        case UserInteractiveWorkMode.AddPolyMeasureAnnotation:
                            activeDrawTool.AddPoint(pageViews[PageNumber].DisplayToPdfPoint(e.Location));
                            activeDrawTool.SetDrawing(true);
                            DrawLastDraftSegment();
                            break;
                        case UserInteractiveWorkMode.AddBarcodeAnnotation:
                            CreateBarcodeAnnotation(points[0]);
                            break;
                    }

                    // Drops the tool once its shape is done. Modes that call SetDrawing(true)
                    // above keep it for the next click.
                    if (activeDrawTool != null && !activeDrawTool.IsDrawing())
                    {
                        activeDrawTool = null;
                    }
                }
                else
                {
                    // Without a draw tool, the drag moves or resizes the selected annotation. The
                    // offset is measured from lastMousePoint. For example, a press at (100, 50)
                    // and a release at (130, 45) give dx 30 and dy -5.
                    int dx = e.Location.X - lastMousePoint.X;
                    int dy = e.Location.Y - lastMousePoint.Y;
                    lastMousePoint = e.Location;

                    if (SelectedAnnotation != null && workMode == UserInteractiveWorkMode.EditAnnotations)
                    {
                        // The handle chosen when the drag began decides whether the offset moves
                        // the annotation or moves one edge or corner.
                        SelectedAnnotation.ResizeAnnotation(resizeHandle, dx, dy, true);
                        this.Refresh();

                        // Move raises the move event, and the eight edge and corner handles raise
                        // the resize event. Any other handle value raises neither.
                        switch (resizeHandle)
                        {
                            case ResizeHandle.Move:
                                if (afterAnnotationMoveHandler != null)
                                {
                                    afterAnnotationMoveHandler(this, new AfterAnnotationMoveEventArgs(SelectedAnnotation.Annotation));
                                }
                                break;
                            case ResizeHandle.TopLeft:
                            case ResizeHandle.Top:
                            case ResizeHandle.TopRight:
                            case ResizeHandle.Right:
                            case ResizeHandle.BottomRight:
                            case ResizeHandle.Bottom:
                            case ResizeHandle.BottomLeft:
                            case ResizeHandle.Left:
                                if (afterAnnotationResizeHandler != null)
                                {
                                    afterAnnotationResizeHandler(this, new AfterAnnotationResizeEventArgs(SelectedAnnotation.Annotation));
                                }
                                break;
                        }
                    }
                }
            }

            // The base handler runs last, so MouseUp subscribers see the annotation, selection or
            // zoom already applied.
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Draws the most recently added segment of the shape being drawn.
        /// </summary>
        private void DrawLastDraftSegment()
        {
            // A segment needs two points, so the first vertex draws nothing. The last two PDF
            // points are mapped to screen pixels through the current page view.
            if (activeDrawTool.Points.Count > 1)
            {
                Point start = pageViews[PageNumber].PdfToDisplayPoint(activeDrawTool.Points[activeDrawTool.Points.Count - 2]);
                Point end = pageViews[PageNumber].PdfToDisplayPoint(activeDrawTool.Points[activeDrawTool.Points.Count - 1]);

                // Draws straight onto the control instead of through RenderView, so the new edge
                // shows at once. A later full paint redraws the whole draft through
                // activeDrawTool.Draw.
                using (System.Drawing.Graphics graphics = this.CreateGraphics())
                {
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Pen pen = new Pen(DefaultInkAnnotationColor, (float)DefaultInkAnnotationWidth))
                    {
                        graphics.DrawLine(pen, start, end);
                    }
                }
            }
        }

        #endregion


        #region Navigation

        /// <summary>
        /// Zero-based index of the current page. Setting it scrolls the page into view and raises
        /// pageChanged when the index changes.
        /// </summary>
        [Description("Current page being displayed in the control")]
        [DefaultValue((string)null)]
        [Category("PDF")]
        public int PageNumber
        {
            get
            {
                return currentPageIndex;
            }
            set
            {
                // The range is checked only when a document is loaded and the value differs from
                // the current page. Otherwise EnsurePageVisible ignores out-of-range values
                // without throwing.
                if (document != null && document.GetReader() != null && currentPageIndex != value)
                {
                    if (value < 0 || value >= document.PageCount)
                    {
                        throw new ArgumentOutOfRangeException("PageNumber", value, "Invalid page number.");
                    }
                }

                // Setting the same page again still calls EnsurePageVisible, which scrolls back to
                // the page's top-left corner if that corner is off screen.
                EnsurePageVisible(value);
            }
        }

        /// <summary>
        /// Records the page index without scrolling. pageChanged is raised only when the index
        /// actually changes.
        /// </summary>
        private void SetCurrentPage(int pageIndex)
        {
            if (currentPageIndex != pageIndex)
            {
                currentPageIndex = pageIndex;

                if (pageChanged != null)
                {
                    pageChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Returns the zero-based index of the page whose displayed bounds contain the client
        /// point, or -1 if none does. A document must be loaded, because PageCount is read without
        /// a null check.
        /// </summary>
        public int GetPageAtPoint(Point pt)
        {
            int pageIndex = -1;
            int first = 0;
            int last = document.PageCount;
            // In single-page layout only the current page is drawn, so only its bounds are tested.
            if (GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage)
            {
                first = PageNumber;
                last = PageNumber + 1;
            }

            for (int i = first; i < last; i++)
            {
                Rectangle bounds = new Rectangle(pageViews[i].GetPageOrigin(), pageViews[i].GetPageSize());
                if (bounds.Contains(pt))
                {
                    pageIndex = i;
                    break;
                }
                // Ends the scan once a page's top edge is below the client area. This relies on
                // later pages lying further down than earlier ones.
                if (bounds.Y > this.ClientRectangle.Height)
                {
                    break;
                }
            }

            return pageIndex;
        }

        /// <summary>
        /// Resolves a named destination and follows it. A destination in this document becomes a
        /// go-to action, and one in another file becomes a remote go-to action. A name that
        /// resolves to neither does nothing.
        /// </summary>
        public void JumpToDestination(string destinationName)
        {
            if (document != null && document.GetReader() != null)
            {
                PDFAction action = null;
                PDFDestination destination = DestinationResolver.ResolveDestination(document, destinationName);

                PDFPageDestination pageDestination = destination as PDFPageDestination;
                if (pageDestination != null)
                {
                    action = new PDFGoToAction();
                    (action as PDFGoToAction).Destination = pageDestination;
                }
                else
                {
                    PDFRemotePageDestination remoteDestination = destination as PDFRemotePageDestination;
                    if (remoteDestination != null)
                    {
                        action = new PDFRemoteGoToAction();
                        (action as PDFRemoteGoToAction).Destination = remoteDestination;
                    }
                }

                if (action != null)
                {
                    action.Execute(document, this);
                }
            }
        }

        /// <summary>
        /// Shows the given page from its top-left corner, passed as display coordinates (0, 0). An
        /// index outside the document is ignored.
        /// </summary>
        public void EnsurePageVisible(int pageNumber)
        {
            if (document != null && document.GetReader() != null)
            {
                if (pageNumber >= 0 && pageNumber < document.PageCount)
                {
                    document.GetReader().GetPageSize(pageNumber);
                    EnsurePageVisible(pageNumber, new PDFPoint(0d, 0d), true);
                }
            }
        }

        /// <summary>
        /// Makes the point, given in PDF page coordinates, visible on the page.
        /// </summary>
        public void EnsurePageVisible(int pageNumber, PDFPoint visiblePDFPoint)
        {
            EnsurePageVisible(pageNumber, visiblePDFPoint, false);
        }

        /// <summary>
        /// Scrolls so that the point lands at the top-left of the client area. With
        /// useDisplayCoordinates the point is measured from the page's top-left corner in unrotated
        /// page units. Otherwise it is in PDF space, with the origin at the bottom-left, and is
        /// corrected for the page's rotation.
        /// </summary>
        internal void EnsurePageVisible(int pageNumber, PDFPoint visiblePoint, bool useDisplayCoordinates)
        {
            if (document == null || document.GetReader() == null)
            {
                return;
            }
            if (pageNumber < 0 || pageNumber >= document.PageCount)
            {
                return;
            }

            bool pageIndexChanged = false;
            if (pageNumber != currentPageIndex)
            {
                // In single-page layout without page caching, the page being left is reset before
                // the index moves on.
                if (GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage && !CacheRenderedPages)
                {
                    pageViews[currentPageIndex].ResetPage();
                }
                currentPageIndex = pageNumber;
                pageIndexChanged = true;

                // Points already collected belong to the old page, so a draft in progress restarts
                // empty on the new one.
                if (activeDrawTool != null)
                {
                    activeDrawTool.Points.Clear();
                }
            }
            else
            {
                // On the same page, a point already inside the client area needs no scrolling, and
                // the method returns without repainting or raising events.
                Point screenPoint = ConvertPDFPointToScreenPoint(visiblePoint);
                if (screenPoint.X >= 0 && screenPoint.X < this.ClientSize.Width &&
                    screenPoint.Y >= 0 && screenPoint.Y < this.ClientSize.Height)
                {
                    return;
                }
            }

            PDFSize pageSize = document.GetReader().GetPageSize(pageNumber);
            double top = 0d;
            double left = 0d;
            // Negative display coordinates are clamped to 0, so the scroll target never lies above
            // or left of the page's corner.
            if (useDisplayCoordinates)
            {
                top = visiblePoint.Y < 0d ? 0d : visiblePoint.Y;
                left = visiblePoint.X < 0d ? 0d : visiblePoint.X;
            }
            else
            {
                // PDF y grows upward, so it is flipped into a distance from the top. On a
                // 792-point-high page, y = 700 gives top = 92.
                top = pageSize.Height - visiblePoint.Y < 0d ? 0d : pageSize.Height - visiblePoint.Y;
                left = visiblePoint.X < 0d ? 0d : visiblePoint.X;

                PDFPageRotation rotation = document.Pages[pageNumber].Rotation;
                // For rotated pages the axes are swapped or mirrored, so that top and left are
                // measured on the page as displayed. These branches do not clamp negative values.
                if (rotation == PDFPageRotation.Rotate90Degrees)
                {
                    top = visiblePoint.X;
                    left = visiblePoint.Y;
                }
                else if (rotation == PDFPageRotation.Rotate180Degrees)
                {
                    top = visiblePoint.Y;
                    left = pageSize.Width - visiblePoint.X;
                }
                else if (rotation == PDFPageRotation.Rotate270Degrees)
                {
                    top = pageSize.Height - visiblePoint.X;
                    left = pageSize.Width - visiblePoint.Y;
                }
            }

            // A new page in single-page layout changes the content size. The cache is cleared, the
            // scroll range rebuilt and the view scrolled home before the new offset is worked out.
            if (pageIndexChanged && GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage)
            {
                contentSize = new Size(0, 0);
                UpdateScrollRange(GetContentSize());
                ScrollPosition = new Point(0, 0);
            }

            // The current offset is negated before the page origin and the point's pixel offset
            // are added. The offset is scaled from page units to pixels and rounded. For example,
            // a 612-point page shown 1224 px wide with left = 306 adds 612 px.
            Point scroll = ScrollPosition;
            scroll.X = -scroll.X;
            scroll.Y = -scroll.Y;
            Point pageOrigin = pageViews[pageNumber].GetPageOrigin();
            Size displaySize = pageViews[pageNumber].GetPageSize();
            scroll.X = scroll.X + pageOrigin.X + (int)(displaySize.Width * left / pageSize.Width + 0.5);
            scroll.Y = scroll.Y + pageOrigin.Y + (int)(displaySize.Height * top / pageSize.Height + 0.5);
            ScrollPosition = scroll;

            // Layout runs twice, first for the scroll change and then as a resize, matching the
            // two view-change kinds the page layout handles.
            LayoutPages(PageViewer.ViewChangeKind.Scrolled);
            LayoutPages(PageViewer.ViewChangeKind.Resized);

            // Inside a BeginContentUpdate/EndContentUpdate pair the repaint is skipped.
            // EndContentUpdate repaints later.
            if (!isUpdating)
            {
                this.Refresh();
            }

            // pageChanged is raised last, so handlers see the new page already scrolled into
            // place.
            if (pageIndexChanged && pageChanged != null)
            {
                pageChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// With no document loaded, the setter skips validation and EnsurePageVisible returns at
        /// once, so this does nothing.
        /// </summary>
        public void GoToFirstPage()
        {
            PageNumber = 0;
        }

        public void GoToLastPage()
        {
            if (document != null)
            {
                PageNumber = document.PageCount - 1;
            }
        }

        /// <summary>
        /// The bound check keeps the setter from throwing on the last page. The previous-page
        /// method does the same on the first page.
        /// </summary>
        public void GoToNextPage()
        {
            if (document != null && PageNumber < document.PageCount - 1)
            {
                PageNumber += 1;
            }
        }

        public void GoToPrevPage()
        {
            if (document != null && PageNumber > 0)
            {
                PageNumber -= 1;
            }
        }

        #endregion


        #region Scrolling and zoom helpers

        /// <summary>
        /// Returns the next preset level in the zoom direction, treating zoomLevels as ascending.
        /// With levels 50, 100 and 200, zooming in from 75 gives 100 and from 100 gives 200.
        /// Zooming out from 150 gives 100.
        /// </summary>
        private double SnapZoomLevel(double zoom, bool zoomIn)
        {
            if (zoomIn)
            {
                // Zooming in from below the smallest preset skips to the second one, not the
                // first.
                if (zoom < zoomLevels[0])
                {
                    zoom = zoomLevels[1];
                }
                else
                {
                    // From the top level or above, no branch matches and the zoom comes back
                    // unchanged, which ZoomAtPoint treats as nothing to do.
                    for (int i = 0; i < zoomLevels.Length - 1; i++)
                    {
                        if (zoom == zoomLevels[i])
                        {
                            zoom = zoomLevels[i + 1];
                            break;
                        }
                        if (zoom > zoomLevels[i] && zoom < zoomLevels[i + 1])
                        {
                            zoom = zoomLevels[i + 1];
                            break;
                        }
                    }
                }
            }
            else if (zoom > zoomLevels[zoomLevels.Length - 1])
            {
                // Zooming out from above the largest preset goes to the second-largest one.
                zoom = zoomLevels[zoomLevels.Length - 2];
            }
            else
            {
                // At or below the smallest level, nothing matches and the zoom comes back
                // unchanged.
                for (int i = zoomLevels.Length - 1; i > 0; i--)
                {
                    if (zoom == zoomLevels[i])
                    {
                        zoom = zoomLevels[i - 1];
                        break;
                    }
                    if (zoom < zoomLevels[i] && zoom > zoomLevels[i - 1])
                    {
                        zoom = zoomLevels[i - 1];
                        break;
                    }
                }
            }

            return zoom;
        }

        /// <summary>
        /// Rectangles under 2 units on either side are ignored, so a click without a real drag does
        /// not zoom.
        /// </summary>
        private void ZoomToMarquee(PDFPoint start, PDFPoint end)
        {
            PDFRectangle rectangle = new PDFRectangle(start, end);
            if (rectangle.Width >= 2d && rectangle.Height >= 2d)
            {
                ZoomToPDFRectangle(PageNumber, rectangle);
            }
        }

        /// <summary>
        /// Steps to the next preset zoom and centres the clicked spot. The point is turned into PDF
        /// coordinates before the zoom changes, so it still names the same place on the page
        /// afterwards.
        /// </summary>
        private void ZoomAtPoint(int pageNumber, Point point, bool zoomIn)
        {
            PDFPoint pdfPoint = ConvertScreenPointToPDFPoint(pageNumber, point);
            double zoom = SnapZoomLevel(Zoom, zoomIn);
            if (zoom == zoomPercent)
            {
                return;
            }

            zoomPercent = zoom;
            // The cached content size is cleared and rebuilt at the new zoom before any page
            // origin or size is read.
            contentSize = new Size(0, 0);
            UpdateScrollRange(GetContentSize());
            LayoutPages(PageViewer.ViewChangeKind.Scrolled);

            PDFSize pageSize = document.GetReader().GetPageSize(pageNumber);
            Size displaySize = pageViews[pageNumber].GetPageSize();
            // The PDF point is scaled to pixels on the resized page, y is flipped from bottom-up,
            // and half the client size is subtracted so the point lands at the centre.
            int x = (int)(pdfPoint.X / pageSize.Width * displaySize.Width + 0.5) - this.ClientSize.Width / 2;
            int y = (int)((1d - pdfPoint.Y / pageSize.Height) * displaySize.Height + 0.5) - this.ClientSize.Height / 2;

            Point scroll = default(Point);
            scroll.X = x + pageViews[pageNumber].GetPageOrigin().X;
            Size size = GetContentSize();
            // The offset is capped at the largest scroll that still fills the client area. It is
            // not capped below at zero.
            if (scroll.X > size.Width - this.ClientRectangle.Width)
            {
                scroll.X = size.Width - this.ClientRectangle.Width;
            }
            scroll.Y = y + pageViews[pageNumber].GetPageOrigin().Y;
            if (scroll.Y > size.Height - this.ClientRectangle.Height)
            {
                scroll.Y = size.Height - this.ClientRectangle.Height;
            }
            ScrollPosition = scroll;

            LayoutPages(PageViewer.ViewChangeKind.Resized);
            this.Refresh();

            if (layoutChanged != null)
            {
                layoutChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Zooms so that a rectangle in PDF page space fills the client area, and scrolls its
        /// corner into view. This switches ZoomMode to Custom and can change the current page.
        /// </summary>
        public void ZoomToPDFRectangle(int pageNumber, PDFRectangle rectangle)
        {
            ZoomMode = PDFZoomMode.Custom;

            // Converts the rectangle from points (1/72 inch) to pixels at 100% zoom. For
            // example, 144 pt at 96 dpi gives 192 px.
            int width = (int)(rectangle.Width * dpiX / 72d + 0.5);
            int height = (int)(rectangle.Height * dpiY / 72d + 0.5);
            // On pages turned by 90 or 270 degrees the rectangle is shown on its side, so its
            // pixel width and height are swapped.
            PDFPageRotation rotation = document.Pages[pageNumber].Rotation;
            if (rotation == PDFPageRotation.Rotate90Degrees || rotation == PDFPageRotation.Rotate270Degrees)
            {
                int swap = width;
                width = height;
                height = swap;
            }

            // The smaller of the two ratios makes the whole rectangle fit. Client 800x600 and
            // rectangle 400x150 px give ratios 2 and 4, so the zoom becomes 200%.
            double scaleX = this.ClientRectangle.Width * 1f / width;
            double scaleY = this.ClientRectangle.Height * 1f / height;
            double scale = Math.Min(scaleX, scaleY);
            zoomPercent = 100d * scale;
            // The zoom is kept between 1% and 10000%.
            if (zoomPercent < 1d)
            {
                zoomPercent = 1d;
            }
            if (zoomPercent > 10000d)
            {
                zoomPercent = 10000d;
            }

            if (layoutChanged != null)
            {
                layoutChanged(this, new EventArgs());
            }

            // The rectangle is converted to the page's display space, whose top-left corner is the
            // point the scroll below targets.
            DisplayRectangle displayRectangle = document.Pages[pageNumber].ToDisplayRectangle(rectangle);
            double top = displayRectangle.Top;
            double left = displayRectangle.Left;
            PDFSize pageSize = document.GetReader().GetPageSize(pageNumber);

            // The page index is set directly, and pageChanged waits until the scroll is final.
            bool pageIndexChanged = currentPageIndex != pageNumber;
            currentPageIndex = pageNumber;

            contentSize = new Size(0, 0);
            UpdateScrollRange(GetContentSize());
            LayoutPages(PageViewer.ViewChangeKind.Scrolled);

            // The current offset is kept and negated, then the position is zeroed before the page
            // origin is read and added, as in EnsurePageVisible.
            Point scroll = ScrollPosition;
            scroll.X = -scroll.X;
            scroll.Y = -scroll.Y;
            ScrollPosition = new Point(0, 0);
            Point pageOrigin = pageViews[pageNumber].GetPageOrigin();
            Size displaySize = pageViews[pageNumber].GetPageSize();
            scroll.X = scroll.X + pageOrigin.X + (int)(displaySize.Width * left / pageSize.Width + 0.5);
            scroll.Y = scroll.Y + pageOrigin.Y + (int)(displaySize.Height * top / pageSize.Height + 0.5);
            ScrollPosition = scroll;

            LayoutPages(PageViewer.ViewChangeKind.Resized);

            if (pageIndexChanged && pageChanged != null)
            {
                pageChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the cached size of the laid-out content. An empty size means the cache is stale,
        /// which is why zoom and page changes assign Size(0, 0) before calling this.
        /// </summary>
        private Size GetContentSize()
        {
            if (contentSize.IsEmpty)
            {
                contentSize = CalculateContentSize();
            }

            return contentSize;
        }

        /// <summary>
        /// Returns where the content starts in client coordinates. Along an axis where the content
        /// fits, it is centred. A client width of 1000 with content 800 wide shifts x by 100.
        /// </summary>
        private Point GetContentOrigin()
        {
            Point origin = ScrollPosition;
            Size size = GetContentSize();
            if (this.ClientRectangle.Width >= size.Width)
            {
                origin.X = (this.ClientRectangle.Width - size.Width) / 2 + origin.X;
            }
            if (this.ClientRectangle.Height >= size.Height)
            {
                origin.Y = (this.ClientRectangle.Height - size.Height) / 2 + origin.Y;
            }

            return origin;
        }

        #endregion


        #region Rendering

        /// <summary>
        /// Chooses how rendering progress is shown. Painting compares it with
        /// RectangularProgressBar using &gt;=, so that value and any later ones draw the bar.
        /// </summary>
        [Category("Display")]
        [DefaultValue(PDFRenderingProgressDisplayMode.RectangularProgressBar)]
        [Description("The page rendering progress mode.")]
        public PDFRenderingProgressDisplayMode RenderingProgressDisplay
        {
            get
            {
                return progressDisplayMode;
            }
            set
            {
                progressDisplayMode = value;
            }
        }

        /// <summary>
        /// Fill colour for the progress bar cells. Empty, the default, selects a built-in set of
        /// five shades.
        /// </summary>
        [Category("Display")]
        [Description("The page rendering progress bar color.")]
        [DefaultValue(typeof(Color), "Empty")]
        public Color RenderingProgressColor
        {
            get
            {
                return progressColor;
            }
            set
            {
                progressColor = value;
            }
        }

        /// <summary>
        /// Stops RenderView and the repaint in EnsurePageVisible until EndContentUpdate. The flag
        /// is a plain bool, so calls do not nest: one End call clears it.
        /// </summary>
        public void BeginContentUpdate()
        {
            isUpdating = true;
        }

        public void EndContentUpdate()
        {
            isUpdating = false;
            this.Refresh();
        }

        /// <summary>
        /// One-shot timer: it stops itself, then re-lays out the pages and repaints once.
        /// </summary>
        private void scrollTimer_Tick(object sender, EventArgs e)
        {
            scrollTimer.Stop();
            LayoutPages(PageViewer.ViewChangeKind.Resized);
            this.Refresh();
        }

        /// <summary>
        /// Each tick draws the progress bar directly over the control while a render is in progress
        /// (hoverIndex &gt;= 0). Each draw advances the animation by one cell.
        /// </summary>
        private void progressTimer_Tick(object sender, EventArgs e)
        {
            if (!this.IsDisposed && hoverIndex >= 0 && progressDisplayMode >= PDFRenderingProgressDisplayMode.RectangularProgressBar)
            {
                using (System.Drawing.Graphics graphics = this.CreateGraphics())
                {
                    DrawProgressBar(graphics);
                }
            }
        }

        /// <summary>
        /// Annotation and content changes repaint at once through a graphics object for the
        /// control, outside the normal paint cycle.
        /// </summary>
        private void OnAnnotationsChanged(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                using (System.Drawing.Graphics graphics = this.CreateGraphics())
                {
                    RenderView(graphics, false);
                }
            }
        }

        private void OnContentChanged(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                using (System.Drawing.Graphics graphics = this.CreateGraphics())
                {
                    RenderView(graphics, false);
                }
            }
        }

        /// <summary>
        /// Setting hoverIndex to 0 starts the progress animation, and the timer then advances it.
        /// </summary>
        private void OnPageRenderStarted(object sender, EventArgs e)
        {
            hoverIndex = 0;
            progressTimer.Start();
        }

        private void OnRenderStateChanged(object sender, EventArgs e)
        {
            // The sender carries the kind of render that changed. Any kind other than
            // "annotations" ends the progress animation before the view is repainted.
            string renderKind = sender as string;
            if (renderKind != "annotations")
            {
                hoverIndex = -1;
                progressTimer.Stop();
            }

            if (!this.IsDisposed)
            {
                using (System.Drawing.Graphics graphics = this.CreateGraphics())
                {
                    RenderView(graphics, false);
                }
            }
        }

        /// <summary>
        /// Normal paints pass fullPaint = true. The event-driven repaints in this file pass false.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            RenderView(e.Graphics, true);
            base.OnPaint(e);
        }

        /// <summary>
        /// Leaving this empty stops the base class from clearing the surface before the buffered
        /// frame is drawn, which would make the view flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The background is painted together with the pages in RenderView.
        }

        /// <summary>
        /// Builds the whole frame in an off-screen bitmap and copies it to the screen in one call.
        /// Nothing is drawn while updates are suspended or when the client area has zero width or
        /// height, since a zero-size bitmap cannot be created.
        /// </summary>
        private void RenderView(System.Drawing.Graphics graphics, bool fullPaint)
        {
            if (isUpdating)
            {
                return;
            }
            if (this.ClientSize.Width == 0 || this.ClientSize.Height == 0)
            {
                return;
            }

            try
            {
                using (Bitmap buffer = new Bitmap(this.ClientSize.Width, this.ClientSize.Height))
                {
                    using (System.Drawing.Graphics bufferGraphics = System.Drawing.Graphics.FromImage(buffer))
                    {
                        // Layers go from bottom to top: back colour, background image, pages, the
                        // shape being drawn, then the progress bar.
                        bufferGraphics.Clear(this.BackColor);

                        if (this.BackgroundImage != null)
                        {
                            int imageWidth = this.BackgroundImage.Width;
                            int imageHeight = this.BackgroundImage.Height;

                            switch (this.BackgroundImageLayout)
                            {
                                case ImageLayout.Tile:
                                    {
                                        // One extra column and row cover a partial tile at the
                                        // edge. A 500 px client with 200 px tiles gives 3 columns.
                                        int columns = this.ClientSize.Width / imageWidth + 1;
                                        int rows = this.ClientSize.Height / imageHeight + 1;
                                        for (int column = 0; column < columns; column++)
                                        {
                                            for (int row = 0; row < rows; row++)
                                            {
                                                bufferGraphics.DrawImage(this.BackgroundImage, column * imageWidth, row * imageHeight, imageWidth, imageHeight);
                                            }
                                        }
                                        break;
                                    }
                                case ImageLayout.Center:
                                    bufferGraphics.DrawImage(this.BackgroundImage, (this.ClientSize.Width - imageWidth) / 2, (this.ClientSize.Height - imageHeight) / 2);
                                    break;
                                case ImageLayout.Stretch:
                                // Zoom is drawn the same as Stretch, filling the client area
                                // without keeping the image's aspect ratio.
                                case ImageLayout.Zoom:
                                    bufferGraphics.DrawImage(this.BackgroundImage, 0, 0, this.ClientSize.Width, this.ClientSize.Height);
                                    break;
                                default:
                                    // Any other layout draws the image at its own size from
                                    // AutoScrollPosition.
                                    bufferGraphics.DrawImage(this.BackgroundImage, this.AutoScrollPosition.X, this.AutoScrollPosition.Y, imageWidth, imageHeight);
                                    break;
                            }
                        }

                        RenderPages(bufferGraphics, fullPaint);

                        if (activeDrawTool != null)
                        {
                            activeDrawTool.Draw(bufferGraphics);
                        }

                        if (hoverIndex >= 0 && progressDisplayMode >= PDFRenderingProgressDisplayMode.RectangularProgressBar)
                        {
                            DrawProgressBar(bufferGraphics);
                        }
                    }

                    graphics.DrawImage(buffer, 0, 0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws every page in multi-page layouts, or just the current page in single-page layout.
        /// Each page view gets the current colours, selection, search results and work mode.
        /// </summary>
        private void RenderPages(System.Drawing.Graphics graphics, bool fullPaint)
        {
            if (document != null && pageViews.Count > 0)
            {
                int first = 0;
                int last = document.PageCount;
                if (GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage)
                {
                    first = PageNumber;
                    // With no pages, last stays 0 and the loop draws nothing.
                    if (last > 0)
                    {
                        last = PageNumber + 1;
                    }
                }

                for (int i = first; i < last; i++)
                {
                    PDFTextSelection pageSelection = null;
                    // The text selection is passed only to the page view whose Page is the same
                    // object as the selection's page.
                    if (textSelection != null && ReferenceEquals(textSelection.Page, pageViews[i].Page))
                    {
                        pageSelection = textSelection;
                    }

                    PDFSearchTextResultCollection pageResults = searchResults != null ? searchResults[i] : null;

                    // The current page gets the active border colour. Guides off passes a
                    // transparent field highlight.
                    pageViews[i].DrawPage(graphics, this.ClientSize, columnCount, renderOffsetY,
                        i == currentPageIndex ? activePageBorderColorValue : backgroundColor,
                        annotationsShown, selectedAnnotationHighlighted ? SelectedAnnotation : null,
                        guidesShown ? fieldHighlightColor : Color.Transparent, annotationColors, accentColor,
                        pageSelection, selectionColor, borderHighlightColor, pageResults, searchHighlightColors,
                        currentSearchPage, currentSearchIndex, workMode);
                }
            }
        }

        /// <summary>
        /// Draws a centred box of 20 outlined cells, each 8x16 px and 13 px apart, giving 4 + 20 *
        /// 13 = 264 px of width. Five neighbouring cells, starting at hoverIndex, are filled to
        /// form a moving highlight.
        /// </summary>
        private void DrawProgressBar(System.Drawing.Graphics graphics)
        {
            int left = (this.ClientSize.Width - 264) / 2;
            int top = (this.ClientSize.Height - 24) / 2;
            graphics.FillRectangle(Brushes.White, left, top, 264, 25);

            int cellWidth = 8;
            int cellHeight = 16;
            for (int i = 0; i < 20; i++)
            {
                graphics.DrawRectangle(Pens.Black, left + 4 + i * (cellWidth + 5), top + 4, cellWidth, cellHeight);
            }

            Color[] colors;
            if (progressColor.IsEmpty)
            {
                colors = new Color[]
                {
                    Color.FromArgb(255, 218, 218),
                    Color.FromArgb(255, 166, 166),
                    Color.FromArgb(255, 115, 115),
                    Color.FromArgb(255, 77, 77),
                    Color.FromArgb(255, 0, 0)
                };
            }
            else
            {
                colors = new Color[] { progressColor, progressColor, progressColor, progressColor, progressColor };
            }

            for (int i = 0; i < colors.Length; i++)
            {
                // Cells past the last one wrap to the start. With hoverIndex 18, cells 18, 19, 0,
                // 1 and 2 are filled.
                int cell = i + hoverIndex;
                if (cell >= 20)
                {
                    cell -= 20;
                }

                using (SolidBrush brush = new SolidBrush(colors[i]))
                {
                    graphics.FillRectangle(brush, left + 4 + cell * (cellWidth + 5) + 1, top + 4 + 1, cellWidth - 1, cellHeight - 1);
                }
            }

            // Every call advances the highlight by one cell and wraps it after 20, so repaints as
            // well as timer ticks move the animation along.
            hoverIndex++;
            if (hoverIndex >= 20)
            {
                hoverIndex = 0;
            }
        }

        #endregion
    }
}
