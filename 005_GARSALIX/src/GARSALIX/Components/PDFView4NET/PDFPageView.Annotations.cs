/*
 * Builds and manages the annotation layer of a page-viewing control. The constructor sets default
 * colors, widths, timers, tooltip and zoom steps. The Add* methods turn PDF-space points from
 * drawing tools into annotation objects and hand each one to AddAnnotation, which raises a
 * cancellable before-event, adds the annotation to the current page and raises an after-event.
 * Popup windows for markup annotations are created, tracked in popupWindows, and torn down by
 * removing the same three event subscriptions they were given. Free-text annotations and links
 * respond to mouse-down by opening an inline editor held in interface4_0 or by running the link's
 * action. InitializeDocument builds one PageViewer per page and wires its events, and
 * ReleaseDocument undoes that.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Forms;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Actions;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Text;
using GARSALIX.Components.PDFEngine.PDFObjects;
using ns38;
using RotatedWidgets;
using Catalog;
using PdfFormHelpers;
using AnnotationRendering;
using App.Errors;

namespace GARSALIX.Components.PDFView4NET
{
    public partial class PDFPageView : UserControl
    {
        /// <summary>
        /// Starts at -1 and is reset to -1 by ReleaseDocument, so no index from a previous document
        /// is kept.
        /// </summary>
        private int hoverIndex = -1;

        /// <summary>
        /// Sets every default the rest of the control reads: system-metric spacing, paint styles,
        /// screen DPI, timers, shape colors and widths, tooltip, zoom steps, overlay colors and
        /// behavior flags.
        /// </summary>
        public PDFPageView()
        {
            // Page spacing and frame width come from the system metrics at construction rather
            // than from fixed pixel values.
            pageSpacing = GetSystemMetrics(3);
            frameWidth = GetSystemMetrics(20);
            // Opaque plus UserPaint and AllPaintingInWmPaint means the control paints its whole
            // surface itself without background erasing, and OptimizedDoubleBuffer paints
            // off-screen first to avoid flicker; UpdateStyles applies the flags at once.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            // A temporary Graphics is created only to read the screen DPI and is disposed right
            // away; dpiX is later passed to inline editors through SetDisplayScale.
            System.Drawing.Graphics graphics = this.CreateGraphics();
            dpiX = graphics.DpiX;
            dpiY = graphics.DpiY;
            graphics.Dispose();
            zoomPercent = 100;
            pageViews = new List<PageViewer>();
            annotationsShown = true;
            currentCursor = Cursors.Arrow;
            // Both timer intervals are in milliseconds; the timers are created stopped, and
            // ReleaseDocument stops progressTimer.
            scrollTimer = new Timer();
            scrollTimer.Tick += new EventHandler(timer_0_Tick);
            scrollTimer.Interval = 220;
            progressTimer = new Timer();
            progressTimer.Interval = 55;
            progressTimer.Tick += new EventHandler(timer_1_Tick);
            // Defaults for new shapes. A Transparent interior color means new rectangle and
            // ellipse annotations get no InteriorColor at all (see AddRectangleAnnotation).
            defaultRectangleBorderColor = Color.Red;
            defaultRectangleInteriorColor = Color.Transparent;
            defaultRectangleBorderWidth = 1;
            defaultEllipseBorderColor = Color.Red;
            defaultEllipseInteriorColor = Color.Transparent;
            defaultEllipseBorderWidth = 1;
            defaultInkColor = Color.Red;
            defaultInkWidth = 1;
            defaultHighlightColor = Color.Yellow;
            // This label is copied into ScaleAndUnit of every new measure and poly-measure
            // annotation.
            defaultLabel = "1 pt = 1 pt";
            // Animation and fading are turned off, and registering the control with an empty text
            // attaches the tooltip to this control.
            pageToolTip = new ToolTip();
            pageToolTip.UseAnimation = false;
            pageToolTip.UseFading = false;
            pageToolTip.SetToolTip(this, "");
            pageToolTip.Popup += new PopupEventHandler(toolTip_0_Popup);
            pageToolTip.Draw += new DrawToolTipEventHandler(toolTip_0_Draw);
            popupWindows = new List<AnnotationPopupWindow>();
            // Ascending zoom percentages used as steps.
            zoomLevels = new double[] { 8.33f, 12.5, 25.0, 50.0, 100.0, 125.0, 150.0, 200.0, 400.0, 800.0, 1600.0, 2400.0, 3200.0, 6400.0 };
            // Semi-transparent overlay colors: alpha 96 of 255 is about 38% opacity, and alpha 64
            // is about 25%.
            borderHighlightColor = Color.FromArgb(96, 255, 255, 0);
            selectionColor = Color.FromArgb(96, 0, 0, 0);
            fieldHighlightColor = Color.FromArgb(64, 173, 216, 230);
            backgroundColor = Color.Black;
            activePageBorderColorValue = Color.Black;
            allowFormFill = true;
            renderedPageCacheEnabled = true;
            isSelectionEnabled = false;
            selectedAnnotationHighlighted = true;
            autoScrollEnabled = true;
            annotationColors = new Dictionary<string, Color>();
            searchHighlightColors = new Dictionary<PDFSearchTextResult, Color>();
            progressDisplayMode = PDFRenderingProgressDisplayMode.RectangularProgressBar;
            progressColor = Color.Empty;
        }

        /// <summary>
        /// Current page, or null when there is no document, no reader, or currentPageIndex is not
        /// below PageCount. Every Add* method attaches its new annotation to this page.
        /// </summary>
        internal PDFPage Page
        {
            get
            {
                if (document != null && document.GetReader() != null && currentPageIndex < document.PageCount)
                {
                    return document.Pages[currentPageIndex];
                }
                return null;
            }
        }

		#region methods

        #region annotation related methods

        #region annotation popup window related methods
        /// <summary>
        /// Opens a floating popup window for a markup annotation, sized from its /Popup rectangle
        /// and placed so it stays inside the client area.
        /// </summary>
        private void ShowAnnotationPopup(PDFMarkupAnnotation pdfAnnotation)
        {
            // The page index is needed because the screen conversion below works per page.
            int pageIndex = document.Pages.IndexOf(pdfAnnotation.Page);

            // An annotation without a /Popup entry gets no window.
            PdfDictionary popupDict = pdfAnnotation.GetCosDictionary().method_15("/Popup", null);
            if (popupDict == null)
            {
                return;
            }
            PdfArray pdfArray = popupDict["/Rect"] as PdfArray;

            PdfRect pdfRectangle = pdfArray.method_17();
            RectangleF rectF = new RectangleF((float)pdfRectangle.LLX, (float)pdfRectangle.LLY, (float)(pdfRectangle.Width), (float)(pdfRectangle.Height));
            // Converts PDF points (1/72 inch) to pixels at 96 per inch, rounding by adding 0.5
            // before truncating. For example, a 144 x 72 pt popup becomes 192 x 96 px.
            Size size = new Size((int)(rectF.Width * 96.0f / 72.0f + 0.5f), (int)(rectF.Height * 96.0f / 72.0f + 0.5f));
            PDFPageRotation pageRotation = pdfAnnotation.Page.Rotation;
            
            // On rotated pages the rectangle is moved to another corner, and for 90 and 270
            // degrees width and height are swapped, so the window keeps its on-screen proportions;
            // Rotate0 keeps the values computed above.
            switch (pageRotation)
            {
                case PDFPageRotation.Rotate270Degrees:
                    rectF = new RectangleF((float)(pdfRectangle.LLX - pdfRectangle.Height), (float)(pdfRectangle.URY - pdfRectangle.Width), (float)(pdfRectangle.Height), (float)(pdfRectangle.Width));
                    size = new Size((int)(rectF.Height * 96.0f / 72.0f + 0.5f), (int)(rectF.Width * 96.0f / 72.0f + 0.5f));
                    break;
                case PDFPageRotation.Rotate180Degrees:
                    rectF = new RectangleF((float)(pdfRectangle.LLX - pdfRectangle.Width), (float)(pdfRectangle.URY), (float)(pdfRectangle.Width), (float)(pdfRectangle.Height));
                    size = new Size((int)(rectF.Width * 96.0f / 72.0f + 0.5f), (int)(rectF.Height * 96.0f / 72.0f + 0.5f));
                    break;
                case PDFPageRotation.Rotate90Degrees:
                    rectF = new RectangleF((float)(pdfRectangle.LLX), (float)(pdfRectangle.URY), (float)(pdfRectangle.Height), (float)(pdfRectangle.Width));
                    size = new Size((int)(rectF.Height * 96.0f / 72.0f + 0.5f), (int)(rectF.Width * 96.0f / 72.0f + 0.5f));
                    break;
            }

            Rectangle rect = this.ConvertPDFRectangleToScreenRectangle(pageIndex, new PDFRectangle(rectF));
            
            //adjust the location and size
            if (size.Width >= this.ClientRectangle.Width - 1)
            {
                // The window is first capped at one pixel less than the client area in each
                // direction.
                size.Width = this.ClientRectangle.Width - 1;
            }
            if (size.Height >= this.ClientRectangle.Height - 1)
            {
                size.Height = this.ClientRectangle.Height - 1;
            }

            // If the far edge would pass the client area, the window is shifted left or up.
            // Example: client width 800, popup width 300, X 600 gives 900 ≥ 799, so X becomes 799
            // - 300 = 499.
            if (rect.X + size.Width >= this.ClientRectangle.Width - 1)
            {
                rect.X = this.ClientRectangle.Width - 1 - size.Width;
            }
            if (rect.Y + size.Height >= this.ClientRectangle.Height - 1)
            {
                rect.Y = this.ClientRectangle.Height - 1 - size.Height;
            }
            // The window is kept only if SetAnnotation leaves it with a popup annotation;
            // otherwise it is disposed without being shown.
            AnnotationPopupWindow popup = new AnnotationPopupWindow();
            popup.Zoom = this.Zoom;
            popup.SetAnnotation(pdfAnnotation);
            if (popup.GetPopupAnnotation() != null)
            {
                popup.Location = rect.Location;
                popup.Size = size;
                popup.Visible = true;
                // These three handlers are the ones removed again in DetachAnnotationPopupWindow
                // and OnPopupClosed; both resize events only repaint the view.
                popup.AddCloseRequested(new EventHandler<EventArgs>(this.OnPopupClosed));
                popup.AddResizeStarted(new EventHandler<EventArgs>(this.HandlePopupChanged));
                popup.AddResizeEnded(new EventHandler<EventArgs>(this.HandlePopupChanged));
                this.Controls.Add(popup);
                // Child index 0 is the top of the WinForms z-order, so the popup is drawn above
                // the other child controls.
                this.Controls.SetChildIndex(popup, 0);
                popup.FocusLastEditor();
                // popupWindows tracks every open popup so it can later be found and detached.
                popupWindows.Add(popup);
                this.Refresh();
            }
            else
            {
                popup.Dispose();
            }
        }

        /// <summary>
        /// Tears down a popup in reverse order of ShowAnnotationPopup: unsubscribe, untrack, remove
        /// from Controls, clear its annotation, dispose. Unlike OnPopupClosed, it does not call
        /// Refresh itself.
        /// </summary>
        private void DetachAnnotationPopupWindow(AnnotationPopupWindow popupWindow)
        {
            popupWindow.RemoveCloseRequested(new EventHandler<EventArgs>(this.OnPopupClosed));
            popupWindow.RemoveResizeStarted(new EventHandler<EventArgs>(this.HandlePopupChanged));
            popupWindow.RemoveResizeEnded(new EventHandler<EventArgs>(this.HandlePopupChanged));
            popupWindows.Remove(popupWindow);
            this.Controls.Remove(popupWindow);
            popupWindow.ClearAnnotation();
            popupWindow.Dispose();
        }

        /// <summary>
        /// Runs when a popup asks to close. It does the same teardown as
        /// DetachAnnotationPopupWindow, but detaches the annotation with SetAnnotation(null) and
        /// repaints afterward.
        /// </summary>
        private void OnPopupClosed(object sender, EventArgs e)
        {
            AnnotationPopupWindow popupWindow = sender as AnnotationPopupWindow;

            popupWindow.RemoveCloseRequested(new EventHandler<EventArgs>(this.OnPopupClosed));
            popupWindow.RemoveResizeStarted(new EventHandler<EventArgs>(this.HandlePopupChanged));
            popupWindow.RemoveResizeEnded(new EventHandler<EventArgs>(this.HandlePopupChanged));
            popupWindows.Remove(popupWindow);
            this.Controls.Remove(popupWindow);
            popupWindow.SetAnnotation(null);
            popupWindow.Dispose();

            this.Refresh();
        }
        /// <summary>
        /// Repaints the view when a popup starts or finishes resizing, so the page beneath is
        /// redrawn.
        /// </summary>
        private void HandlePopupChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }
        #endregion annotation popup window related methods

        /// <summary>
        /// Single path for inserting any annotation. The before handler may set Cancel; if it
        /// doesn't, the annotation is added to Page.Annotations and the after handler runs. On
        /// cancel the annotation's Page is cleared, which AddFreeTextAnnotation checks to tell
        /// whether the insertion happened.
        /// </summary>
        private void AddAnnotation(PDFAnnotation pdfAnnotation)
        {
            bool cancel = false;
            if (this.beforeAnnotationAddHandler != null)
            {
                BeforeAnnotationAddEventArgs beforeAnnotationAddEventArgs = new BeforeAnnotationAddEventArgs(pdfAnnotation);
                this.beforeAnnotationAddHandler(this, beforeAnnotationAddEventArgs);
                cancel = beforeAnnotationAddEventArgs.Cancel;
            }

            if (!cancel)
            {
                Page.Annotations.Add(pdfAnnotation);
                if (this.afterAnnotationAddHandler != null)
                {
                    AfterAnnotationAddEventArgs afterAnnotationAddEventArgs = new AfterAnnotationAddEventArgs(pdfAnnotation);
                    this.afterAnnotationAddHandler(this, afterAnnotationAddEventArgs);
                }
            }
            else
            {
                pdfAnnotation.Page = null;
            }
        }

        /// <summary>
        /// Text, file-attachment, stamp and barcode annotations are built the same way: the clicked
        /// point is replaced by the result of Page.method_8, then a fixed-size box is placed there
        /// (20 x 20 for text and attachment, 90 x 30 for stamp and barcode).
        /// </summary>
        private void AddTextAnnotation(PDFPoint point)
        {
            point = Page.method_8(point);
            PDFTextAnnotation pdfAnnotation = new PDFTextAnnotation();
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.DisplayRectangle = new DisplayRectangle(point.X, point.Y, 20.0, 20.0);
            // The page rotation is cast straight to PDFRotationMode so the icon follows the page
            // orientation.
            pdfAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            this.AddAnnotation(pdfAnnotation);
        }

        private void AddFileAttachmentAnnotation(PDFPoint point)
        {
            point = Page.method_8(point);
            PDFFileAttachmentAnnotation pdfAnnotation = new PDFFileAttachmentAnnotation();
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.DisplayRectangle = new DisplayRectangle(point.X, point.Y, 20.0, 20.0);
            pdfAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            this.AddAnnotation(pdfAnnotation);
        }

        private void AddStampAnnotation(PDFPoint point)
        {
            point = Page.method_8(point);
            PDFStampAnnotation pdfAnnotation = new PDFStampAnnotation();
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.DisplayRectangle = new DisplayRectangle(point.X, point.Y, 90.0, 30.0);
            pdfAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            this.AddAnnotation(pdfAnnotation);
        }

        private void AddBarcodeAnnotation(PDFPoint point)
        {
            point = Page.method_8(point);
            PDFBarcodeAnnotation pdfAnnotation = new PDFBarcodeAnnotation();
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.DisplayRectangle = new DisplayRectangle(point.X, point.Y, 90.0, 30.0);
            pdfAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            this.AddAnnotation(pdfAnnotation);
        }

        private void AddRectangleAnnotation(PDFPoint startPoint, PDFPoint endPoint)
        {
            // Rejects a drag with zero width or zero height. For example, start (10,10) and end
            // (10,40) adds nothing.
            if (startPoint.X == endPoint.X || startPoint.Y == endPoint.Y) return;

            //do add rectangle annotation here
            PDFRectangleAnnotation pdfAnnotation = new PDFRectangleAnnotation();
			// Only the RGB channels of the default color are copied, and its alpha is dropped. The
			// interior is set only when the default differs from Color.Transparent, so by default
			// the rectangle has no fill.
			pdfAnnotation.Color = new PDFRgbColor(defaultRectangleBorderColor.R, defaultRectangleBorderColor.G, defaultRectangleBorderColor.B);
			if (!defaultRectangleInteriorColor.Equals(Color.Transparent))
			{
                pdfAnnotation.InteriorColor = new PDFRgbColor(defaultRectangleInteriorColor.R, defaultRectangleInteriorColor.G, defaultRectangleInteriorColor.B);
			}
            pdfAnnotation.BorderWidth = defaultRectangleBorderWidth;
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.PDFRectangle = new PDFRectangle(startPoint, endPoint);
            this.AddAnnotation(pdfAnnotation);
        }

        /// <summary>
        /// Same construction as AddRectangleAnnotation with the ellipse defaults, but without the
        /// zero-width or zero-height check.
        /// </summary>
        private void AddEllipseAnnotation(PDFPoint startPoint, PDFPoint endPoint)
        {
            //do add ellipse annotation here
            PDFEllipseAnnotation pdfAnnotation = new PDFEllipseAnnotation();
			pdfAnnotation.Color = new PDFRgbColor(defaultEllipseBorderColor.R, defaultEllipseBorderColor.G, defaultEllipseBorderColor.B);
			if (!defaultEllipseInteriorColor.Equals(Color.Transparent))
			{
                pdfAnnotation.InteriorColor = new PDFRgbColor(defaultEllipseInteriorColor.R, defaultEllipseInteriorColor.G, defaultEllipseInteriorColor.B);
			}
            pdfAnnotation.BorderWidth = defaultEllipseBorderWidth;
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.PDFRectangle = new PDFRectangle(startPoint, endPoint);
            this.AddAnnotation(pdfAnnotation);
        }

        /// <summary>
        /// Creates a link covering the dragged rectangle. Nothing else is set here, and there is no
        /// size check.
        /// </summary>
        private void AddLinkAnnotation(PDFPoint startPoint, PDFPoint endPoint)
        {
            PDFLinkAnnotation pdfAnnotation = new PDFLinkAnnotation();
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.PDFRectangle = new PDFRectangle(startPoint, endPoint);
            this.AddAnnotation(pdfAnnotation);
        }

        private void AddLineAnnotation(PDFPoint startPoint, PDFPoint endPoint)
        {
            // Only a drag that ends exactly on its start point is rejected; unlike rectangles,
            // purely horizontal or vertical lines are accepted.
            if (startPoint.X == endPoint.X && startPoint.Y == endPoint.Y) return;

            PDFLineAnnotation pdfAnnotation = new PDFLineAnnotation();
                pdfAnnotation.SetPage(Page);
            pdfAnnotation.SetLinePoints(startPoint, endPoint);
            this.AddAnnotation(pdfAnnotation);
        }

        /// <summary>
        /// Builds a measure line whose rectangle spans the drag and whose endpoints are the drag's
        /// start and end. Its rotation follows the page, and ScaleAndUnit starts from defaultLabel.
        /// </summary>
        private void AddMeasureAnnotation(PDFPoint startPoint, PDFPoint endPoint)
        {
            if (startPoint.X == endPoint.X && startPoint.Y == endPoint.Y) return;

            //do add line measure annotation here
            PDFMeasureAnnotation pdfAnnotation = new PDFMeasureAnnotation();
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            pdfAnnotation.PDFRectangle = new PDFRectangle(startPoint, endPoint);
			pdfAnnotation.ScaleAndUnit = defaultLabel;
            pdfAnnotation.SetLinePoints(startPoint, endPoint);
            this.AddAnnotation(pdfAnnotation);
        }

        /// <summary>
        /// Chooses the markup subtype, and only Highlight receives a default color.
        /// </summary>
        private void AddTextMarkupAnnotation(PDFPoint startPoint, PDFPoint endPoint, GARSALIX.Components.PDFView4NET.Annotations.PDFTextMarkupType type)
        {
            PDFTextMarkupAnnotation pdfAnnotation = null;
            switch (type)
            {
                case GARSALIX.Components.PDFView4NET.Annotations.PDFTextMarkupType.Highlight:
                    pdfAnnotation = new PDFHighlightAnnotation();
					pdfAnnotation.Color = new PDFRgbColor(defaultHighlightColor.R, defaultHighlightColor.G, defaultHighlightColor.B);
                    break;
                case GARSALIX.Components.PDFView4NET.Annotations.PDFTextMarkupType.Underline:
                    pdfAnnotation = new PDFUnderlineAnnotation();
                    break;
                case GARSALIX.Components.PDFView4NET.Annotations.PDFTextMarkupType.Squiggly:
                    pdfAnnotation = new PDFSquigglyAnnotation();
                    break;
                case GARSALIX.Components.PDFView4NET.Annotations.PDFTextMarkupType.StrikeOut:
                    pdfAnnotation = new PDFStrikeOutAnnotation();
                    break;
            }

            //adjust the points' positions
            double minX = (startPoint.X < endPoint.X ? startPoint.X : endPoint.X);
            // The drag is reduced to min and max corners, so drag direction doesn't matter. For
            // example, start (50,20) and end (10,5) give minX 10, minY 5, maxX 50, maxY 20.
            double minY = (startPoint.Y < endPoint.Y ? startPoint.Y : endPoint.Y);
            double maxX = (startPoint.X < endPoint.X ? endPoint.X : startPoint.X);
            double maxY = (startPoint.Y < endPoint.Y ? endPoint.Y : startPoint.Y);

            double[] quadPoints = null;

            // With the example above, Rotate0 gives {10,5, 50,5, 50,20, 10,20}. Each further
            // 90-degree step lists the same four corners in the same cyclic order, but starts one
            // corner later.
            switch (Page.Rotation)
            {
                case PDFPageRotation.Rotate0Degrees:
                    quadPoints = new double[] { minX, minY, maxX, minY, maxX, maxY, minX, maxY };
                    break;
                case PDFPageRotation.Rotate90Degrees:
                    quadPoints = new double[] { maxX, minY, maxX, maxY, minX, maxY, minX, minY };
                    break;
                case PDFPageRotation.Rotate180Degrees:
                    quadPoints = new double[] { maxX, maxY, minX, maxY, minX, minY, maxX, minY };
                    break;
                case PDFPageRotation.Rotate270Degrees:
                    quadPoints = new double[] { minX, maxY, minX, minY, maxX, minY, maxX, maxY };
                    break;
            }
            pdfAnnotation.SetPage(Page);
            pdfAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            pdfAnnotation.QuadPoints = quadPoints;
            this.AddAnnotation(pdfAnnotation);
        }

        /// <summary>
        /// Stores all points as a single stroke: one flat x,y array appended to Points, so n points
        /// give 2n numbers. Opacity is the default color's alpha as a percentage, so 255 gives 100
        /// and 128 gives about 50.2.
        /// </summary>
        private void AddInkAnnotation(List<PDFPoint> points)
        {
            //do add ink annotation here
            PDFInkAnnotation pdfAnnotation = new PDFInkAnnotation();
			pdfAnnotation.Color = new PDFRgbColor(defaultInkColor.R, defaultInkColor.G, defaultInkColor.B);
			pdfAnnotation.Opacity = ((double)defaultInkColor.A / (double)255) * 100;
            pdfAnnotation.InkWidth = defaultInkWidth;
            pdfAnnotation.SetPage(Page);
            double[] linePoints = new double[points.Count * 2];
            for (int i = 0; i < points.Count; i++)
            {
                linePoints[2 * i] = points[i].X;
                linePoints[2 * i + 1] = points[i].Y;
            }
            pdfAnnotation.Points.Add(linePoints);
            this.AddAnnotation(pdfAnnotation);
        }

        /// <summary>
        /// Accepts only more than three points whose last point lies within 4 units of the first on
        /// at least one axis; otherwise it returns false and adds nothing. Example: five points,
        /// first (0,0) and last (3,10); dx is 3, which is not above 4, so the shape is accepted.
        /// </summary>
        private bool AddPolygonAnnotation(List<PDFPoint> points)
        {
            bool result = false;
            if (points.Count > 3)
            {
                PDFPoint startPoint = points[0];
                PDFPoint endPoint = points[points.Count - 1];
                double x = Math.Abs(startPoint.X - endPoint.X);
                double y = Math.Abs(startPoint.Y - endPoint.Y);
                if (x > 4 && y > 4) return result;
                result = true;
                // The closing point is removed from the caller's own list, so the caller sees the
                // shortened list after this returns.
                points.Remove(endPoint);

                //do add polygon annotation here
                PDFPolygonAnnotation pdfAnnotation = new PDFPolygonAnnotation();
                // Polygon, polyline and poly-measure annotations use a fixed red color and width
                // 1, not the default color fields.
                pdfAnnotation.Color = new PDFRgbColor(255, 0, 0);
                pdfAnnotation.Border.Width = 1;
                pdfAnnotation.SetPage(Page);
                double[] linePoints = new double[points.Count * 2];
                for (int i = 0; i < points.Count; i++)
                {
                    linePoints[2 * i] = points[i].X;
                    linePoints[2 * i + 1] = points[i].Y;
                }
                pdfAnnotation.Points = linePoints;
                this.AddAnnotation(pdfAnnotation);
            }
            return result;
        }

        /// <summary>
        /// Returns true whenever more than two points were given, even if the before handler then
        /// cancels the add. The points become one flat x,y array.
        /// </summary>
        private bool AddPolyLineAnnotation(List<PDFPoint> points)
        {
            bool result = false;
            if (points.Count > 2)
            {
                result = true;

                //do add polyline annotation here
                PDFPolyLineAnnotation pdfAnnotation = new PDFPolyLineAnnotation();
                pdfAnnotation.Color = new PDFRgbColor(255, 0, 0);
                pdfAnnotation.Border.Width = 1;
                pdfAnnotation.SetPage(Page);
                double[] linePoints = new double[points.Count * 2];
                for (int i = 0; i < points.Count; i++)
                {
                    linePoints[2 * i] = points[i].X;
                    linePoints[2 * i + 1] = points[i].Y;
                }
                pdfAnnotation.Points = linePoints;
                this.AddAnnotation(pdfAnnotation);
            }
            return result;
        }

        /// <summary>
        /// Same as AddPolyLineAnnotation, with ScaleAndUnit also set from defaultLabel.
        /// </summary>
        private bool AddPolyMeasureAnnotation(List<PDFPoint> points)
        {
            bool result = false;
            if (points.Count > 2)
            {
                result = true;

                //do add line measure annotation here
                PDFPolyMeasureAnnotation pdfAnnotation = new PDFPolyMeasureAnnotation();
                pdfAnnotation.Color = new PDFRgbColor(255, 0, 0);
                pdfAnnotation.Border.Width = 1;
				pdfAnnotation.ScaleAndUnit = defaultLabel;
                pdfAnnotation.SetPage(Page);
                double[] linePoints = new double[points.Count * 2];
                for (int i = 0; i < points.Count; i++)
                {
                    linePoints[2 * i] = points[i].X;
                    linePoints[2 * i + 1] = points[i].Y;
                }
                pdfAnnotation.Points = linePoints;
                this.AddAnnotation(pdfAnnotation);
            }
            return result;
        }
        #endregion annotation related methods

        #region form field and text editor
        /// <summary>
        /// Ignores a drag smaller than 1 unit in both directions; a thin strip that is at least 1
        /// unit in one direction is kept.
        /// </summary>
        private void AddFreeTextAnnotation(PDFPoint startPoint, PDFPoint endPoint)
        {
            PDFRectangle rect = new PDFRectangle(startPoint, endPoint);
            if(rect.Width < 1 && rect.Height < 1)
            {
                return;
            }

            //create the free text annotation
            PDFFreeTextAnnotation freeTextAnnotation = new PDFFreeTextAnnotation();
            freeTextAnnotation.SetPage(Page);
            freeTextAnnotation.PDFRectangle = rect;
            freeTextAnnotation.Rotation = (PDFRotationMode)Page.Rotation;
            this.AddAnnotation(freeTextAnnotation);
            // Page is null here only when AddAnnotation's before handler cancelled, and in that
            // case no editor is opened.
            if (freeTextAnnotation.Page != null)
            {
                //create the form field
                FreeTextFormField formField = new FreeTextFormField("FreeTextAnnotation", freeTextAnnotation);
                formField.SetCosObject(freeTextAnnotation.GetIndirectObject());
                formField.Multiline = true;
                PDFFieldWidget pdfFieldWidget = new PDFFieldWidget(freeTextAnnotation.GetIndirectObject());
                pdfFieldWidget.Rotation = (PDFRotationMode)Page.Rotation;
                formField.Widgets.Add(pdfFieldWidget);
                formField.Widgets[1].SetPage(Page);
				
                // The editor is placed over the annotation's screen rectangle and scaled by the
                // current zoom and dpiX. Its EditCommitted event goes to OnControlExit, and it is
                // stored in interface4_0 so ReleaseDocument can remove and dispose it.
                Control6 formFieldEditor = new Control6();
                formFieldEditor.PageView = this;
                formFieldEditor.SetFieldWidget(formField.Widgets[1]);
                formFieldEditor.Text = freeTextAnnotation.Contents;
				formFieldEditor.SetZoom((double)zoomPercent / 100.0);
                formFieldEditor.Visible = true;
                formFieldEditor.SetDisplayScale(dpiX);
                Rectangle rect1 = this.ConvertPDFRectangleToScreenRectangle(freeTextAnnotation.PDFRectangle);
                formFieldEditor.Location = rect1.Location;
                formFieldEditor.Size = rect1.Size;
                formFieldEditor.AddEditCommitted(new EventHandler<DropDownClosedEventArgs>(this.OnControlExit));
                this.Controls.Add(formFieldEditor);
                formFieldEditor.Focus();
                this.interface4_0 = formFieldEditor;
            }
        }

        /// <summary>
        /// Acts only in pan, select and text-select modes. A GoTo destination given by name is
        /// resolved once and stored on the action, so later clicks skip the lookup. The before
        /// handler can cancel; otherwise the action runs with document and this view, and the after
        /// handler runs even when the link has no action.
        /// </summary>
        private void HandleLinkAnnotationMouseDown(PDFLinkAnnotation linkAnnotation)
        {
            if (workMode == UserInteractiveWorkMode.PanAndScan || workMode == UserInteractiveWorkMode.Select
                || workMode == UserInteractiveWorkMode.TextSelect)
            {
                if (linkAnnotation.Action != null && linkAnnotation.Action.Type == PDFActionType.GoTo)
                {
                    if (linkAnnotation.Action.Type == PDFActionType.GoTo)
                    {
                        PDFGoToAction pdfGoToAction = linkAnnotation.Action as PDFGoToAction;
                        if (pdfGoToAction.Destination == null)
                        {
                            pdfGoToAction.Destination = DestinationResolver.ResolveDestination(document, pdfGoToAction.DestinationName) as PDFPageDestination;
                        }
                    }
                    if (linkAnnotation.Action.Type == PDFActionType.RemoteGoTo)
                    {
                        PDFRemoteGoToAction pdfGoToAction = linkAnnotation.Action as PDFRemoteGoToAction;
                        if (pdfGoToAction.Destination == null)
                        {
                            pdfGoToAction.Destination = DestinationResolver.ResolveDestination(document, pdfGoToAction.DestinationName) as PDFRemotePageDestination;
                        }
                    }
                }

                bool cancel = false;
                if (this.beforeLinkExecuteHandler != null)
                {
                    BeforeLinkExecuteEventArgs beforeLinkExecuteEventArgs = new BeforeLinkExecuteEventArgs(linkAnnotation);
                    this.beforeLinkExecuteHandler(this, beforeLinkExecuteEventArgs);
                    cancel = beforeLinkExecuteEventArgs.Cancel;
                }

                if (!cancel)
                {
                    if (linkAnnotation.Action != null)
                    {
                        linkAnnotation.Action.Execute(document, this);
                    }
                    if (this.afterLinkExecuteHandler != null)
                    {
                        AfterLinkExecuteEventArgs afterLinkExecuteEventArgs = new AfterLinkExecuteEventArgs(linkAnnotation);
                        this.afterLinkExecuteHandler(this, afterLinkExecuteEventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Opens an inline editor for an existing free-text annotation in pan or select mode,
        /// unless its flags include LockedContents or ReadOnly.
        /// </summary>
        private void HandleFreeTextAnnotationMouseDown(PDFFreeTextAnnotation freeTextAnnotation)
        {
            if (workMode == UserInteractiveWorkMode.PanAndScan || workMode == UserInteractiveWorkMode.Select)
            {
                if ((freeTextAnnotation.Flags & PDFAnnotationFlags.LockedContents) == PDFAnnotationFlags.LockedContents) return;
                if ((freeTextAnnotation.Flags & PDFAnnotationFlags.ReadOnly) == PDFAnnotationFlags.ReadOnly) return;
                //create the form field
                FreeTextFormField formField = new FreeTextFormField("FreeTextAnnotation", freeTextAnnotation);
                formField.SetCosObject(freeTextAnnotation.GetIndirectObject());
                formField.Multiline = true;
                // Unlike AddFreeTextAnnotation, this path uses a RotatedFieldWidget and sets no
                // rotation on the widget itself.
                RotatedFieldWidget pdfFieldWidget = new RotatedFieldWidget(freeTextAnnotation.GetIndirectObject());
                formField.Widgets.Add(pdfFieldWidget);
                pdfFieldWidget.SetPage(Page);
                Control6 formFieldEditor = new Control6();
                formFieldEditor.PageView = this;
                formFieldEditor.SetFieldWidget(formField.Widgets[1]);
                formFieldEditor.Text = freeTextAnnotation.Contents;
				formFieldEditor.SetZoom((double)zoomPercent / 100.0);
                formFieldEditor.Visible = true;
                formFieldEditor.SetDisplayScale(dpiX);
				// The screen rectangle comes from the annotation's own page index rather than from
				// the single-argument overload used in AddFreeTextAnnotation.
				int pageIndex = document.Pages.IndexOf(freeTextAnnotation.Page);
                Rectangle rect = this.ConvertPDFRectangleToScreenRectangle(pageIndex, freeTextAnnotation.PDFRectangle);
                formFieldEditor.Location = rect.Location;
                formFieldEditor.Size = rect.Size;
                formFieldEditor.AddEditCommitted(new EventHandler<DropDownClosedEventArgs>(this.OnControlExit));
                this.Controls.Add(formFieldEditor);
                formFieldEditor.Focus();
                this.interface4_0 = formFieldEditor;
            }
        }
        #endregion form field and text editor

        #region document related methods
        /// <summary>
        /// Does nothing unless there is a document, a reader and at least one page. Creates one
        /// PageViewer per page and subscribes to its four events.
        /// </summary>
        internal void InitializeDocument()
        {
            if (document != null && document.GetReader() != null && document.PageCount > 0)
            {
                for (int i = 0; i < document.Pages.Count; i++)
                {
                    PageViewer pageViewer = new PageViewer(document.Pages[i], this);
                    pageViewer.add_Refreshed(new EventHandler<EventArgs>(this.OnAnnotationsChanged));
                    pageViewer.add_ViewChanging(new EventHandler<EventArgs>(this.OnPageRenderStarted));
                    pageViewer.add_RenderCompleted(new EventHandler<EventArgs>(this.OnRenderStateChanged));
                    pageViewer.add_ImageRendered(new EventHandler<EventArgs>(this.OnContentChanged));
                    pageViews.Add(pageViewer);
                }
                // One search-result slot per page; the view then resets to the first page at
                // scroll (0,0) before computing the scroll range, laying out the pages and
                // repainting.
                searchResults = new PDFSearchTextResultCollection[document.PageCount];
                currentPageIndex = 0;
                ScrollPosition = new Point(0, 0);
                this.UpdateScrollRange(this.GetContentSize());
                this.LayoutPages(PageViewer.ViewChangeKind.Resized);
                this.Refresh();
            }
        }

        /// <summary>
        /// Undoes InitializeDocument. For each PageViewer it cancels the annotation thread and
        /// stops both renders, then removes the same four handlers and disposes the viewer.
        /// </summary>
        internal void ReleaseDocument()
        {
            activeDrawTool = null;
            hoverIndex = -1;
            progressTimer.Stop();
            for (int i = 0; i < pageViews.Count; i++)
            {
                pageViews[i].CancelAnnotationThread();
                pageViews[i].StopImageRender();
                pageViews[i].StopContentRender();
                pageViews[i].remove_Refreshed(new EventHandler<EventArgs>(this.OnAnnotationsChanged));
                pageViews[i].remove_ViewChanging(new EventHandler<EventArgs>(this.OnPageRenderStarted));
                pageViews[i].remove_RenderCompleted(new EventHandler<EventArgs>(this.OnRenderStateChanged));
                pageViews[i].remove_ImageRendered(new EventHandler<EventArgs>(this.OnContentChanged));
                pageViews[i].Dispose();
            }
            // An inline editor still open from a free-text annotation is removed from Controls and
            // disposed, so it doesn't outlive the document.
            if (interface4_0 != null)
            {
                Control editor = interface4_0 as Control;
                this.Controls.Remove(editor);
                editor.Dispose();
                interface4_0 = null;
            }
            pageViews.Clear();
            // Zeroing the content size and AutoScrollMinSize removes the scroll range before the
            // empty view is repainted.
            contentSize = new Size(0, 0);
            this.AutoScrollMinSize = new Size(0, 0);
            this.Refresh();
        }
        #endregion document related methods
        #endregion methods
	}
}
