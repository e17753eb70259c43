/*
 * Paints a page's parsed content items onto a GDI+ Graphics, either synchronously through
 * DrawItems or on a background thread that RenderAsync starts on a caller-supplied Bitmap. Each
 * item is dispatched by its operator code to path stroking, filling, clipping, text-path painting,
 * image drawing, or saving and restoring the graphics state. Each drawing step temporarily
 * prepends the item's clip matrix to the Graphics transform, with the text line matrix added for
 * text paths, and puts the previous transform back afterwards. Strokes and fills whose transformed
 * bounds miss the visible box are skipped. The background worker polls the shared item list until
 * it meets an EndOfContent item or a cancel request, and raises Progress and RenderCompleted on
 * its own thread.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET;

using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices         ;
using System.Threading;

using PdfRendering                                                ;

namespace PdfRendering2
{
    internal class PdfPageRenderer : IDisposable
    {
        /// <summary>
        /// Set through DownscaleLargeImages and false by default. When true, DrawBitmap downsamples
        /// inverted 1-bit images wider or taller than 3600 pixels before drawing them.
        /// </summary>
        private bool downscaleLargeImages;
        /// <summary>
        /// Content items in drawing order. RenderWorker re-reads Count on every pass, so items
        /// appended to this list while a background render runs are picked up.
        /// </summary>
        private List<OperatorParser> items;
        /// <summary>
        /// Passed to PdfGraphicsState.MarkBlendModeSet before every visible stroke or fill.
        /// </summary>
        private bool applyBlendMode;
        private bool secondaryFlag;
        /// <summary>
        /// Target of all drawing. DrawItems or RenderAsync sets it, and RenderWorker disposes and
        /// clears it when a background render ends.
        /// </summary>
        private Graphics graphics;
        /// <summary>
        /// Volatile because the calling thread writes it and the worker thread reads it between
        /// items. The worker clears it again when it stops.
        /// </summary>
        internal volatile bool CancelRequested;
        /// <summary>
        /// True from just before the worker thread starts until the worker finishes. RenderAsync
        /// spins on it to wait for a previous render to stop.
        /// </summary>
        internal volatile bool IsRendering;
        /// <summary>
        /// The Bitmap handed to RenderAsync. RenderWorker disposes it when it finishes, so the
        /// renderer takes ownership of it.
        /// </summary>
        private Bitmap bitmap;
        /// <summary>
        /// Tokens from Graphics.Save, pushed by SaveState items and popped by RestoreState items.
        /// </summary>
        private Stack<GraphicsState> stateStack;
        /// <summary>
        /// Minimum and maximum corners of the visible region. IsVisible compares path bounds,
        /// mapped by the item's matrix, against this box.
        /// </summary>
        private PDFPoint visibleMin;
        private PDFPoint visibleMax;
        private bool disposed;

        internal bool DownscaleLargeImages
        {
            set { downscaleLargeImages = value; }
        }

        public PdfPageRenderer(List<OperatorParser> items, double width, double height, bool applyBlendMode, bool secondaryFlag)
        {
            this.secondaryFlag = secondaryFlag;
            this.applyBlendMode = applyBlendMode;
            this.items = items;
            this.stateStack = new Stack<GraphicsState>();
        }

        /// <summary>
        /// Raised on the worker thread only when a background render reaches EndOfContent without
        /// being cancelled or throwing.
        /// </summary>
        private event EventHandler<EventArgs> RenderCompleted;

        /// <summary>
        /// Raised on the worker thread after every 1000th item is drawn.
        /// </summary>
        private event EventHandler<EventArgs> Progress;

        /// <summary>
        /// The events are private, so subscribers attach and detach only through these methods.
        /// </summary>
        internal void AddRenderCompleted(EventHandler<EventArgs> handler)
        {
            this.RenderCompleted += handler;
        }

        internal void RemoveRenderCompleted(EventHandler<EventArgs> handler)
        {
            this.RenderCompleted -= handler;
        }

        internal void AddProgress(EventHandler<EventArgs> handler)
        {
            this.Progress += handler;
        }

        internal void RemoveProgress(EventHandler<EventArgs> handler)
        {
            this.Progress -= handler;
        }

        /// <summary>
        /// Draws every item synchronously onto the caller's Graphics, with no cancellation check
        /// and no stop at EndOfContent, which has no case in DrawItem and is ignored. The target
        /// keeps whatever transform the caller set and is not disposed here.
        /// </summary>
        internal void DrawItems(Graphics target, double minX, double minY, double maxX, double maxY)
        {
            this.graphics = target;
            this.visibleMin = new PDFPoint(minX, minY);
            this.visibleMax = new PDFPoint(maxX, maxY);
            for (int i = 0; i < this.items.Count; i++)
            {
                this.DrawItem(this.items[i]);
            }
        }

        /// <summary>
        /// Body of the background thread started by RenderAsync. The index i survives across passes
        /// of the outer loop. When the list runs out before EndOfContent, the worker sleeps 50 ms,
        /// re-reads Count and continues with the first item not yet drawn.
        /// </summary>
        internal void RenderWorker()
        {
            bool cancelled = false;
            bool finished = false;
            int i = 0;
            try
            {
            while (true)
            {
                int count = this.items.Count;
                for (; i < count; i++)
                {
                    // EndOfContent ends the render as finished instead of waiting for more items.
                    if (this.items[i].GetOperatorCode() == OperatorCode.EndOfContent)
                    {
                        finished = true;
                        break;
                    }
                    // Cancellation is checked once per item, so a request takes effect before the
                    // next item is drawn.
                    if (this.CancelRequested)
                    {
                        cancelled = true;
                        break;
                    }
                    this.DrawItem(this.items[i]);
                    // 0x3e8 is 1000. With i counted from 0, Progress fires after items 1000, 2000
                    // and so on are drawn, never at index 0, and not once a cancel has been
                    // requested.
                    if ((((i != 0) && ((i % 0x3e8) == 0)) && (this.Progress != null)) && (!this.CancelRequested))
                    {
                        this.Progress(this, new EventArgs());
                    }
                }
                if (finished || cancelled)
                {
                    break;
                }
                // Re-checks cancellation after the list is exhausted without an end marker, so a
                // cancel still stops a render that is waiting for more items.
                if (this.CancelRequested)
                {
                    cancelled = true;
                    break;
                }
                // Gives time for more items to be appended before Count is polled again.
                Thread.Sleep(50);
            }
            }
            catch
            {
                // Any exception from a drawing step ends the render and counts as a cancel, so
                // RenderCompleted is not raised.
                cancelled = true;
            }
            // Releases the Graphics and the caller's Bitmap on the finished, cancelled and
            // exception paths alike. The Bitmap passed to RenderAsync must not be used after the
            // worker ends.
            this.graphics.Dispose();
            this.graphics = null;
            this.bitmap.Dispose();
            this.bitmap = null;
            // Clearing IsRendering releases a RenderAsync call spinning on it. CancelRequested is
            // reset so the next render does not stop at once.
            this.IsRendering = false;
            this.CancelRequested = false;
            if (!cancelled && (this.RenderCompleted != null))
            {
                this.RenderCompleted(this, new EventArgs());
            }
            
        }

        /// <summary>
        /// Starts a background render of the item list into target. A render already running is
        /// asked to cancel, and this call spins until the worker clears IsRendering. The new
        /// Graphics then gets a white background, antialiasing, high-quality pixel offset, points
        /// as page unit, and the transform from PageGeometry.ApplyGraphicsTransform for the visible
        /// box and rotation.
        /// </summary>
        internal void RenderAsync(double minX, double minY, double maxX, double maxY, int rotation, Bitmap target)
        {
            if (this.IsRendering)
            {
                this.CancelRequested = true;
                while (this.IsRendering)
                {
                }
                this.CancelRequested = false;
            }
            this.visibleMin = new PDFPoint(minX, minY);
            this.visibleMax = new PDFPoint(maxX, maxY);
            this.graphics = Graphics.FromImage(target);
            this.graphics.Clear(Color.White);
            this.graphics.SmoothingMode = SmoothingMode.AntiAlias;
            this.graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            this.graphics.PageUnit = GraphicsUnit.Point;
            PageGeometry.ApplyGraphicsTransform(minX, minY, maxX, maxY, rotation, this.graphics);
            this.bitmap = target;
            // Set before the thread starts, so a call arriving right after this one sees a render
            // in progress.
            this.IsRendering = true;
            // A new thread is created for every render.
            Thread thread = new Thread(new ThreadStart(this.RenderWorker));
            thread.Start();
        }

        /// <summary>
        /// Dispatches one item by operator code. Codes without a case, including EndOfContent, draw
        /// nothing, and the three inline-image codes are ignored explicitly.
        /// </summary>
        private void DrawItem(OperatorParser item)
        {
            switch (item.GetOperatorCode())
            {
                case OperatorCode.TextPath:
                    this.DrawTextPath(item as PathContentItem);
                    return;

                // Any exception thrown while drawing an image item is swallowed here, so the
                // remaining items are still drawn.
                case OperatorCode.Default2:
                    try
                    {
                        this.DrawBitmap(item as PageBitmap);
                    }
                    catch
                    {
                    }
                    return;

                case OperatorCode.BeginInlineImage:
                case OperatorCode.InlineImageData:
                case OperatorCode.EndInlineImage:
                    return;

                case OperatorCode.Stroke:
                    this.Stroke(item as PathContentItem);
                    return;

                case OperatorCode.CloseStroke:
                    this.CloseAndStroke(item as PathContentItem);
                    return;

                case OperatorCode.Fill:
                    this.Fill(item as PathContentItem);
                    return;

                case OperatorCode.FillEvenOdd:
                    this.FillEvenOdd(item as PathContentItem);
                    return;

                case OperatorCode.FillStroke:
                    this.FillAndStroke(item as PathContentItem);
                    return;

                case OperatorCode.FillStrokeEvenOdd:
                    this.FillAndStrokeEvenOdd(item as PathContentItem);
                    return;

                case OperatorCode.CloseFillStroke:
                    this.CloseFillAndStroke(item as PathContentItem);
                    return;

                case OperatorCode.CloseFillStrokeEvenOdd:
                    this.CloseFillAndStrokeEvenOdd(item as PathContentItem);
                    return;

                case OperatorCode.Clip:
                    this.Clip(item as PathContentItem);
                    return;

                case OperatorCode.ClipEvenOdd:
                    this.ClipEvenOdd(item as PathContentItem);
                    return;

                case OperatorCode.SaveState:
                    this.SaveGraphicsState();
                    return;

                case OperatorCode.RestoreState:
                    this.RestoreGraphicsState();
                    return;
            }
        }

        /// <summary>
        /// Graphics.Save captures the transform, clip and quality settings. The token is kept for
        /// the matching RestoreState.
        /// </summary>
        private void SaveGraphicsState()
        {
            this.stateStack.Push(this.graphics.Save());
        }

        /// <summary>
        /// A RestoreState arriving with an empty stack is ignored. Graphics.Restore also discards
        /// any states saved after the restored one.
        /// </summary>
        private void RestoreGraphicsState()
        {
            if (this.stateStack.Count > 0)
            {
                GraphicsState gstate = this.stateStack.Pop();
                this.graphics.Restore(gstate);
            }
        }

        /// <summary>
        /// Maps only the two opposite corners of the untransformed bounds, then tests the box they
        /// span for overlap with visibleMin/visibleMax, edges included. Example: bounds
        /// (0,0)-(10,10) under a translation of (100,200) give (100,200)-(110,210), which is
        /// visible within (0,0)-(612,792).
        /// </summary>
        private bool IsVisible(PDFMatrix pathMatrix, GraphicsPath path)
        {
            RectangleF bounds = path.GetBounds();
            PDFPoint point = pathMatrix.TransformPoint(bounds.X, bounds.Y);
            PDFPoint point2 = pathMatrix.TransformPoint(bounds.X + bounds.Width, bounds.Y + bounds.Height);
            PDFPoint point3 = new PDFPoint(Math.Min(point.X, point2.X), Math.Min(point.Y, point2.Y));
            PDFPoint point4 = new PDFPoint(Math.Max(point.X, point2.X), Math.Max(point.Y, point2.Y));
            bool flag = (point3.X <= this.visibleMax.X) && (point4.X >= this.visibleMin.X);
            return ((flag && (point3.Y <= this.visibleMax.Y)) && (point4.Y >= this.visibleMin.Y));
        }

        /// <summary>
        /// Plain stroke, without the text line matrix.
        /// </summary>
        private void StrokePath(PdfGraphicsState state, Graphics target, GraphicsPath path)
        {
            
            this.StrokePath(state, target, path, false);
        }

        /// <summary>
        /// Strokes path in the space of the state's clip matrix, with the text line matrix
        /// multiplied in when useTextMatrix is set. The Graphics transform is saved, prepended with
        /// that matrix for drawing and put back at the end, so each call leaves the transform as it
        /// found it.
        /// </summary>
        private void StrokePath(PdfGraphicsState state, Graphics target, GraphicsPath path, bool useTextMatrix)
        {
            PDFMatrix pathMatrix = new PDFMatrix(state.GetClipMatrix());

           

            if (useTextMatrix)
            {
                pathMatrix.Multiply(state.GetTextLineMatrix());
            }
            if (this.IsVisible(pathMatrix, path))
            {
                state.MarkBlendModeSet(this.applyBlendMode);
                Pen pen = state.CreatePen();
                Matrix matrix = target.Transform;
                if (useTextMatrix)
                {
                    Matrix pathTransform = pathMatrix.ToSystemMatrix();
                    target.MultiplyTransform(pathTransform, MatrixOrder.Prepend);
                    pathTransform.Dispose();
                    Matrix currentTransform = target.Transform;
                    double scaleX = MatrixHelper.GetMatrixScale(new PDFMatrix(currentTransform)).X;
                    currentTransform.Dispose();
                    // For text paths the pen width is adjusted by the X scale of the resulting
                    // transform. A scaleX of 2 turns width 1 into 1 / (2 * 10) = 0.05, a scaleX of
                    // 0.5 turns it into 0.5, and a scale of zero or less leaves it unchanged.
                    if (scaleX > 0.0)
                    {
                        if (scaleX > 1.0)
                        {
                            pen.Width = (float)(pen.Width / (scaleX * 10.0));
                        }
                        else
                        {
                            pen.Width = (float)(pen.Width * scaleX);
                        }
                    }
                }
                else
                {
                    Matrix pathTransform = pathMatrix.ToSystemMatrix();
                    target.MultiplyTransform(pathTransform, MatrixOrder.Prepend);
                    pathTransform.Dispose();
                }
                // Paths no larger than 0.05 in both width and height are not drawn, and any
                // exception from DrawPath is swallowed. In both cases the pen is still disposed
                // and the transform still restored.
                RectangleF bounds = path.GetBounds();
                if ((bounds.Width > 0.05) || (bounds.Height > 0.05))
                {
                    try
                    {
                        target.DrawPath(pen, path);
                    }
                    catch
                    {
                    }
                }
                pen.Dispose();
                target.Transform = matrix;
                matrix.Dispose();

              

            }
        }

        /// <summary>
        /// A PatternColor with data is painted with a tiled texture brush under the clip matrix
        /// alone, so the text line matrix is not applied there. Any other fill uses the state's
        /// brush under the clip matrix, times the text line matrix when useTextMatrix is set.
        /// </summary>
        private void FillPath(PdfGraphicsState state, Graphics target, GraphicsPath path, bool useTextMatrix)
        {
            PDFMatrix pathMatrix = new PDFMatrix(state.GetClipMatrix());
      

            if (useTextMatrix)
            {
                pathMatrix.Multiply(state.GetTextLineMatrix());
            }
            if (this.IsVisible(pathMatrix, path))
            {
                state.MarkBlendModeSet(this.applyBlendMode);
                Matrix matrix = target.Transform;
                PatternColor patternColor = state.GetFillColor() as PatternColor;
                if (patternColor != null)
                {
                    // A PatternColor without data draws nothing.
                    if (patternColor.PatternData() != null)
                    {
                        // The Bitmap constructor decodes the PatternData bytes as an image file.
                        // The stream stays open until after the fill because a stream-backed GDI+
                        // Bitmap may read from it while it lives.
                        MemoryStream value = new MemoryStream(patternColor.PatternData());
                        System.Drawing.Bitmap image = new Bitmap(value);
                        TextureBrush brush = new TextureBrush(image, WrapMode.Tile);
                        brush.ScaleTransform(1.33f, 1.33f);
                        // Only the linear part of the pattern matrix feeds the brush scale. Its
                        // translation, less the clip matrix translation, offsets the tile origin.
                        Matrix patternMatrix = new Matrix((float)state.GetPatternMatrix().M11, (float)state.GetPatternMatrix().M12, (float)state.GetPatternMatrix().M21, (float)state.GetPatternMatrix().M22, 0f, 0f);
                        double tX = state.GetPatternMatrix().TX;
                        double tY = state.GetPatternMatrix().TY;
                        brush.TranslateTransform((float)(tX - state.GetClipMatrix().TX), (float)(tY - state.GetClipMatrix().TY), MatrixOrder.Prepend);
                        PDFPoint scale = MatrixHelper.GetMatrixScale(new PDFMatrix(patternMatrix));
                        brush.ScaleTransform((float)scale.X, (float)scale.Y);
                        Matrix stateTransform = state.GetClipMatrix().ToSystemMatrix();
                        target.MultiplyTransform(stateTransform, MatrixOrder.Prepend);
                        stateTransform.Dispose();
                        patternMatrix.Dispose();
                        // Save and Restore around FillPath keep the fill from changing other
                        // Graphics state. The transform itself is put back after the branch.
                        GraphicsState gstate = target.Save();
                        target.FillPath(brush, path);
                        target.Restore(gstate);
                        brush.Dispose();
                        image.Dispose();
                        value.Dispose();

                    }
                }
                else
                {
                    // A fill that names a pattern but carries no PatternColor is skipped before
                    // the transform is touched.
                    if (state.GetFillPatternName() != "")
                    {
                        
                        return;
                    }
                    Matrix pathTransform = pathMatrix.ToSystemMatrix();
                    target.MultiplyTransform(pathTransform, MatrixOrder.Prepend);
                    pathTransform.Dispose();
                    RectangleF bounds = path.GetBounds();
                    // A path with more than two points and a positive height and width is filled.
                    // A degenerate one, such as a single line or a zero-height rectangle, is
                    // instead outlined with a zero-width pen built from the fill brush.
                    if (((path.PointCount > 2) && (bounds.Height > 0f)) && (bounds.Width > 0f))
                    {
                        Brush brush2 = state.CreateFillBrush();
                        target.FillPath(brush2, path);
                        brush2.Dispose();
                    }
                    else
                    {

                        Brush brush3 = state.CreateFillBrush();
                        
                        Pen pen = new Pen(brush3, 0f);
                        target.DrawPath(pen, path);
                        pen.Dispose();
                        brush3.Dispose();
                        
                        
                    }

                }
                target.Transform = matrix;
                matrix.Dispose();


            }
        }

        private void Stroke(PathContentItem item)
        {
            this.StrokePath(item.State(), this.graphics, item.Path());
        }

        private void CloseAndStroke(PathContentItem item)
        {
            this.StrokePath(item.State(), this.graphics, item.Path());
        }

        private void Fill(PathContentItem item)
        {
            this.FillPath(item.State(), this.graphics, item.Path(), false);
        }

        /// <summary>
        /// No fill rule is passed. GDI+ fills with the FillMode already set on the GraphicsPath.
        /// </summary>
        private void FillEvenOdd(PathContentItem item)
        {
            this.FillPath(item.State(), this.graphics, item.Path(), false);
        }

        /// <summary>
        /// The fill is drawn before the stroke, so the outline lies on top of the filled area.
        /// </summary>
        private void FillAndStroke(PathContentItem item)
        {
            this.FillPath(item.State(), this.graphics, item.Path(), false);
            this.StrokePath(item.State(), this.graphics, item.Path());
        }

        private void CloseFillAndStroke(PathContentItem item)
        {
            this.FillPath(item.State(), this.graphics, item.Path(), false);
            this.StrokePath(item.State(), this.graphics, item.Path());
        }

        private void FillAndStrokeEvenOdd(PathContentItem item)
        {
            this.FillPath(item.State(), this.graphics, item.Path(), false);
            this.StrokePath(item.State(), this.graphics, item.Path());
        }

        private void CloseFillAndStrokeEvenOdd(PathContentItem item)
        {
            this.FillPath(item.State(), this.graphics, item.Path(), false);
            this.StrokePath(item.State(), this.graphics, item.Path());
        }

        /// <summary>
        /// Intersects the current clip with the item's path in the space of its clip matrix. The
        /// condition reads as (width and height below 65536 and width above 0) or height above 0.
        /// The transform is restored afterwards while the clip set on the device stays until a
        /// RestoreState restores an earlier Graphics state.
        /// </summary>
        private void Clip(PathContentItem item)
        {
            RectangleF bounds = item.Path().GetBounds();
            if (((bounds.Width < 65536f) && (bounds.Height < 65536f) && (bounds.Width > 0f)) || (bounds.Height > 0f))
            {
                Matrix matrix = this.graphics.Transform;
                Matrix stateTransform = item.State().GetClipMatrix().ToSystemMatrix();
                this.graphics.MultiplyTransform(stateTransform, MatrixOrder.Prepend);
                stateTransform.Dispose();
                this.graphics.Save();
                this.graphics.SetClip(item.Path(), CombineMode.Intersect);
                this.graphics.Transform = matrix;
                matrix.Dispose();
            }
        }

        /// <summary>
        /// Works like Clip, but first sets the path's FillMode to Alternate (even-odd), which
        /// changes the item's own path. Only the 65536 upper size limit is checked.
        /// </summary>
        private void ClipEvenOdd(PathContentItem item)
        {
            RectangleF bounds = item.Path().GetBounds();
            if ((bounds.Width < 65536f) && (bounds.Height < 65536f))
            {
                Matrix matrix = this.graphics.Transform;
                Matrix stateTransform = item.State().GetClipMatrix().ToSystemMatrix();
                this.graphics.MultiplyTransform(stateTransform, MatrixOrder.Prepend);
                stateTransform.Dispose();
                this.graphics.Save();
                item.Path().FillMode = FillMode.Alternate;
                this.graphics.SetClip(item.Path(), CombineMode.Intersect);
                this.graphics.Transform = matrix;
                matrix.Dispose();
            }
        }

        /// <summary>
        /// Paints the outline according to the state's rendering intent value, each time with the
        /// text line matrix. The stroke values stroke it, the fill values fill it, and the
        /// fill-stroke values fill then stroke it. The clip variants paint like their non-clip
        /// counterparts here, and any other value draws nothing.
        /// </summary>
        private void DrawTextPath(PathContentItem item)
        {
            if ((item.State().GetRenderingIntent() == BlendMode.Stroke) || (item.State().GetRenderingIntent() == BlendMode.StrokeClip))
            {
                this.StrokePath(item.State(), this.graphics, item.Path(), true);
            }
            if ((item.State().GetRenderingIntent() == BlendMode.Fill) || (item.State().GetRenderingIntent() == BlendMode.FillClip))
            {
                this.FillPath(item.State(), this.graphics, item.Path(), true);
            }
            if ((item.State().GetRenderingIntent() == BlendMode.FillStroke) || (item.State().GetRenderingIntent() == BlendMode.FillStrokeClip))
            {
                this.FillPath(item.State(), this.graphics, item.Path(), true);
                this.StrokePath(item.State(), this.graphics, item.Path(), true);
            }
        }

        /// <summary>
        /// Draws an image item into the unit square of its clip matrix. Before drawing it may
        /// recolour the image in place with the fill colour, pick interpolation from the effective
        /// resolution, downsample very large 1-bit images and apply the fill alpha through a colour
        /// matrix.
        /// </summary>
        private void DrawBitmap(PageBitmap item)
        {
            PageRegionClipper.ClipSegmentToPage(this.visibleMin, this.visibleMax, item.GetContext().GetClipMatrix());
            Bitmap image = item.Image;
            Matrix matrix = this.graphics.Transform;
            Matrix imageTransform = item.GetContext().GetClipMatrix().ToSystemMatrix();
            this.graphics.MultiplyTransform(imageTransform, MatrixOrder.Prepend);
            imageTransform.Dispose();
            int width = image.Width;
            int height = image.Height;
            imageTransform = this.graphics.Transform;
            PDFMatrix deviceMatrix = new PDFMatrix(imageTransform);
            PDFPoint scale = MatrixHelper.GetMatrixScale(deviceMatrix);
            // The angle is converted from radians to degrees. Within 0.1 degree of 90 or 270 the
            // image axes are swapped on the device, so the X and Y scales are exchanged before the
            // resolution is computed.
            double angle = (MatrixHelper.GetMatrixAngle(deviceMatrix) * 180.0) / 3.1415926535897931;
            imageTransform.Dispose();
            if ((Math.Abs((double)(angle - 90.0)) < 0.1) || (Math.Abs((double)(angle - 270.0)) < 0.1))
            {
                double swap = scale.X;
                scale.X = scale.Y;
                scale.Y = swap;
            }
            // Effective pixels per inch at 72 points per inch. For example, 300 pixels across a
            // scale of 72 give 300, and the same pixels across a scale of 400 give 54.
            double resolutionX = Math.Abs((double)((72.0f * image.Width) / scale.X));
            double resolutionY = Math.Abs((double)((72.0f * image.Height) / scale.Y));
            if (item.GetIsDirect())
            {
                // For indexed images with at least two palette entries, entries 0 and 1 become the
                // fill colour and transparent. The original colours are cached on the item the
                // first time, so later draws decide from them even though the palette is
                // overwritten.
                if (((image.PixelFormat == PixelFormat.Format1bppIndexed) || (image.PixelFormat == PixelFormat.Format4bppIndexed)) || (image.PixelFormat == PixelFormat.Format8bppIndexed))
                {
                    ColorPalette palette = image.Palette;
                    if (palette.Entries.Length > 1)
                    {
                        if (item.GetPaletteColors() == null)
                        {
                            item.SetPaletteColors(new Color[palette.Entries.Length]);
                            for (int i = 0; i < item.GetPaletteColors().Length; i++)
                            {
                                item.GetPaletteColors()[i] = Color.FromArgb(palette.Entries[i].A, palette.Entries[i]);
                            }
                        }
                        // If the cached first colour is neither opaque black nor fully transparent
                        // black, index 1 gets the fill colour and index 0 goes transparent;
                        // otherwise it is the other way round.
                        if ((item.GetPaletteColors()[0].ToArgb() != -16777216) && (item.GetPaletteColors()[0].ToArgb() != 0))
                        {
                            palette.Entries[1] = item.GetContext().GetFillColor().ToGdiColor();
                            palette.Entries[0] = Color.Transparent;
                        }
                        else
                        {
                            palette.Entries[0] = item.GetContext().GetFillColor().ToGdiColor();
                            palette.Entries[1] = Color.Transparent;
                        }
                    }
                    // Image.Palette returns a copy, so the edited palette takes effect only when
                    // assigned back.
                    image.Palette = palette;
                }
                // 32-bit pixels are rewritten in a copied buffer, where GDI+ stores each pixel as
                // blue, green, red, alpha. A pixel whose blue byte is 0 becomes the opaque fill
                // colour, and every other pixel becomes fully transparent.
                if (image.PixelFormat == PixelFormat.Format32bppArgb)
                {
                    BitmapData bitmapdata = image.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                    byte[] buffer = new byte[bitmapdata.Stride * height];
                    Marshal.Copy(bitmapdata.Scan0, buffer, 0, buffer.Length);
                    Color fillColor = item.GetContext().GetFillColor().ToGdiColor();
                    for (int row = 0; row < height; row++)
                    {
                        for (int column = 0; column < width; column++)
                        {
                            // Rows are addressed through Stride, the byte length of one locked
                            // row, and 4 bytes per column.
                            int offset = (row * bitmapdata.Stride) + (4 * column);
                            if (buffer[offset] == 0)
                            {
                                buffer[offset] = fillColor.B;
                                buffer[offset + 1] = fillColor.G;
                                buffer[offset + 2] = fillColor.R;
                                buffer[offset + 3] = 255;
                            }
                            else
                            {
                                buffer[offset + 3] = 0;
                            }
                        }
                    }
                    // A 1x1 image always ends up fully transparent, whatever its colour.
                    if ((width == 1) && (height == 1))
                    {
                        buffer[3] = 0;
                    }
                    Marshal.Copy(buffer, 0, bitmapdata.Scan0, buffer.Length);
                    image.UnlockBits(bitmapdata);
                }
            }
            InterpolationMode interpolationMode = this.graphics.InterpolationMode;
            this.graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Below 90 pixels per inch on either axis, nearest-neighbour sampling replaces
            // bicubic, so enlarged pixels keep hard edges.
            if ((resolutionX < 90.0) || (resolutionY < 90.0))
            {
                this.graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            }
            // unitWidth is the device length of the transformed X unit vector, and deviceWidth
            // converts it to pixels at the Graphics DPI, rounded. For example, unitWidth 144 at 96
            // DPI gives 192.
            var points = new PDFPoint[] { new PDFPoint(0.0, 0.0), new PDFPoint(1.0, 0.0), new PDFPoint(0.0, 1.0) };
            deviceMatrix.TransformPoints(points);
            double unitWidth = Math.Sqrt((double)(((points[1].X - points[0].X) * (points[1].X - points[0].X)) + ((points[1].Y - points[0].Y) * (points[1].Y - points[0].Y))));
            int deviceWidth = (int)(((unitWidth * this.graphics.DpiX) / 72.0) + 0.5);
            Bitmap drawnImage = image;
            // 0xe10 is 3600. Only inverted 1-bit images larger than that on either side are
            // downsampled, and only when DownscaleLargeImages is set, by the ratio of source width
            // to deviceWidth, e.g. 4000 / 192 ≈ 20.8.
            if ((item.GetIsInverted() && (image.PixelFormat == PixelFormat.Format1bppIndexed)) && ((width > 0xe10) || (height > 0xe10)))
            {
                if (this.downscaleLargeImages)
                {
                    drawnImage = BitmapHelper.DownscaleBitmap(image, ((double)width) / ((double)deviceWidth));
                }
            }
            RectangleF srcRect = new RectangleF(0f, 0f, (float)drawnImage.Width, (float)drawnImage.Height);
            // DrawImage destination points are upper-left (0,1), upper-right (1,1) and lower-left
            // (0,0), so the image fills the unit square with its top row at y = 1.
            PointF[] destPoints = new PointF[] { new PointF(0f, 1f), new PointF(1f, 1f), new PointF(0f, 0f) };
            float alpha = (float)item.GetContext().GetFillAlpha();
            // The /Multiply blend mode is drawn at alpha 0.5 in place of the fill alpha.
            if (item.GetContext().GetBlendModeName() == "/Multiply")
            {
                alpha = 0.5f;
            }
            // An identity colour matrix with alpha in the fourth diagonal slot scales each pixel's
            // alpha. It is applied only when alpha is below 1.
            float[][] newColorMatrix = new float[][] { new float[] { 1f, 0f, 0f, 0f, 0f }, new float[] { 0f, 1f, 0f, 0f, 0f }, new float[] { 0f, 0f, 1f, 0f, 0f }, new float[] { 0f, 0f, 0f, alpha, 0f }, new float[] { 0f, 0f, 0f, 0f, 1f } };
            ColorMatrix colorMatrix = new ColorMatrix(newColorMatrix);
            System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes();
            if (alpha < 1f)
            {
                imageAttr.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            }
            // With TileFlipXY, samples taken beyond the image edge while scaling repeat mirrored
            // edge pixels instead of empty ones.
            imageAttr.SetWrapMode(WrapMode.TileFlipXY);
            try
            {
                this.graphics.DrawImage(drawnImage, destPoints, srcRect, GraphicsUnit.Pixel, imageAttr);
            }
            catch
            {
            }
            // Interpolation and transform are restored after both a successful draw and a
            // swallowed exception. A downsampled copy is disposed, while the item's own image is
            // kept.
            imageAttr.Dispose();
            this.graphics.InterpolationMode = interpolationMode;
            this.graphics.Transform = matrix;
            matrix.Dispose();
            if (drawnImage != image)
            {
                drawnImage.Dispose();

            }
        }

        public void Dispose()
        {
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }

    }
}
