/*
 * Renders one PDF page for an interactive viewer, keeping a page bitmap, the parsed content-stream
 * operators and one view per annotation, and drawing them with selection, search highlights,
 * border and shadow onto a Graphics. UpdateView is the entry point: it converts the visible pixel
 * rectangle into page points, decides whether a new bitmap is needed, and then starts three
 * background jobs in order: content parsing, image rendering into the bitmap, and a worker thread
 * that rebuilds annotation appearances. Completion events are marshalled back to UI targets
 * through DispatchEvent and set RedrawPending. The Stop and Wait methods busy-wait on the workers'
 * flags, so they block the calling thread until the work ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Threading;

using PdfRendering;
using PdfRendering2;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Text;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;

namespace AnnotationRendering
{
	/// <summary>
	/// Holds the render state for a single page; one instance per page view, disposed when the page
	/// leaves the viewer.
	/// </summary>
	internal class PageViewer : IDisposable
	{
		/// <summary>
		/// Host view whose settings are read here: DownscaleLargeImages, RenderPageOnZoomOut and
		/// CacheRenderedPages.
		/// </summary>
		private PDFPageView pageView;

		private float dpiX;

		private float dpiY;

		/// <summary>
		/// Zoom in percent; every formula divides it by 100, so 100 means one page point per 1/72
		/// inch at the current dpi.
		/// </summary>
		private double zoom;

		private ContentStreamRenderer contentRenderer;

		private PdfPageRenderer pageRenderer;

		/// <summary>
		/// Resource cache shared with the content renderer and the annotation worker; ResetPage
		/// removes its keys from the document font cache before clearing it.
		/// </summary>
		private Hashtable resourceCache;

		/// <summary>
		/// Parsed content-stream operators handed to the content renderer and read by the page
		/// renderer; empty means the page still has to be parsed.
		/// </summary>
		private List<OperatorParser> operators;

		private PDFPage page;

		/// <summary>
		/// Set to ask the annotation worker to stop between steps; the worker checks it before each
		/// rebuild and each render.
		/// </summary>
		private volatile bool annotationCancelRequested;

		/// <summary>
		/// True whenever no annotation worker is active; CancelAnnotationThread spins until it is
		/// set again.
		/// </summary>
		private volatile bool annotationThreadIdle;

		/// <summary>
		/// Set when a render has completed or the current bitmap can simply be redrawn; while it is
		/// true UpdateView does not start a new render.
		/// </summary>
		internal volatile bool RedrawPending;

		/// <summary>
		/// Page area, in PDF points, that the current bitmap represents: the whole visible box for
		/// a preview bitmap, otherwise only the visible part.
		/// </summary>
		private PDFRectangle renderArea;

		/// <summary>
		/// True when the bitmap covers the whole page rather than only the visible region, so
		/// scrolling can reuse it.
		/// </summary>
		private bool usingPreviewBitmap;

		/// <summary>
		/// Page rectangle in control coordinates, as last passed to UpdateView.
		/// </summary>
		private Point pageOrigin;

		private Size pageSize;

		/// <summary>
		/// Rectangle where the bitmap is stretched when drawn; equals the page rectangle for a
		/// preview bitmap, the visible rectangle otherwise.
		/// </summary>
		private Point drawOrigin;

		private Size drawSize;

		/// <summary>
		/// Offset of the bitmap's top-left corner from the page origin; zero when the bitmap covers
		/// the whole page.
		/// </summary>
		private Point bitmapOffset;

		private PixelBuffer pageBitmap;

		/// <summary>
		/// Parallel to page.Annotations: index i here is the view of annotation i, which
		/// RefreshAnnotation relies on.
		/// </summary>
		private List<AnnotationView> annotationViews;

		private EventHandler<EventArgs> refreshed;

		private EventHandler<EventArgs> viewChanging;

		private EventHandler<EventArgs> renderCompleted;

		private EventHandler<EventArgs> imageRendered;

		/// <summary>
		/// Builds one AnnotationView per annotation in page order and starts with the worker marked
		/// idle, so an early CancelAnnotationThread returns at once.
		/// </summary>
		internal PageViewer(PDFPage pdfPage, PDFPageView pdfPageView)
		{
			page = pdfPage;
			pageView = pdfPageView;
			operators = new List<OperatorParser>();
			resourceCache = new Hashtable();
			annotationViews = new List<AnnotationView>();
			for (int i = 0; i < pdfPage.Annotations.Count; i++)
			{
				annotationViews.Add(new AnnotationView(pdfPage.Annotations[i], this));
			}
			annotationCancelRequested = false;
			annotationThreadIdle = true;
		}

		internal PDFPage Page
		{
			get
			{
				return page;
			}
		}

		internal void SetUsingPreviewBitmap(bool value)
		{
			usingPreviewBitmap = value;
		}

		internal Point GetPageOrigin()
		{
			return pageOrigin;
		}

		internal Size GetPageSize()
		{
			return pageSize;
		}

		internal PixelBuffer GetPageBitmap()
		{
			return pageBitmap;
		}

		internal List<AnnotationView> GetAnnotationViews()
		{
			return annotationViews;
		}

		internal void add_Refreshed(EventHandler<EventArgs> handler)
		{
			CombineHandler(ref refreshed, handler);
		}

		internal void remove_Refreshed(EventHandler<EventArgs> handler)
		{
			RemoveHandler(ref refreshed, handler);
		}

		internal void add_ViewChanging(EventHandler<EventArgs> handler)
		{
			CombineHandler(ref viewChanging, handler);
		}

		internal void remove_ViewChanging(EventHandler<EventArgs> handler)
		{
			RemoveHandler(ref viewChanging, handler);
		}

		internal void add_RenderCompleted(EventHandler<EventArgs> handler)
		{
			CombineHandler(ref renderCompleted, handler);
		}

		internal void remove_RenderCompleted(EventHandler<EventArgs> handler)
		{
			RemoveHandler(ref renderCompleted, handler);
		}

		internal void add_ImageRendered(EventHandler<EventArgs> handler)
		{
			CombineHandler(ref imageRendered, handler);
		}

		internal void remove_ImageRendered(EventHandler<EventArgs> handler)
		{
			RemoveHandler(ref imageRendered, handler);
		}

		/// <summary>
		/// Lock-free add: if another thread changed the field between the read and the
		/// CompareExchange, the exchange returns the new value and the loop retries with it, so no
		/// concurrent subscription is lost.
		/// </summary>
		private static void CombineHandler(ref EventHandler<EventArgs> field, EventHandler<EventArgs> handler)
		{
			EventHandler<EventArgs> current = field;
			EventHandler<EventArgs> previous;
			do
			{
				previous = current;
				EventHandler<EventArgs> combined = (EventHandler<EventArgs>)Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange(ref field, combined, previous);
			}
			while (current != previous);
		}

		/// <summary>
		/// Same retry loop as CombineHandler, using Delegate.Remove; removing a handler that is not
		/// subscribed leaves the field unchanged.
		/// </summary>
		private static void RemoveHandler(ref EventHandler<EventArgs> field, EventHandler<EventArgs> handler)
		{
			EventHandler<EventArgs> current = field;
			EventHandler<EventArgs> previous;
			do
			{
				previous = current;
				EventHandler<EventArgs> remaining = (EventHandler<EventArgs>)Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange(ref field, remaining, previous);
			}
			while (current != previous);
		}

		/// <summary>
		/// Parses the page only when no operators exist and no parse is running, so repeated calls
		/// after a completed parse reuse the cached operators.
		/// </summary>
		internal void StartContentRender(Hashtable fontCache)
		{
			bool running = contentRenderer != null ? contentRenderer.IsRunning : false;
			if (operators.Count == 0 && !running)
			{
				// The engine must have the page loaded before its dictionary's content bytes and
				// merged resources are read.
				page.Document.GetEngine().LoadPage(page.Document.Pages.IndexOf(page));
				byte[] content = PageGeometry.GetContentBytes(page.GetPageDictionary());
				PdfDictionary resources = PageGeometry.GetMergedResources(page.GetPageDictionary());
				operators = new List<OperatorParser>();
				// A fresh operator list is created and handed to the renderer, which runs
				// asynchronously; StartImageRender reads operators afterwards.
				contentRenderer = new ContentStreamRenderer(content, true, resources, fontCache, resourceCache, new PdfGraphicsState(), operators);
				contentRenderer.StartAsync();
			}
		}

		/// <summary>
		/// Blocks the caller by spinning until the renderer reports it has stopped; returns at once
		/// when no renderer was ever created.
		/// </summary>
		internal void StopContentRender()
		{
			if (contentRenderer != null)
			{
				contentRenderer.StopRequested = true;
				do
				{
				}
				while (contentRenderer.IsRunning);
			}
		}

		/// <summary>
		/// The page renderer and its event subscriptions are created once and reused for later
		/// renders; the downscale setting is refreshed each time.
		/// </summary>
		internal void StartImageRender()
		{
			if (pageRenderer == null)
			{
				pageRenderer = new PdfPageRenderer(operators, 1d, 0d, false, false);
				pageRenderer.AddRenderCompleted(new EventHandler<EventArgs>(OnRenderCompleted));
				pageRenderer.AddProgress(new EventHandler<EventArgs>(OnRenderProgress));
			}
			pageRenderer.DownscaleLargeImages = pageView.DownscaleLargeImages;
			// The target bitmap's resolution is scaled by zoom, e.g. a 96 dpi buffer at zoom 150
			// gives 96 * 150 / 100 = 144 dpi.
			Bitmap target = pageBitmap.CreateScaledBitmap(pageBitmap.GetBitmap().HorizontalResolution * zoom / 100d, pageBitmap.GetBitmap().VerticalResolution * zoom / 100d);
			// Renders only renderArea, in page points, taking the page rotation into account.
			pageRenderer.RenderAsync(renderArea.LLX, renderArea.LLY, renderArea.URX, renderArea.URY, (int)page.Rotation, target);
		}

		private void OnRenderProgress(object sender, EventArgs e)
		{
			DispatchEvent(imageRendered, sender, e);
		}

		/// <summary>
		/// Marks the bitmap ready for redraw before notifying listeners, so handlers that repaint
		/// see RedrawPending set; also used for annotation completion.
		/// </summary>
		private void OnRenderCompleted(object sender, EventArgs e)
		{
			RedrawPending = true;
			DispatchEvent(renderCompleted, sender, e);
		}

		/// <summary>
		/// Each subscriber is called separately: if its target is, for example, a control on
		/// another thread, the call is queued asynchronously with BeginInvoke, so the worker thread
		/// never blocks on the UI thread; otherwise it runs inline.
		/// </summary>
		private static void DispatchEvent(EventHandler<EventArgs> handlers, object sender, EventArgs e)
		{
			if (handlers != null)
			{
				foreach (EventHandler<EventArgs> handler in handlers.GetInvocationList())
				{
					ISynchronizeInvoke target = handler.Target as ISynchronizeInvoke;
					if (target != null && target.InvokeRequired)
					{
						target.BeginInvoke(handler, new object[] { sender, e });
					}
					else
					{
						handler(sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Like StopContentRender, it blocks until IsRendering turns false; it does not check
		/// whether a render is active before setting the flag.
		/// </summary>
		internal void StopImageRender()
		{
			if (pageRenderer != null)
			{
				pageRenderer.CancelRequested = true;
				do
				{
				}
				while (pageRenderer.IsRendering);
			}
		}

		/// <summary>
		/// Rebuilds and re-renders a single annotation synchronously on the calling thread at the
		/// current zoom and dpi; annotations not found, or added after construction beyond the view
		/// list, are ignored.
		/// </summary>
		internal void RefreshAnnotation(PDFAnnotation annotation)
		{
			int index = page.Annotations.IndexOf(annotation);
			if (index >= 0 && index < annotationViews.Count)
			{
				AnnotationView view = annotationViews[index];
				view.RebuildAppearance(page.Document.GetFontCache(), resourceCache, true);
				view.RenderBuffer(zoom, dpiX, dpiY, true);
				view.UpdateLocationAndSize(zoom, dpiX, dpiY);
				OnRenderCompleted("annotation", new EventArgs());
			}
		}

		/// <summary>
		/// Any running worker is cancelled and waited for first, then the flags are reset; idle is
		/// cleared before the thread starts so a cancel issued right away still waits for it.
		/// </summary>
		internal void StartAnnotationThread(Hashtable fontCache, Hashtable resources, double zoomFactor, bool rebuild)
		{
			CancelAnnotationThread();
			annotationCancelRequested = false;
			annotationThreadIdle = false;
			// The argument order here must match the positional unpacking in AnnotationWorker:
			// font cache, resources, zoom, rebuild.
			object[] arguments = new object[] { fontCache, resources, zoomFactor, rebuild };
			Thread worker = new Thread(new ParameterizedThreadStart(AnnotationWorker));
			worker.Start(arguments);
		}

		/// <summary>
		/// Runs on its own thread; it still marks itself idle and raises RenderCompleted after a
		/// cancel, so listeners are notified even for partial work.
		/// </summary>
		private void AnnotationWorker(object state)
		{
			object[] arguments = (object[])state;
			double zoomFactor = (double)arguments[2];
			bool rebuild = (bool)arguments[3];
			annotationThreadIdle = false;
			for (int i = 0; i < annotationViews.Count; i++)
			{
				if (annotationCancelRequested)
				{
					break;
				}
				annotationViews[i].RebuildAppearance((Hashtable)arguments[0], (Hashtable)arguments[1], false);
				if (annotationCancelRequested)
				{
					break;
				}
				annotationViews[i].RenderBuffer(zoomFactor, dpiX, dpiY, rebuild);
			}
			annotationThreadIdle = true;
			OnRenderCompleted("annotations", new EventArgs());
		}

		/// <summary>
		/// Spins until the worker reports idle. The flag stays set afterwards;
		/// StartAnnotationThread clears it before launching a new worker.
		/// </summary>
		internal void CancelAnnotationThread()
		{
			annotationCancelRequested = true;
			do
			{
			}
			while (!annotationThreadIdle);
			annotationCancelRequested = true;
		}

		/// <summary>
		/// Unlike StopImageRender, does nothing when no render is in progress.
		/// </summary>
		private void WaitForImageRender()
		{
			if (pageRenderer != null && pageRenderer.IsRendering)
			{
				pageRenderer.CancelRequested = true;
				do
				{
				}
				while (pageRenderer.IsRendering);
			}
		}

		private void WaitForContentRender()
		{
			if (contentRenderer != null && contentRenderer.IsRunning)
			{
				contentRenderer.StopRequested = true;
				do
				{
				}
				while (contentRenderer.IsRunning);
			}
		}

		/// <summary>
		/// The render is awaited before disposing so the bitmap is not released mid-render;
		/// renderArea is reset to an empty rectangle.
		/// </summary>
		private void ClearPageBitmap()
		{
			if (pageBitmap != null)
			{
				WaitForImageRender();
				pageBitmap.Dispose();
				pageBitmap = null;
			}
			renderArea = new PDFRectangle(0d, 0d, 0d, 0d);
			usingPreviewBitmap = false;
		}

		internal void UpdateView(Rectangle pageBounds, Rectangle visibleBounds, double newDpiX, double newDpiY, double newZoom, PageViewer.ViewChangeKind kind)
		{
			dpiX = (float)newDpiX;
			dpiY = (float)newDpiY;
			// Annotation buffers are re-rendered only when zooming in (or when a new bitmap is
			// created below); zooming out reuses them.
			bool rebuildAnnotations = zoom < newZoom;
			zoom = newZoom;
			// Converts pixel offsets to page points: e.g. a visible area 192 px below the page top
			// at 96 dpi and zoom 200 gives 192 * 72 / (96 * 2) = 72 points.
			double left = (visibleBounds.Left - pageBounds.Left) * 72 / (newDpiX * newZoom / 100d);
			double top = (visibleBounds.Top - pageBounds.Top) * 72 / (newDpiY * newZoom / 100d);
			double width = visibleBounds.Width * 72 / (newDpiX * newZoom / 100d);
			double height = visibleBounds.Height * 72 / (newDpiY * newZoom / 100d);
			// Maps the unrotated rectangle into the page's visible box according to its rotation,
			// giving the area to render.
			double[] box = PageGeometry.ComputeRotatedBox(left, top, width, height, page.GetVisibleBox(), (int)page.Rotation);
			PDFRectangle visibleArea = new PDFRectangle(box);
			drawOrigin = visibleBounds.Location;
			drawSize = visibleBounds.Size;
			pageOrigin = pageBounds.Location;
			pageSize = pageBounds.Size;
			switch (kind)
			{
			case PageViewer.ViewChangeKind.Resized:
				bitmapOffset = new Point(visibleBounds.X - pageBounds.X, visibleBounds.Y - pageBounds.Y);
				if (visibleBounds.Width != 0 && visibleBounds.Height != 0)
				{
					bool createBitmap = true;
					// An existing whole-page bitmap at least as large as the new page size is
					// reused and scaled down, unless the host asks to re-render on zoom out;
					// RedrawPending then suppresses a new render.
					if (usingPreviewBitmap && !pageView.RenderPageOnZoomOut && pageBounds.Width <= pageBitmap.Width && pageBounds.Height <= pageBitmap.Height)
					{
						createBitmap = false;
						RedrawPending = true;
						drawOrigin = pageBounds.Location;
						drawSize = pageBounds.Size;
						bitmapOffset = new Point(0, 0);
					}
					if (createBitmap)
					{
						usingPreviewBitmap = false;
						rebuildAnnotations = true;
						renderArea = visibleArea;
						int bitmapWidth = visibleBounds.Width;
						int bitmapHeight = visibleBounds.Height;
						// Pages under 3400 pixels in both directions get a whole-page bitmap
						// covering the visible box, so later scrolls need no re-render; larger
						// pages get a bitmap only for the visible region.
						if (pageBounds.Width < 3400 && pageBounds.Height < 3400)
						{
							bitmapWidth = pageBounds.Width;
							bitmapHeight = pageBounds.Height;
							usingPreviewBitmap = true;
							renderArea = new PDFRectangle(page.GetVisibleBox());
							drawOrigin = pageBounds.Location;
							drawSize = pageBounds.Size;
							bitmapOffset = new Point(0, 0);
						}
						if (pageBitmap != null)
						{
							WaitForImageRender();
							pageBitmap.Dispose();
						}
						pageBitmap = new PixelBuffer(bitmapWidth, bitmapHeight);
						pageBitmap.Fill(-1);
						// Cleared so the check after the switch starts rendering into the new
						// bitmap.
						RedrawPending = false;
					}
				}
				else
				{
					// An empty visible area means the page is off screen, so its bitmap is
					// released.
					ClearPageBitmap();
				}
				break;
			// A whole-page bitmap only needs repositioning; in either case RedrawPending is set
			// and no new render starts.
			case PageViewer.ViewChangeKind.Scrolled:
				if (visibleBounds.Width != 0 && visibleBounds.Height != 0)
				{
					if (usingPreviewBitmap)
					{
						drawOrigin = pageBounds.Location;
						drawSize = pageBounds.Size;
						bitmapOffset = new Point(0, 0);
					}
					RedrawPending = true;
				}
				else
				{
					ClearPageBitmap();
				}
				break;
			}
			// Rotated matches no case above, so for it only the geometry fields and the annotation
			// layout are updated.
			UpdateAnnotationLayout(newZoom, newDpiX, newDpiY);
			// The order matters: operators are parsed before the image renderer consumes them, and
			// annotations are rebuilt last. ViewChanging is raised directly on the calling thread.
			if (!RedrawPending && pageBitmap != null)
			{
				if (viewChanging != null)
				{
					viewChanging(this, new EventArgs());
				}
				StartContentRender(page.Document.GetFontCache());
				StartImageRender();
				StartAnnotationThread(page.Document.GetFontCache(), resourceCache, newZoom, rebuildAnnotations);
			}
			// With caching off, a page whose bitmap was released also drops its renderers and
			// parsed operators, so the next view starts from a fresh parse.
			if (pageBitmap == null && !pageView.CacheRenderedPages)
			{
				WaitForContentRender();
				contentRenderer = null;
				WaitForImageRender();
				pageRenderer = null;
				for (int i = 0; i < operators.Count; i++)
				{
					operators[i].Dispose();
				}
				operators.Clear();
				RedrawPending = false;
			}
		}

		private void UpdateAnnotationLayout(double zoomFactor, double horizontalDpi, double verticalDpi)
		{
			for (int i = 0; i < annotationViews.Count; i++)
			{
				annotationViews[i].UpdateLocationAndSize(zoomFactor, horizontalDpi, verticalDpi);
			}
		}

		/// <summary>
		/// Rounds to the nearest pixel: zoom 100, a 612-point width at 96 dpi gives 612 * 96 / 72 +
		/// 0.5 = 816.5, truncated to 816.
		/// </summary>
		internal Size ComputeScaledSize(double horizontalDpi, double verticalDpi, double zoomFactor)
		{
			int width = (int)(zoomFactor / 100d * Page.VisibleWidth * horizontalDpi / 72d + 0.5);
			int height = (int)(zoomFactor / 100d * Page.VisibleHeight * verticalDpi / 72d + 0.5);
			return new Size(width, height);
		}

		/// <summary>
		/// Paints in layers: page image with border and shadow, then annotations, text selection,
		/// search hits and, when the engine is unlicensed, a notice; nothing is drawn for an empty
		/// draw area.
		/// </summary>
		internal void DrawPage(Graphics graphics, Size clientSize, int shadowX, int shadowY, Color borderColor, bool drawAnnotations, AnnotationView selectedView, Color fieldColor, Dictionary<string, Color> fieldColors, Color requiredFieldColor, PDFTextSelection textSelection, Color selectionColor, Color searchColor, PDFSearchTextResultCollection searchResults, Dictionary<PDFSearchTextResult, Color> highlightedResults, int currentPageIndex, int currentResultIndex, UserInteractiveWorkMode workMode)
		{
			if (drawSize.Width != 0 && drawSize.Height != 0)
			{
				DrawPageImage(graphics, clientSize, shadowX, shadowY, borderColor);
				if (drawAnnotations)
				{
					DrawAnnotations(graphics, selectedView, fieldColor, fieldColors, requiredFieldColor, workMode);
				}
				DrawTextSelection(graphics, textSelection, selectionColor);
				DrawSearchResults(graphics, searchColor, searchResults, highlightedResults, currentPageIndex, currentResultIndex);
				if (!page.Document.GetEngine().IsLicensed())
				{
					DrawEvaluationNotice(graphics, pageOrigin.X + 15, pageOrigin.Y + 15);
				}
			}
		}

		private void DrawPageImage(Graphics graphics, Size clientSize, int shadowX, int shadowY, Color borderColor)
		{
			if (pageBitmap != null && pageBitmap.GetBitmap() != null)
			{
				// int.MinValue marks an axis on which the bitmap does not intersect the client
				// area.
				int x = int.MinValue;
				int y = int.MinValue;
				int top = pageOrigin.Y + bitmapOffset.Y;
				int left = pageOrigin.X + bitmapOffset.X;
				// Accepts a bitmap that starts above the client but reaches into it, e.g. top -50
				// with height 800, or one that starts inside it.
				if (top < 0 && top + drawSize.Height > 0)
				{
					y = top;
				}
				else if (top >= 0 && top < clientSize.Height)
				{
					y = top;
				}
				if (left < 0 && left + drawSize.Width > 0)
				{
					x = left;
				}
				else if (left >= 0 && left < clientSize.Width)
				{
					x = left;
				}
				if (x != int.MinValue && y != int.MinValue)
				{
					// For a region bitmap, white strips fill whatever part of the draw rectangle
					// the bitmap does not cover.
					if (!usingPreviewBitmap)
					{
						if (y > 0)
						{
							graphics.FillRectangle(Brushes.White, drawOrigin.X, drawOrigin.Y, drawSize.Width, y - drawOrigin.Y);
						}
						if (x > 0)
						{
							graphics.FillRectangle(Brushes.White, drawOrigin.X, drawOrigin.Y, x - drawOrigin.X, drawSize.Height);
						}
						if (y + pageBitmap.Height < drawSize.Height)
						{
							graphics.FillRectangle(Brushes.White, drawOrigin.X, y + pageBitmap.Height, drawSize.Width, drawSize.Height - (y + pageBitmap.Height));
						}
						if (x + pageBitmap.Width < drawSize.Width)
						{
							graphics.FillRectangle(Brushes.White, x + pageBitmap.Width, drawOrigin.Y, drawSize.Width - (x + pageBitmap.Width), drawSize.Height);
						}
					}
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					// The bitmap is stretched to drawSize, which is how a larger preview bitmap is
					// shown scaled down without re-rendering.
					graphics.DrawImage(GetPageBitmap().GetBitmap(), x, y, drawSize.Width, drawSize.Height);
				}
				else
				{
					graphics.FillRectangle(Brushes.White, drawOrigin.X, drawOrigin.Y, drawSize.Width, drawSize.Height);
				}
			}
			else
			{
				graphics.FillRectangle(Brushes.White, drawOrigin.X, drawOrigin.Y, drawSize.Width, drawSize.Height);
			}
			using (Pen borderPen = new Pen(borderColor, 1f))
			{
				// Height is reduced by one so the bottom border line falls inside the page
				// rectangle.
				graphics.DrawRectangle(borderPen, pageOrigin.X, pageOrigin.Y, pageSize.Width, pageSize.Height - 1);
			}
			// A positive shadow offset draws to the right of or below the page, a negative one to
			// the left or above, each strip as wide as the offset.
			if (shadowX != 0)
			{
				if (shadowX > 0)
				{
					graphics.FillRectangle(Brushes.Black, drawOrigin.X + drawSize.Width, drawOrigin.Y + shadowY, shadowX, drawSize.Height);
				}
				else
				{
					graphics.FillRectangle(Brushes.Black, drawOrigin.X + shadowX, drawOrigin.Y + shadowY, -shadowX, drawSize.Height);
				}
			}
			if (shadowY != 0)
			{
				if (shadowY > 0)
				{
					graphics.FillRectangle(Brushes.Black, drawOrigin.X + shadowX, drawOrigin.Y + drawSize.Height, drawSize.Width, shadowY);
					return;
				}
				graphics.FillRectangle(Brushes.Black, drawOrigin.X + shadowX, drawOrigin.Y + shadowY, drawSize.Width, -shadowY);
			}
		}

		private void DrawAnnotations(Graphics graphics, AnnotationView selectedView, Color fieldColor, Dictionary<string, Color> fieldColors, Color requiredFieldColor, UserInteractiveWorkMode workMode)
		{
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			for (int i = 0; i < annotationViews.Count; i++)
			{
				AnnotationView view = annotationViews[i];
				if (view.Annotation.IsVisible())
				{
					view.DrawWidget(graphics, pageOrigin.X, pageOrigin.Y);
					if (view.Annotation.Type == PDFAnnotationType.Widget)
					{
						PDFFieldWidget widget = view.Annotation as PDFFieldWidget;
						// A per-field color keyed by field name wins over the general field color;
						// Transparent disables the general fill and Empty disables the
						// required-field outline.
						if (fieldColors.ContainsKey(widget.Field.Name))
						{
							view.FillBounds(graphics, pageOrigin.X, pageOrigin.Y, fieldColors[widget.Field.Name]);
						}
						else if (!fieldColor.Equals(Color.Transparent))
						{
							view.FillBounds(graphics, pageOrigin.X, pageOrigin.Y, fieldColor);
						}
						if (widget.Field.Required && !requiredFieldColor.Equals(Color.Empty))
						{
							view.OutlineBounds(graphics, pageOrigin.X, pageOrigin.Y, requiredFieldColor);
						}
					}
					// The selected annotation gets a dashed frame, and its endpoints only in
					// annotation-editing mode.
					if (view == selectedView)
					{
						view.DrawDashedFrame(graphics, pageOrigin.X, pageOrigin.Y);
						if (workMode == UserInteractiveWorkMode.EditAnnotations)
						{
							view.DrawEndpoints(graphics, pageOrigin.X, pageOrigin.Y);
						}
					}
				}
			}
		}

		/// <summary>
		/// Min and Abs normalise the corners, since rotation and the page's upward y axis can put
		/// the converted upper-right corner above or left of the lower-left one.
		/// </summary>
		private Rectangle ToDisplayRectangle(PDFRectangle bounds)
		{
			Point lowerLeft = PdfToDisplayPoint(new PDFPoint(bounds.LLX, bounds.LLY));
			Point upperRight = PdfToDisplayPoint(new PDFPoint(bounds.URX, bounds.URY));
			return new Rectangle(Math.Min(lowerLeft.X, upperRight.X), Math.Min(lowerLeft.Y, upperRight.Y), Math.Abs(upperRight.X - lowerLeft.X), Math.Abs(upperRight.Y - lowerLeft.Y));
		}

		private void DrawTextSelection(Graphics graphics, PDFTextSelection textSelection, Color selectionColor)
		{
			if (textSelection != null)
			{
				using (SolidBrush brush = new SolidBrush(selectionColor))
				{
					for (int i = 0; i < textSelection.SelectedTextRuns.Count; i++)
					{
						graphics.FillRectangle(brush, ToDisplayRectangle(textSelection.SelectedTextRuns[i].Bounds));
					}
				}
			}
		}

		private void DrawSearchResults(Graphics graphics, Color searchColor, PDFSearchTextResultCollection searchResults, Dictionary<PDFSearchTextResult, Color> highlightedResults, int currentPageIndex, int currentResultIndex)
		{
			SolidBrush brush = new SolidBrush(searchColor);
			int pageIndex = Page.Document.Pages.IndexOf(Page);
			if (searchResults != null)
			{
				for (int i = 0; i < searchResults.Count; i++)
				{
					// A current page index of -1 draws every result; otherwise only the result at
					// currentResultIndex, and only when the current page is this page.
					if (currentPageIndex == -1 || currentPageIndex == pageIndex && currentResultIndex == i)
					{
						PDFTextRunCollection runs = searchResults[i].TextRuns;
						for (int j = 0; j < runs.Count; j++)
						{
							graphics.FillRectangle(brush, ToDisplayRectangle(runs[j].Bounds));
						}
					}
				}
			}
			if (highlightedResults != null)
			{
				foreach (KeyValuePair<PDFSearchTextResult, Color> entry in highlightedResults)
				{
					// Highlighted results are filtered by page reference, so only those found on
					// this page are filled, each with its own color.
					if (entry.Key.Page == page)
					{
						PDFTextRunCollection runs = entry.Key.TextRuns;
						for (int j = 0; j < runs.Count; j++)
						{
							Rectangle area = ToDisplayRectangle(runs[j].Bounds);
							using (SolidBrush highlightBrush = new SolidBrush(entry.Value))
							{
								graphics.FillRectangle(highlightBrush, area);
							}
						}
					}
				}
			}
			brush.Dispose();
		}

		/// <summary>
		/// Draws the executing assembly's four-part version in bold red at the given point.
		/// </summary>
		private void DrawEvaluationNotice(Graphics graphics, double x, double y)
		{
			Font font = new Font("Verdana", 16f, FontStyle.Bold, GraphicsUnit.Point);
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			string versionText = string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision);
			graphics.DrawString("PDFView4NET " + versionText + " evaluation version ", font, Brushes.Red, (float)x, (float)y);
			font.Dispose();
		}

		/// <summary>
		/// Uses the bitmap's horizontal resolution, or 96 when there is no bitmap, and rounds by
		/// adding 0.5 before truncating.
		/// </summary>
		internal Point PdfToDisplayPoint(PDFPoint point)
		{
			float resolution = pageBitmap == null || pageBitmap.GetBitmap() == null ? 96f : pageBitmap.GetBitmap().HorizontalResolution;
			DisplayRectangle display = new DisplayRectangle(pageOrigin.X, pageOrigin.Y, pageSize.Width, pageSize.Height);
			PDFPoint result = PageGeometry.PagePointToDisplay(point, display, resolution, zoom / 100d, (int)page.Rotation, page.GetVisibleBox());
			return new Point((int)(result.X + 0.5), (int)(result.Y + 0.5));
		}

		internal PDFPoint DisplayToPdfPoint(Point point)
		{
			float resolution = pageBitmap != null ? pageBitmap.GetBitmap().HorizontalResolution : 96f;
			DisplayRectangle display = new DisplayRectangle(pageOrigin.X, pageOrigin.Y, pageSize.Width, pageSize.Height);
			return PageGeometry.DisplayToPagePoint(new PDFPoint(point), display, resolution, zoom / 100d, (int)page.Rotation, page.GetVisibleBox());
		}

		/// <summary>
		/// Converts two display corners and subtracts them, so the page origin offset cancels and
		/// only the scaled, rotated extent remains.
		/// </summary>
		internal PDFSize DisplayToPdfSize(Size size)
		{
			float resolution = pageBitmap != null ? pageBitmap.GetBitmap().HorizontalResolution : 96f;
			DisplayRectangle display = new DisplayRectangle(pageOrigin.X, pageOrigin.Y, pageSize.Width, pageSize.Height);
			Point origin = new Point(0, 0);
			Point corner = new Point(size.Width, size.Height);
			PDFPoint start = PageGeometry.DisplayToPagePoint(new PDFPoint(origin), display, resolution, zoom / 100d, (int)page.Rotation, page.GetVisibleBox());
			PDFPoint end = PageGeometry.DisplayToPagePoint(new PDFPoint(corner), display, resolution, zoom / 100d, (int)page.Rotation, page.GetVisibleBox());
			return new PDFSize(end.X - start.X, end.Y - start.Y);
		}

		/// <summary>
		/// Stops both renderers before disposing the operators they read, then drops the bitmap
		/// and, for each key in the page resource cache, the matching document font cache entry, so
		/// the next view re-parses from scratch.
		/// </summary>
		internal void ResetPage()
		{
			WaitForContentRender();
			contentRenderer = null;
			WaitForImageRender();
			pageRenderer = null;
			for (int i = 0; i < operators.Count; i++)
			{
				operators[i].Dispose();
			}
			operators.Clear();
			RedrawPending = false;
			if (pageBitmap != null)
			{
				pageBitmap.Dispose();
				pageBitmap = null;
			}
			usingPreviewBitmap = false;
			foreach (object key in resourceCache.Keys)
			{
				page.Document.GetFontCache().Remove(key);
			}
			resourceCache.Clear();
		}

		/// <summary>
		/// The annotation worker is cancelled first because it iterates the views disposed next;
		/// the renderer handlers are removed with new delegate instances, which match by target and
		/// method.
		/// </summary>
		public void Dispose()
		{
			CancelAnnotationThread();
			for (int i = 0; i < annotationViews.Count; i++)
			{
				annotationViews[i].Dispose();
			}
			annotationViews.Clear();
			WaitForContentRender();
			if (pageRenderer != null)
			{
				pageRenderer.RemoveRenderCompleted(new EventHandler<EventArgs>(OnRenderCompleted));
				pageRenderer.RemoveProgress(new EventHandler<EventArgs>(OnRenderProgress));
				WaitForImageRender();
			}
			if (pageBitmap != null)
			{
				pageBitmap.Dispose();
			}
			for (int i = 0; i < operators.Count; i++)
			{
				operators[i].Dispose();
			}
		}

		/// <summary>
		/// Kind of change passed to UpdateView; Resized may create a new bitmap, Scrolled only
		/// repositions, Rotated updates geometry only.
		/// </summary>
		internal enum ViewChangeKind
		{
			Resized,
			Scrolled,
			Rotated
		}
	}
}
