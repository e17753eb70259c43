/*
 * Maps screen points to pages and annotations, keeps the per-page viewer list aligned with the
 * document's page collection, and exposes the control's events and designer properties. Hit
 * testing first checks a point against each page's display origin and size, and against annotation
 * rectangles offset by that origin. Only then are annotation shapes tested in PDF coordinates.
 * HandlePageCollectionChanged mirrors each add, insert, move and remove of document pages in
 * pageViews. Depending on the change, it then clears the cached contentSize, updates the scroll
 * range and lays the pages out again. Events use lock-free add and remove accessors over private
 * delegate fields, and most properties read or write a single backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace GARSALIX.Components.PDFView4NET{
    public partial class PDFPageView : UserControl {
        /// <summary>
        /// Returns the index into pageViews of the page under location, or -1 when no page is hit.
        /// Edges count as inside: with origin (10,20) and size 100x200, the point (110,220) is
        /// still on the page. When includeAnnotations is true, an annotation rectangle that reaches
        /// past its page's edge also counts as a hit on that page.
        /// </summary>
        private int GetPageAtPoint(Point location, bool includeAnnotations)
        {
            int result = -1;
            // In single-page layout only the current page is tested, and the bound check keeps
            // currentPageIndex from indexing past the viewer list.
            if (GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage)
            {
                if ((this.currentPageIndex < this.pageViews.Count) && (this.pageViews[this.currentPageIndex].GetPageOrigin().X <= location.X))
                {
                    if (this.pageViews[this.currentPageIndex].GetPageOrigin().Y <= location.Y)
                    {
                        if (location.X <= (this.pageViews[this.currentPageIndex].GetPageOrigin().X + this.pageViews[this.currentPageIndex].GetPageSize().Width))
                        {
                            if (location.Y <= (this.pageViews[this.currentPageIndex].GetPageOrigin().Y + this.pageViews[this.currentPageIndex].GetPageSize().Height))
                            {
                                result = this.currentPageIndex;
                            }
                        }
                    }
                }
                // In single-page layout no other page and no annotation is tested, so
                // includeAnnotations has no effect here.
                return result;
            }
            // Other layouts scan the viewers in list order and return the first page hit, so where
            // rectangles overlap the lower index wins.
            int index = 0;
            while (index < this.pageViews.Count)
            {
                // Viewers without a page bitmap are skipped entirely, including their annotations.
                if (this.pageViews[index].GetPageBitmap() != null)
                {
                    if ((this.pageViews[index].GetPageOrigin().X <= location.X) && (this.pageViews[index].GetPageOrigin().Y <= location.Y))
                    {
                        if (location.X <= (this.pageViews[index].GetPageOrigin().X + this.pageViews[index].GetPageSize().Width))
                        {
                            if (location.Y <= (this.pageViews[index].GetPageOrigin().Y + this.pageViews[index].GetPageSize().Height))
                            {
                                result = index;
                                return result;
                            }
                        }
                    }
                    // The page rectangle missed, so annotation rectangles are tried next; they can
                    // make this page the result even when the point lies outside the page itself.
                    if (includeAnnotations)
                    {
                        List<AnnotationRendering.AnnotationView> list = this.pageViews[index].GetAnnotationViews();
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Annotation locations are relative to the page origin: an annotation
                            // at (5,5) on a page at (100,300) covers the area starting at
                            // (105,305).
                            Point point = new Point(this.pageViews[index].GetPageOrigin().X + list[i].GetLocation().X, this.pageViews[index].GetPageOrigin().Y + list[i].GetLocation().Y);
                            if (point.X <= location.X && point.Y <= location.Y)
                            {
                                if (location.X <= (point.X + list[i].GetSize().Width))
                                {
                                    if (location.Y <= (point.Y + list[i].GetSize().Height))
                                    {
                                        result = index;
                                        // Pushing index to Count and breaking ends both loops,
                                        // because the outer increment then makes index Count + 1,
                                        // which fails the while test.
                                        index = this.pageViews.Count;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                index++;
            }
            return result;
        }

        /// <summary>
        /// Hit test in which locked link annotations never count; it is HitTestAnnotation with
        /// allowLockedLinks set to false.
        /// </summary>
        private AnnotationRendering.AnnotationView FindAnnotation(int pageIndex, Point location, bool interactiveOnly)
        {
            return this.HitTestAnnotation(pageIndex, location, interactiveOnly, false);
        }

        /// <summary>
        /// Returns the annotation view at location on the given page, or null. Candidates are first
        /// filtered by their display rectangle. Free text annotations then win on the rectangle
        /// alone, while other kinds must also pass the annotation's own HitTest in PDF coordinates.
        /// pageIndex must be a valid index into pageViews, as it is not range-checked here.
        /// </summary>
        private AnnotationRendering.AnnotationView HitTestAnnotation(int pageIndex, Point location, bool interactiveOnly, bool allowLockedLinks)
        {
            // With annotations switched off nothing can be hit, whatever the other arguments are.
            if (!ShowAnnotations)
                return null;
            List<AnnotationRendering.AnnotationView> list = new List<AnnotationRendering.AnnotationView>();
            List<AnnotationRendering.AnnotationView> list2 = this.pageViews[pageIndex].GetAnnotationViews();
            // Walking backwards and inserting at the front keeps the hits in the same order as
            // GetAnnotationViews, so the later loops that scan from the end test the last-listed
            // annotations first.
            for (int i = list2.Count - 1; i >= 0; i--)
            {
                Point point = new Point(this.pageViews[pageIndex].GetPageOrigin().X + list2[i].GetLocation().X, this.pageViews[pageIndex].GetPageOrigin().Y + list2[i].GetLocation().Y);
                if (((point.X <= location.X) && (point.Y <= location.Y)) && ((location.X <= (point.X + list2[i].GetSize().Width)) && (location.Y <= (point.Y + list2[i].GetSize().Height))))
                {
                    list.Insert(0, list2[i]);
                }
            }
            int count = list.Count;
            GARSALIX.Components.PDFView4NET.Annotations.PDFFreeTextAnnotation freeTextAnnotation;
            // Free text annotations are chosen before any other kind under the point, even one
            // listed after them, and they need no shape test.
            for (int j = count - 1; j >= 0; j--)
            {
                freeTextAnnotation = list[j].Annotation as Annotations.PDFFreeTextAnnotation;
                if (freeTextAnnotation != null)
                {
                    Annotations.PDFAnnotationFlags pdfAnnotationFlags = freeTextAnnotation.Flags;
                    if (interactiveOnly)
                    {
                        // Each term masks one flag and compares the result with that flag, so it
                        // is true only when that bit is set; any one of the four excludes the
                        // annotation when interactiveOnly is true.
                        if ((Annotations.PDFAnnotationFlags.Hidden
                            & pdfAnnotationFlags) == Annotations.PDFAnnotationFlags.Hidden || (Annotations.PDFAnnotationFlags.NoView
                            & pdfAnnotationFlags) == Annotations.PDFAnnotationFlags.NoView || (Annotations.PDFAnnotationFlags.ReadOnly
                            & pdfAnnotationFlags) == Annotations.PDFAnnotationFlags.ReadOnly || (Annotations.PDFAnnotationFlags.Locked
                            & pdfAnnotationFlags) == Annotations.PDFAnnotationFlags.Locked)
                        {
                            freeTextAnnotation = null;
                        }
                    }
                }
                if (freeTextAnnotation != null)
                {
                    return list[j];
                }
            }
            // Converted once here because every remaining candidate is tested against the same PDF
            // point.
            PDFPoint pdfPoint = this.pageViews[pageIndex].DisplayToPdfPoint(location);
            for (int k = list.Count - 1; k >= 0; k--)
            {
                Annotations.PDFAnnotationFlags pdfAnnotationFlags2 = list[k].Annotation.Flags;
                // Precedence groups this as: no interactive filter, or none of the four flags and
                // not a Popup, or (allowLockedLinks and a Locked Link). The locked-link branch
                // does not look at Hidden or NoView. Only after that is HitTest consulted, so a
                // point inside the rectangle but outside the shape falls through to the next
                // candidate.
                if ((!interactiveOnly || ((Annotations.PDFAnnotationFlags.Hidden
                           & pdfAnnotationFlags2) != Annotations.PDFAnnotationFlags.Hidden && (Annotations.PDFAnnotationFlags.NoView
                           & pdfAnnotationFlags2) != Annotations.PDFAnnotationFlags.NoView && (Annotations.PDFAnnotationFlags.ReadOnly
                           & pdfAnnotationFlags2) != Annotations.PDFAnnotationFlags.ReadOnly && (Annotations.PDFAnnotationFlags.Locked
                           & pdfAnnotationFlags2) != Annotations.PDFAnnotationFlags.Locked && list[k].Annotation.Type != Annotations.PDFAnnotationType.Popup || (allowLockedLinks && (Annotations.PDFAnnotationFlags.Locked
                           & pdfAnnotationFlags2) == Annotations.PDFAnnotationFlags.Locked && list[k].Annotation.Type == Annotations.PDFAnnotationType.Link))) && list[k].Annotation.HitTest(pdfPoint.X, pdfPoint.Y))
                {
                    return list[k];
                }
            }
            // Null when nothing under the point passes both the flag filter and the shape test.
            return null;
        }
        /// <summary>
        /// Keeps pageViews in step with the document's page collection so that entry i stays the
        /// viewer for document page i. Each if handles one ChangeType, and item updates for
        /// properties other than rotation do nothing here.
        /// </summary>
        internal void HandlePageCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFPage> e)
        {
            if (e.ChangeType == ChangeType.Add || e.ChangeType == ChangeType.Insert)
            {
                // The viewer goes in at e.Position so that later viewers shift up by one, matching
                // the shifted page indexes in the document.
                this.pageViews.Insert(e.Position, new AnnotationRendering.PageViewer(e.NewItem, this));
                // Stored search results are discarded because their page indexes may no longer
                // match after the insert.
                if (this.searchResults != null)
                {
                    this.searchResults = null;
                }
                // The cached content size is emptied before GetContentSize supplies the new scroll
                // range; the same pair recurs in the rotation and remove branches.
                this.contentSize = new Size();
                this.UpdateScrollRange(this.GetContentSize());
                this.pageViews[e.Position].SetUsingPreviewBitmap(false);
            }
            // Rotation changes arrive as an ItemUpdate whose ChangedProperty begins with
            // "Rotation".
            if ((e.ChangeType == ChangeType.ItemUpdate) && e.ChangedProperty.StartsWith("Rotation"))
            {
                int.Parse(e.ChangedProperty.Substring(9));
                // The fit modes recompute zoomPercent from the rotated page size, while FitZoom
                // and the other modes keep their current zoom. Page size is converted from points
                // to pixels at 96 per 72 and rounded by adding 0.5 before truncating, so 612 x 792
                // points gives 816 x 1056 pixels.
                if (this.zoomMode != PDFZoomMode.FitZoom)
                {
                    PDFSize size = this.document.GetReader().GetPageSize(this.document.Pages.IndexOf(e.OldItem));
                    double pageWidth = (double)((int)(((size.Width * 96.0)) / 72.0 + 0.5));
                    double pageHeight = (double)((int)(((size.Height * 96.0)) / 72.0 + 0.5));
                    // With a client width of 856 and horizontalMargin 20, widthScale is (856 - 40)
                    // / 816 = 1.0, so FitWidth yields 100 percent. FitVisible takes the smaller of
                    // the two scales.
                    double widthScale = (ClientRectangle.Width - (2 * this.horizontalMargin)) / pageWidth;
                    double heightScale = (ClientRectangle.Height - (2 * this.renderDpi)) / pageHeight;
                    if (this.zoomMode == PDFZoomMode.FitWidth)
                        zoomPercent = widthScale * 100;
                    if (this.zoomMode == PDFZoomMode.FitHeight)
                        zoomPercent = heightScale * 100;
                    if (this.zoomMode == PDFZoomMode.FitVisible)
                        zoomPercent = Math.Min(widthScale, heightScale) * 100;
                }
                contentSize = new Size();
                UpdateScrollRange(GetContentSize());
                // The viewer at e.Position stops using its preview bitmap before LayoutPages runs
                // with the Resized kind.
                pageViews[e.Position].SetUsingPreviewBitmap(false);
                LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
            }
            // e.Position is the page's old slot, and the new slot is e.OldItem's index in the
            // document's page order. Example: for viewers A, B, C, D with B moving from 1 to 3,
            // removing index 1 gives A, C, D, and inserting at 3 gives A, C, D, B.
            if (e.ChangeType == ChangeType.Move)
            {
                int newIndex = this.document.Pages.IndexOf(e.OldItem);
                int position = e.Position;
                AnnotationRendering.PageViewer item = this.pageViews[position];
                this.pageViews.RemoveAt(position);
                this.pageViews.Insert(newIndex, item);
                this.LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
                // Refresh repaints at once instead of waiting for a later paint message.
                this.Refresh();
            }
            if (e.ChangeType == ChangeType.Remove)
            {
                // The viewer is disposed before it leaves the list, because the list holds the
                // only reference to it used here.
                this.pageViews[e.Position].Dispose();
                this.pageViews.RemoveAt(e.Position);
                // newPage starts at PageNumber and is clamped to PageCount - 1 when it would point
                // past the end. If PageNumber is 4, page 4 is removed and PageCount reads 4,
                // newPage becomes 3. A PageNumber below the removed position stays unchanged.
                int newPage = PageNumber;
                if (PageNumber == e.Position)
                {
                    if (PageNumber == this.Document.PageCount)
                    {
                        newPage = this.Document.PageCount - 1;
                    }
                }
                else if (PageNumber >= this.Document.PageCount)
                {
                    newPage = this.Document.PageCount - 1;
                }
                // currentPageIndex holds the clamped page while the scroll range is updated and
                // pages are laid out, and is set to 0 just before SetCurrentPage moves to newPage.
                this.currentPageIndex = newPage;
                contentSize = new Size();
                this.UpdateScrollRange(this.GetContentSize());
                this.LayoutPages(AnnotationRendering.PageViewer.ViewChangeKind.Resized);
                this.currentPageIndex = 0;
                this.SetCurrentPage(newPage);
            }
        }
        #region Dispose
        /// <summary>
        /// Detaches the tooltip's Popup and Draw handlers before the base class disposes the
        /// control. Removing a newly created delegate works because delegate equality compares
        /// target and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.pageToolTip.Popup -= new PopupEventHandler(this.pageToolTip_Popup);
            this.pageToolTip.Draw -= new DrawToolTipEventHandler(this.pageToolTip_Draw);
            base.Dispose(disposing);
        }
        #endregion 

        #region Events
        /// <summary>
        /// Each accessor is a lock-free update. It reads the field, builds the combined delegate,
        /// and CompareExchange stores it only if the field still holds the value that was read.
        /// Otherwise the loop retries with the newer value, so concurrent subscriptions are not
        /// lost. Subscribers are kept in pageChanged.
        /// </summary>
        public event EventHandler<EventArgs> PageNumberChanged
        {
            add
            {
                EventHandler<EventArgs> handler = this.pageChanged;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.pageChanged, (EventHandler<EventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            // Delegate.Remove drops the last matching subscription. Removing a handler that was
            // never added leaves the field unchanged, and the loop ends after one pass.
            remove
            {
                EventHandler<EventArgs> handler = this.pageChanged;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.pageChanged, (EventHandler<EventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Same lock-free pattern over workModeChangedHandler; the WorkMode setter raises it after
        /// the new mode is stored.
        /// </summary>
        public event EventHandler<EventArgs> WorkModeChanged
        {
            add
            {
                EventHandler<EventArgs> handler = this.workModeChangedHandler;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.workModeChangedHandler, (EventHandler<EventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<EventArgs> handler = this.workModeChangedHandler;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.workModeChangedHandler, (EventHandler<EventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Subscribers are kept in layoutChangedHandler, a field separate from the layoutChanged
        /// field behind ZoomChanged, so the two events hold independent subscriber lists.
        /// </summary>
        public event EventHandler<EventArgs> ZoomModeChanged
        {
            add
            {
                EventHandler<EventArgs> handler = this.layoutChangedHandler;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.layoutChangedHandler, (EventHandler<EventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<EventArgs> handler = this.layoutChangedHandler;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.layoutChangedHandler, (EventHandler<EventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors over layoutChanged.
        /// </summary>
        public event EventHandler<EventArgs> ZoomChanged
        {
            add
            {
                EventHandler<EventArgs> handler = this.layoutChanged;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.layoutChanged, (EventHandler<EventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<EventArgs> handler = this.layoutChanged;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.layoutChanged, (EventHandler<EventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors over pageClickHandler, a field of its own separate from
        /// the double-click handlers.
        /// </summary>
        public event EventHandler<PageClickEventArgs> PageClick
        {
            add
            {
                EventHandler<PageClickEventArgs> handler = this.pageClickHandler;
                EventHandler<PageClickEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<PageClickEventArgs>>(ref this.pageClickHandler, (EventHandler<PageClickEventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<PageClickEventArgs> handler = this.pageClickHandler;
                EventHandler<PageClickEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<PageClickEventArgs>>(ref this.pageClickHandler, (EventHandler<PageClickEventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Stored in pageDoubleClickHandler with the same retry loop.
        /// </summary>
        public event EventHandler<PageClickEventArgs> PageDoubleClick
        {
            add
            {
                EventHandler<PageClickEventArgs> handler = this.pageDoubleClickHandler;
                EventHandler<PageClickEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<PageClickEventArgs>>(ref this.pageDoubleClickHandler, (EventHandler<PageClickEventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<PageClickEventArgs> handler = this.pageDoubleClickHandler;
                EventHandler<PageClickEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<PageClickEventArgs>>(ref this.pageDoubleClickHandler, (EventHandler<PageClickEventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Stored in afterTextSelectHandler with the same retry loop.
        /// </summary>
        public event EventHandler<AfterTextSelectEventArgs> AfterTextSelect
        {
            add
            {
                EventHandler<AfterTextSelectEventArgs> handler = this.afterTextSelectHandler;
                EventHandler<AfterTextSelectEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<AfterTextSelectEventArgs>>(ref this.afterTextSelectHandler, (EventHandler<AfterTextSelectEventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<AfterTextSelectEventArgs> handler = this.afterTextSelectHandler;
                EventHandler<AfterTextSelectEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<AfterTextSelectEventArgs>>(ref this.afterTextSelectHandler, (EventHandler<AfterTextSelectEventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Stored in textSelectionClearedHandler with the same retry loop.
        /// </summary>
        public event EventHandler<EventArgs> TextSelectionCleared
        {
            add
            {
                EventHandler<EventArgs> handler = this.textSelectionClearedHandler;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.textSelectionClearedHandler, (EventHandler<EventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<EventArgs> handler = this.textSelectionClearedHandler;
                EventHandler<EventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.textSelectionClearedHandler, (EventHandler<EventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }
        /// <summary>
        /// Stored in pageRenderingErrorHandler; the loop repeats whenever another thread changed
        /// the field between the read and the swap.
        /// </summary>
        public event EventHandler<PageRenderingErrorEventArgs> PageRenderingError
        {
            add
            {
                EventHandler<PageRenderingErrorEventArgs> handler = this.pageRenderingErrorHandler;
                EventHandler<PageRenderingErrorEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<PageRenderingErrorEventArgs>>(ref this.pageRenderingErrorHandler, (EventHandler<PageRenderingErrorEventArgs>)System.Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<PageRenderingErrorEventArgs> handler = this.pageRenderingErrorHandler;
                EventHandler<PageRenderingErrorEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<PageRenderingErrorEventArgs>>(ref this.pageRenderingErrorHandler, (EventHandler<PageRenderingErrorEventArgs>)System.Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }
        #endregion 

        #region Properties
        /// <summary>
        /// Hidden from designer serialization, so a cursor chosen at design time is not written
        /// into form code. The setter also records the value in currentCursor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Cursor Cursor
        {
            get
            {
                return base.Cursor;
            }
            set
            {
                base.Cursor = value;
                this.currentCursor = value;
            }
        }

        /// <summary>
        /// Assigning the same instance does nothing. Otherwise the current document is released and
        /// this view is unregistered from its PDFPageViews before the field changes. The new
        /// document then registers the view and is initialized, while assigning null only releases
        /// and unregisters.
        /// </summary>
        [Description("The document displayed in the control"), Category("PDF"), DefaultValue((string) null)]
        public PDFDocument Document
        {
            get
            {
                return this.document;
            }
            set
            {
                if (this.document != value)
                {
                    this.ReleaseDocument();
                    if (this.document != null)
                    {
                        this.document.PDFPageViews.Remove(this);
                    }
                    this.document = value;
                    if (this.document != null)
                    {
                        this.document.PDFPageViews.Add(this);
                        this.InitializeDocument();
                    }
                }
            }
        }

        /// <summary>
        /// Changing the mode ends any drawing in progress. A polygon or polyline with more than one
        /// point becomes an annotation, and the draw tool is dropped in every case. Setting the
        /// current mode again does nothing and raises no event.
        /// </summary>
        [Browsable(false)]
        public UserInteractiveWorkMode WorkMode
        {
            get
            {
                return this.workMode;
            }
            set
            {
                if (value != this.workMode)
                {
                    if (this.activeDrawTool != null)
                    {
                        // The polygon is closed by repeating its first point, so points A, B, C
                        // become A, B, C, A before the annotation is created; a lone point is
                        // discarded.
                        if (this.workMode == UserInteractiveWorkMode.AddPolygonAnnotation && (this.activeDrawTool.Points.Count > 1))
                        {
                            this.activeDrawTool.Points.Add(this.activeDrawTool.Points[0]);
                            this.CreatePolygonAnnotation(this.activeDrawTool.Points);
                        }
                        if (this.workMode == UserInteractiveWorkMode.AddPolylineAnnotation && (this.activeDrawTool.Points.Count > 1))
                        {
                            this.CreatePolylineAnnotation(this.activeDrawTool.Points);
                        }
                        this.activeDrawTool = null;
                    }
                    this.workMode = value;
                    // Raised only after workMode holds the new value, so handlers reading WorkMode
                    // see the new mode.
                    if (this.workModeChangedHandler != null)
                    {
                        this.workModeChangedHandler(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Returns the dictionary itself, not a copy, so changes made through it reach the control;
        /// the setter accepts null without a check.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, string> SubstituteFonts
        {
            get
            {
                return this.customSettings;
            }
            set
            {
                this.customSettings = value;
            }
        }

        [DefaultValue(typeof(Color), "Red"), Browsable(true), Category("PDF Annotations"), Description("Default color for drawing the border of rectangle annotations")]
        public Color DefaultRectangleAnnotationBorderColor
        {
            get
            {
                return this.defaultRectangleBorderColor;
            }
            set
            {
                this.defaultRectangleBorderColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Transparent"), Description("Default color for drawing the interior of rectangle annotations"), Category("PDF Annotations"), Browsable(true)]
        public Color DefaultRectangleAnnotationInteriorColor
        {
            get
            {
                return this.defaultRectangleInteriorColor;
            }
            set
            {
                this.defaultRectangleInteriorColor = value;
            }
        }

        /// <summary>
        /// Zero and negative widths throw ArgumentOutOfRangeException, while fractional values such
        /// as 0.5 are accepted.
        /// </summary>
        [Description("Default pen width for drawing the border of rectangle annotations"), Category("PDF Annotations"), DefaultValue(1f), Browsable(true)]
        public double DefaultRectangleAnnotationBorderWidth
        {
            get
            {
                return this.defaultRectangleBorderWidth;
            }
            set
            {
                if (value <= 0.0)
                {
                    throw new ArgumentOutOfRangeException("DefaultRectangleAnnotationBorderWidth", value, "DefaultRectangleAnnotationBorderWidth cannot be less than zero.");
                }
                this.defaultRectangleBorderWidth = value;
            }
        }

        [DefaultValue(typeof(Color), "Red"), Category("PDF Annotations"), Description("Default color for drawing the border of ellipse annotations"), Browsable(true)]
        public Color DefaultEllipseAnnotationBorderColor
        {
            get
            {
                return this.defaultEllipseBorderColor;
            }
            set
            {
                this.defaultEllipseBorderColor = value;
            }
        }

        [Description("Default color for drawing the interior of ellipse annotations"), Browsable(true), Category("PDF Annotations"), DefaultValue(typeof(Color), "Transparent")]
        public Color DefaultEllipseAnnotationInteriorColor
        {
            get
            {
                return this.defaultEllipseInteriorColor;
            }
            set
            {
                this.defaultEllipseInteriorColor = value;
            }
        }

        /// <summary>
        /// Same rule as the rectangle width: any value stored through this setter is above zero.
        /// </summary>
        [Browsable(true), Category("PDF Annotations"), DefaultValue(1f), Description("Default pen width for drawing the border of ellipse annotations")]
        public double DefaultEllipseAnnotationBorderWidth
        {
            get
            {
                return this.defaultEllipseBorderWidth;
            }
            set
            {
                if (value <= 0.0)
                {
                    throw new ArgumentOutOfRangeException("DefaultEllipseAnnotationBorderWidth", value, "DefaultEllipseAnnotationBorderWidth cannot be less than zero.");
                }
                this.defaultEllipseBorderWidth = value;
            }
        }

        [Browsable(true), DefaultValue(typeof(Color), "Red"), Category("PDF Annotations"), Description("Default color for drawing ink annotations")]
        public Color DefaultInkAnnotationColor
        {
            get
            {
                return this.defaultInkColor;
            }
            set
            {
                this.defaultInkColor = value;
            }
        }

        /// <summary>
        /// Rejects 0 and negatives, so any ink width set here is positive.
        /// </summary>
        [DefaultValue(1f), Browsable(true), Category("PDF Annotations"), Description("Default pen width for drawing ink annotations")]
        public double DefaultInkAnnotationWidth
        {
            get
            {
                return this.defaultInkWidth;
            }
            set
            {
                if (value <= 0.0)
                {
                    throw new ArgumentOutOfRangeException("DefaultInkAnnotationWidth", value, "DefaultInkAnnotationWidth must be a positive value.");
                }
                this.defaultInkWidth = value;
            }
        }

        [DefaultValue(typeof(Color), "Yellow"), Description("Default color for drawing highlight annotations"), Browsable(true), Category("PDF Annotations")]
        public Color DefaultHighlightAnnotationColor
        {
            get
            {
                return this.defaultHighlightColor;
            }
            set
            {
                this.defaultHighlightColor = value;
            }
        }

        /// <summary>
        /// The scale and unit text is stored as given and is not parsed or checked here.
        /// </summary>
        [Category("PDF Annotations"), DefaultValue("1 pt = 1 pt"), Browsable(true), Description("Unit and scale for converting a PDF point")]
        public string DefaultMeasureAnnotationScaleAndUnit
        {
            get
            {
                return this.defaultLabel;
            }
            set
            {
                this.defaultLabel = value;
            }
        }

        /// <summary>
        /// The designer default is read as alpha, red, green, blue, so the default selection color
        /// is black at alpha 96 of 255 and the text stays visible beneath it.
        /// </summary>
        [Description("Color for text selection"), Category("PDF Text Selection"), DefaultValue(typeof(Color), "96, 0, 0, 0")]
        public Color TextSelectionColor
        {
            get
            {
                return this.selectionColor;
            }
            set
            {
                this.selectionColor = value;
            }
        }

        /// <summary>
        /// The default is yellow at alpha 96 of 255, in the same alpha-first format.
        /// </summary>
        [Description("Highlight color for search results"), Category("PDF Search"), DefaultValue(typeof(Color), "96, 255, 255, 0")]
        public Color SearchResultHighlightColor
        {
            get
            {
                return this.borderHighlightColor;
            }
            set
            {
                this.borderHighlightColor = value;
            }
        }

        [DefaultValue(true), Category("PDF"), Description("Enables scrolling of pages using the keyboard.")]
        public bool EnableKeyboardScroll
        {
            get
            {
                return this.autoScrollEnabled;
            }
            set
            {
                this.autoScrollEnabled = value;
            }
        }

        [Description("Enables repeated characters in textboxes by keeping pressed a key."), Category("PDF"), DefaultValue(true)]
        public bool EnableRepeatedKeys
        {
            get
            {
                return this.keyboardNavigationEnabled;
            }
            set
            {
                this.keyboardNavigationEnabled = value;
            }
        }

        [Description("Enables the cache of rendered pages."), Category("PDF"), DefaultValue(true)]
        public bool CacheRenderedPages
        {
            get
            {
                return this.renderedPageCacheEnabled;
            }
            set
            {
                this.renderedPageCacheEnabled = value;
            }
        }

        [Category("PDF"), Description("Enables the downscaling of large images in a PDF page."), DefaultValue(true)]
        public bool DownscaleLargeImages
        {
            get
            {
                return this.largeImageDownscalingEnabled;
            }
            set
            {
                this.largeImageDownscalingEnabled = value;
            }
        }

        [DefaultValue(false), Description("Enables the cache of rendered pages."), Category("PDF")]
        public bool RenderPageOnZoomOut
        {
            get
            {
                return this.isSelectionEnabled;
            }
            set
            {
                this.isSelectionEnabled = value;
            }
        }

        /// <summary>
        /// The value lives in backgroundColor, and setting it repaints the control immediately
        /// through Refresh.
        /// </summary>
        [DefaultValue(typeof(Color), "Black"), Category("PDF"), Browsable(true), Description("Border color of displayed pages")]
        public Color PageBorderColor
        {
            get
            {
                return this.backgroundColor;
            }
            set
            {
                this.backgroundColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Repaints at once like PageBorderColor, whereas the annotation default colors above
        /// trigger no repaint.
        /// </summary>
        [DefaultValue(typeof(Color), "Black"), Category("PDF"), Description("Border color of current page"), Browsable(true)]
        public Color ActivePageBorderColor
        {
            get
            {
                return this.activePageBorderColorValue;
            }
            set
            {
                this.activePageBorderColorValue = value;
                this.Refresh();
            }
        }
        #endregion 

        /// <summary>
        /// These overloads chain toward the three-argument form, with the range defaulting to
        /// CurrentPage and highlighting defaulting to AllResults.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Text.PDFPageSearchTextResultCollection SearchText(string text)
        {
            return this.SearchText(text, GARSALIX.Components.PDFView4NET.Text.PDFHighlightSearchResultsMode.AllResults);
        }

        /// <summary>
        /// Searches only the current page with the chosen highlight mode.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Text.PDFPageSearchTextResultCollection SearchText(string text, GARSALIX.Components.PDFView4NET.Text.PDFHighlightSearchResultsMode highlightMode)
        {
            return this.SearchText(text, GARSALIX.Components.PDFView4NET.Text.PDFSearchTextRange.CurrentPage, highlightMode);
        }

        /// <summary>
        /// Highlights every result found in the chosen range.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Text.PDFPageSearchTextResultCollection SearchText(string text, GARSALIX.Components.PDFView4NET.Text.PDFSearchTextRange searchRange)
        {
            return this.SearchText(text, searchRange, GARSALIX.Components.PDFView4NET.Text.PDFHighlightSearchResultsMode.AllResults);
        }
    }
}
