/*
 * Routes mouse input and form-field focus for the page view. Presses, clicks, double clicks and
 * moves are hit-tested against annotations and pages, then sent to annotation events, field
 * editors, drawing tools, panning or page-click handlers. ActivateField raises the field events
 * and then either overlays an editor control, which it keeps in interface4_0, or flips a check box
 * or radio button. OnMouseDown validates and closes any open editor, selects an annotation, starts
 * a drag and creates a draft tool. OnMouseMove then feeds that tool or pans or resizes, and
 * OnMouseDoubleClick finishes polyline and poly-measure drawing. Shared state includes isDragging,
 * activeDrawTool, lastMousePoint, enum30_0 and focusedFieldWidget.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using AnnotationRendering;
using Drawing;
using MarkupShapes;
using ns38;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Text;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET
{
	public partial class PDFPageView : UserControl
	{
		/// <summary>
		/// Moves focus to the next field widget on Page whose field is not read-only, or to the
		/// previous one when backward is set, wrapping to the other end if none is found. Example:
		/// annotations [A, B read-only, C], forward from A: B is skipped and C is chosen; forward
		/// from C, the wrap scan returns A. If there is no editable widget, focus and selection
		/// become null.
		/// </summary>
		private void MoveFieldSelection(PDFFieldWidget widget, bool backward)
		{
			if (!backward)
			{
				bool foundAfter = true;
				// If widget is not in the list, IndexOf gives -1 and the scan starts at 0.
				// Clearing widget matters because the null test below is what triggers the wrap.
				int index = Page.Annotations.IndexOf(widget) + 1;
				widget = null;
				for (; index < Page.Annotations.Count; index++)
				{
					widget = (Page.Annotations[index] as PDFFieldWidget);
					if (widget != null && widget.Field.ReadOnly)
					{
						widget = null;
					}
					if (widget != null)
					{
						break;
					}
				}
				// Nothing editable lies after the widget, so the search restarts from the first
				// annotation. This may return the same widget again if it is the only editable
				// one.
				if (widget == null)
				{
					foundAfter = false;
					for (int i = 0; i < Page.Annotations.Count; i++)
					{
						widget = (Page.Annotations[i] as PDFFieldWidget);
						if (widget != null && widget.Field.ReadOnly)
						{
							widget = null;
						}
						if (widget != null)
						{
							break;
						}
					}
				}
				focusedFieldWidget = widget;
				if (focusedFieldWidget != null)
				{
					// The scroll target is the lower-left corner when moving on down the list, and
					// the top edge (URY) after wrapping back to the start.
					PDFPoint targetPoint = new PDFPoint(focusedFieldWidget.PDFRectangle.LLX, foundAfter ? focusedFieldWidget.PDFRectangle.LLY : focusedFieldWidget.PDFRectangle.URY);
					int pageIndex = document.Pages.IndexOf(focusedFieldWidget.Page);
					SelectAnnotation(focusedFieldWidget);
					EnsurePageVisible(pageIndex, targetPoint);
					// Only text, drop-down and list fields get an editor opened; other editable
					// widgets are just selected and scrolled into view.
					if (focusedFieldWidget.Field.Type == PDFFieldType.TextBox || focusedFieldWidget.Field.Type == PDFFieldType.DropDownList || focusedFieldWidget.Field.Type == PDFFieldType.ListBox)
					{
						ActivateField(pageIndex, focusedFieldWidget, true, MouseButtons.None, Point.Empty);
					}
				}
			}
			else
			{
				bool foundBefore = true;
				// A widget that is not in the list gives -2 here, so the loop is skipped and the
				// wrap scan from the end runs.
				int index = Page.Annotations.IndexOf(widget) - 1;
				widget = null;
				for (; index >= 0; index--)
				{
					widget = (Page.Annotations[index] as PDFFieldWidget);
					if (widget != null && widget.Field.ReadOnly)
					{
						widget = null;
					}
					if (widget != null)
					{
						break;
					}
				}
				if (widget == null)
				{
					foundBefore = false;
					for (int i = Page.Annotations.Count - 1; i >= 0; i--)
					{
						widget = (Page.Annotations[i] as PDFFieldWidget);
						if (widget != null && widget.Field.ReadOnly)
						{
							widget = null;
						}
						if (widget != null)
						{
							break;
						}
					}
				}
				focusedFieldWidget = widget;
				// Backward moves select, scroll and activate only text, drop-down and list
				// widgets. Any other kind still becomes focusedFieldWidget and
				// Page.SelectedAnnotation, with no scrolling.
				if (focusedFieldWidget != null && (focusedFieldWidget.Field.Type == PDFFieldType.TextBox || focusedFieldWidget.Field.Type == PDFFieldType.DropDownList || focusedFieldWidget.Field.Type == PDFFieldType.ListBox))
				{
					// Mirror of the forward case: the top edge is used when stepping back, and the
					// lower edge after wrapping to the end.
					PDFPoint targetPoint = new PDFPoint(focusedFieldWidget.PDFRectangle.LLX, foundBefore ? focusedFieldWidget.PDFRectangle.URY : focusedFieldWidget.PDFRectangle.LLY);
					int pageIndex = document.Pages.IndexOf(focusedFieldWidget.Page);
					SelectAnnotation(focusedFieldWidget);
					EnsurePageVisible(pageIndex, targetPoint);
					ActivateField(pageIndex, focusedFieldWidget, true, MouseButtons.None, Point.Empty);
				}
			}
			// Page selection follows focus, including null when no editable widget exists.
			Page.SelectedAnnotation = focusedFieldWidget;
		}

		/// <summary>
		/// Raises the click event, and for the right button the context-menu event, only for mouse
		/// activation. It then stops unless form filling is on and the field is writable. Each
		/// editor is sized to the widget's screen rectangle, added to Controls, focused and stored
		/// in interface4_0; OnMouseDown later validates it and closes it through OnControlExit.
		/// </summary>
		private void ActivateField(int pageIndex, PDFFieldWidget widget, bool fromKeyboard, MouseButtons button, Point location)
		{
			focusedFieldWidget = widget;
			if (fieldClickHandler != null && !fromKeyboard)
			{
				FieldClickEventArgs e = new FieldClickEventArgs(widget, button, location);
				fieldClickHandler(this, e);
			}
			if (fieldContextMenuHandler != null && !fromKeyboard && button == MouseButtons.Right)
			{
				FieldContextMenuEventArgs e2 = new FieldContextMenuEventArgs(widget, location);
				fieldContextMenuHandler(this, e2);
			}
			// The click and context-menu events fire even for read-only fields or with form
			// filling off; only editing stops here.
			if (!allowFormFill || widget.Field.ReadOnly)
			{
				return;
			}
			// In EditAnnotations mode editing is refused without asking the begin-edit handler;
			// otherwise that handler can veto through AllowEdit.
			bool canEdit = WorkMode != UserInteractiveWorkMode.EditAnnotations;
			if (fieldBeginEditHandler != null && canEdit)
			{
				FieldEditEventArgs fieldEditEventArgs = new FieldEditEventArgs(widget);
				fieldBeginEditHandler(this, fieldEditEventArgs);
				canEdit = fieldEditEventArgs.AllowEdit;
			}
			if (!canEdit)
			{
				return;
			}
			if (widget.Field.Type == PDFFieldType.TextBox)
			{
				// pagesVisible decides between the single-line TextBoxFieldControl and the
				// multiline control.
				if (!pagesVisible)
				{
					TextBoxFieldControl textBoxFieldControl = new TextBoxFieldControl();
					textBoxFieldControl.PageView = this;
					textBoxFieldControl.SetFieldWidget(widget);
					textBoxFieldControl.SetZoom(zoomPercent / 100.0);
					textBoxFieldControl.Visible = true;
					// The widget's PDF rectangle is converted for this page at the current zoom,
					// so the overlay covers the widget. Passing the zoom and dpiX keeps the text
					// scale matched.
					Rectangle rectangle = ConvertPDFRectangleToScreenRectangle(pageIndex, widget.PDFRectangle);
					textBoxFieldControl.Location = rectangle.Location;
					textBoxFieldControl.Size = rectangle.Size;
					// Each editor registers OnControlExit on its commit, navigation or close
					// event, so the page view learns when editing ends.
					textBoxFieldControl.AddEditCommitted(OnControlExit);
					textBoxFieldControl.SetDisplayScale(dpiX);
					// Keyboard navigation selects the existing text, so typing replaces it.
					if (fromKeyboard)
					{
						textBoxFieldControl.SelectAll();
					}
					base.Controls.Add(textBoxFieldControl);
					textBoxFieldControl.Focus();
					interface4_0 = textBoxFieldControl;
				}
				else
				{
					TextBoxMultilineFieldControl textBoxMultilineFieldControl = new TextBoxMultilineFieldControl();
					textBoxMultilineFieldControl.PageView = this;
					textBoxMultilineFieldControl.SetZoom(zoomPercent / 100.0);
					textBoxMultilineFieldControl.SetFieldWidget(widget);
					textBoxMultilineFieldControl.Visible = true;
					// A MaxLength of zero or less leaves the control's own limit unchanged.
					int maxLength = (widget.Field as PDFTextBoxField).MaxLength;
					if (maxLength > 0)
					{
						textBoxMultilineFieldControl.MaxLength = maxLength;
					}
					Rectangle rectangle2 = ConvertPDFRectangleToScreenRectangle(pageIndex, widget.PDFRectangle);
					textBoxMultilineFieldControl.SetBounds(rectangle2.Location, rectangle2.Size);
					textBoxMultilineFieldControl.AddNavigationRequested(OnControlExit);
					textBoxMultilineFieldControl.SetDisplayScale(dpiX);
					if (fromKeyboard)
					{
						textBoxMultilineFieldControl.SelectAll();
					}
					base.Controls.Add(textBoxMultilineFieldControl);
					textBoxMultilineFieldControl.Focus();
					interface4_0 = textBoxMultilineFieldControl;
				}
			}
			if (widget.Field.Type == PDFFieldType.ListBox)
			{
				ListBoxFieldControl listBoxFieldControl = new ListBoxFieldControl();
				listBoxFieldControl.PageView = this;
				listBoxFieldControl.SetFieldWidget(widget);
				listBoxFieldControl.SetZoom(zoomPercent / 100.0);
				listBoxFieldControl.Visible = true;
				Rectangle rectangle3 = ConvertPDFRectangleToScreenRectangle(pageIndex, widget.PDFRectangle);
				listBoxFieldControl.Location = rectangle3.Location;
				listBoxFieldControl.Size = rectangle3.Size;
				listBoxFieldControl.method_15(OnControlExit);
				listBoxFieldControl.SetDisplayScale(dpiX);
				base.Controls.Add(listBoxFieldControl);
				listBoxFieldControl.Focus();
				interface4_0 = listBoxFieldControl;
			}
			if (widget.Field.Type == PDFFieldType.DropDownList)
			{
				DropDownListFieldControl dropDownListFieldControl = new DropDownListFieldControl();
				dropDownListFieldControl.PageView = this;
				dropDownListFieldControl.SetFieldWidget(widget);
				dropDownListFieldControl.SetZoom(zoomPercent / 100.0);
				dropDownListFieldControl.Visible = true;
				Rectangle rectangle4 = ConvertPDFRectangleToScreenRectangle(pageIndex, widget.PDFRectangle);
				dropDownListFieldControl.Location = rectangle4.Location;
				dropDownListFieldControl.Size = rectangle4.Size;
				dropDownListFieldControl.AddDropDownClosed(OnControlExit);
				dropDownListFieldControl.SetDisplayScale(dpiX);
				base.Controls.Add(dropDownListFieldControl);
				dropDownListFieldControl.Focus();
				interface4_0 = dropDownListFieldControl;
			}
			// A check box flips on each activation. A radio button is only ever set here, so
			// clicking one that is already checked leaves it checked.
			if (widget.Field.Type == PDFFieldType.CheckBox)
			{
				PDFCheckBoxWidget checkBoxWidget = widget as PDFCheckBoxWidget;
				checkBoxWidget.Checked = !checkBoxWidget.Checked;
			}
			if (widget.Field.Type == PDFFieldType.RadioButton)
			{
				PDFRadioButtonItem radioButtonItem = widget as PDFRadioButtonItem;
				if (!radioButtonItem.Checked)
				{
					radioButtonItem.Checked = true;
				}
			}
		}

		/// <summary>
		/// Returns the validate handler's IsValid result, and with no handler every field passes.
		/// OnMouseDown relies on this to keep an invalid editor open.
		/// </summary>
		internal bool ValidateField(PDFFieldWidget widget)
		{
			if (fieldValidateHandler != null)
			{
				FieldValidateEventArgs fieldValidateEventArgs = new FieldValidateEventArgs(widget);
				fieldValidateHandler(this, fieldValidateEventArgs);
				return fieldValidateEventArgs.IsValid;
			}
			return true;
		}

		/// <summary>
		/// Finds the clicked annotation when annotations are shown. Non-widget annotations raise
		/// click and context-menu events and may follow a link or act on FreeText. Widgets go to
		/// ActivateField. A click on empty page area raises the page-click event. The clicked page
		/// then becomes current.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (document == null || document.GetReader() == null)
			{
				return;
			}
			int pageAtPoint = GetPageAtPoint(e.Location, annotationsShown);
			PDFAnnotation clickedAnnotation = null;
			if (annotationsShown)
			{
				// In SinglePage layout only the current page is searched; otherwise pages are
				// tried in order and the first hit wins.
				int firstPage = 0;
				int lastPage = document.Pages.Count;
				if (GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage)
				{
					firstPage = currentPageIndex;
					lastPage = firstPage + 1;
				}
				for (int i = firstPage; i < lastPage; i++)
				{
					AnnotationView annotationView = FindAnnotation(i, e.Location, false);
					if (annotationView != null)
					{
						clickedAnnotation = annotationView.Annotation;
						break;
					}
				}
			}
			int previousPageIndex = currentPageIndex;
			// Focus is cleared on every click, and ActivateField sets it again when a widget was
			// hit.
			focusedFieldWidget = null;
			if (clickedAnnotation != null)
			{
				// The index is taken from the annotation's own page, so the point conversion below
				// uses that page.
				pageAtPoint = document.Pages.IndexOf(clickedAnnotation.Page);
				PDFPoint pagePoint = ConvertScreenPointToPDFPoint(pageAtPoint, e.Location);
				// A link annotation that method_7 finds at the click point takes precedence over
				// the clicked annotation when method_24 is called.
				PDFLinkAnnotation linkAnnotation = document.Pages[pageAtPoint].method_7(pagePoint.X, pagePoint.Y);
				// Subtypes are compared as PDF names with a leading slash; "/Widget" marks
				// form-field widgets.
				if (clickedAnnotation.GetSubtype() != "/Widget")
				{
					if (annotationClick != null)
					{
						annotationClick(this, new AnnotationClickEventArgs(clickedAnnotation, e.Button));
					}
					if (annotationContextMenu != null && e.Button == MouseButtons.Right)
					{
						annotationContextMenu(this, new AnnotationContextMenuEventArgs(clickedAnnotation, e.Location));
					}
					if (clickedAnnotation.GetSubtype() == "/Link" || linkAnnotation != null)
					{
						method_24((linkAnnotation != null) ? linkAnnotation : (clickedAnnotation as PDFLinkAnnotation));
					}
					if (clickedAnnotation.GetSubtype() == "/FreeText" && e.Button == MouseButtons.Left)
					{
						method_25(clickedAnnotation as PDFFreeTextAnnotation);
					}
				}
				else
				{
					PDFFieldWidget fieldWidget = clickedAnnotation as PDFFieldWidget;
					if (fieldWidget != null)
					{
						ActivateField(pageAtPoint, fieldWidget, false, e.Button, e.Location);
					}
				}
			}
			else if (pageAtPoint != -1 && pageClickHandler != null)
			{
				PDFPoint pagePoint2 = ConvertScreenPointToPDFPoint(pageAtPoint, e.Location);
				pageClickHandler(this, new PageClickEventArgs(pageAtPoint, e.Button, pagePoint2, e.Location));
			}
			// The page changes only if no handler already changed currentPageIndex during this
			// click. Example: if a link moved the view from page 2 to page 7, currentPageIndex no
			// longer equals the saved 2, so the view is not pulled back to the clicked page.
			if (pageAtPoint != -1 && pageAtPoint != currentPageIndex && previousPageIndex == currentPageIndex)
			{
				SetCurrentPage(pageAtPoint);
			}
		}

		/// <summary>
		/// Polyline and poly-measure drawing finish here. Their points go to method_21 or method_22
		/// and the draft tool is dropped, before the page check, so this happens even off the
		/// pages. After that come the double-click events and the current-page update, as in
		/// OnMouseClick.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (document == null || document.GetReader() == null)
			{
				return;
			}
			if (workMode == UserInteractiveWorkMode.AddPolylineAnnotation)
			{
				List<PDFPoint> points = activeDrawTool.Points;
				activeDrawTool = null;
				method_21(points);
			}
			if (workMode == UserInteractiveWorkMode.AddPolyMeasureAnnotation)
			{
				// Hides the live length tooltip before the measurement is completed.
				pageToolTip.Hide(this);
				List<PDFPoint> points2 = activeDrawTool.Points;
				activeDrawTool = null;
				method_22(points2);
			}
			int pageAtPoint = GetPageAtPoint(e.Location, annotationsShown);
			if (pageAtPoint == -1)
			{
				return;
			}
			PDFAnnotation clickedAnnotation = null;
			PDFPoint pdfPoint = ConvertScreenPointToPDFPoint(pageAtPoint, e.Location);
			if (annotationsShown)
			{
				// Unlike a single click, only the page under the pointer is searched.
				AnnotationView annotationView = FindAnnotation(pageAtPoint, e.Location, false);
				if (annotationView != null)
				{
					clickedAnnotation = annotationView.Annotation;
				}
			}
			int previousPageIndex = currentPageIndex;
			if (clickedAnnotation != null)
			{
				if (annotationDoubleClick != null)
				{
					annotationDoubleClick(this, new AnnotationClickEventArgs(clickedAnnotation, e.Button));
				}
			}
			else if (pageDoubleClickHandler != null)
			{
				pageDoubleClickHandler(this, new PageClickEventArgs(pageAtPoint, e.Button, pdfPoint, e.Location));
			}
			if (pageAtPoint != currentPageIndex && previousPageIndex == currentPageIndex)
			{
				SetCurrentPage(pageAtPoint);
			}
		}

		/// <summary>
		/// Without pages this returns before base.OnMouseDown, so no MouseDown subscriber is
		/// notified.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (document == null || document.Pages == null || document.Pages.Count == 0)
			{
				return;
			}
			bool needsRefresh = false;
			// An open field editor is validated first. If it fails, the press is swallowed and the
			// editor stays open; otherwise it is closed through OnControlExit. The editor is
			// marked busy while the validate handler runs.
			if (interface4_0 != null)
			{
				interface4_0.SetBusy(true);
				if (!ValidateField(interface4_0.FieldWidget))
				{
					interface4_0.SetBusy(false);
					return;
				}
				interface4_0.SetBusy(false);
				OnControlExit(interface4_0, new DropDownClosedEventArgs(false, false, new Point(0, 0)));
			}
			int pageIndex = -1;
			AnnotationView hitAnnotation = null;
			int firstPage = 0;
			int lastPage = document.Pages.Count;
			if (GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage)
			{
				firstPage = currentPageIndex;
				lastPage = firstPage + 1;
			}
			for (int i = firstPage; i < lastPage; i++)
			{
				hitAnnotation = FindAnnotation(i, e.Location, true);
				if (hitAnnotation != null)
				{
					break;
				}
			}
			if (hitAnnotation != null)
			{
				// The page comes from the hit annotation, with the page under the pointer as the
				// fallback.
				pageIndex = document.Pages.IndexOf(hitAnnotation.Annotation.Page);
			}
			if (pageIndex == -1)
			{
				pageIndex = GetPageAtPoint(e.Location, annotationsShown);
			}
			if (pageIndex != -1)
			{
				if (annotationsShown)
				{
					// A repaint is requested only when the selection actually changes.
					if (hitAnnotation != SelectedAnnotation)
					{
						needsRefresh = true;
					}
					SelectedAnnotation = hitAnnotation;
					if (SelectedAnnotation != null)
					{
						SelectedAnnotation.Annotation.GetBoundingRectangle();
						SelectedAnnotation.Annotation.CanResize();
						PDFPoint pointA = pageViews[pageIndex].DisplayToPdfPoint(e.Location);
						// enum30_0 records the resize handle under the pointer. OnMouseMove later
						// passes it to ResizeAnnotation while dragging and uses it for the cursor.
						enum30_0 = AnnotationHandles.HitTestHandle(pointA, SelectedAnnotation.Annotation, document.Pages[pageIndex].Rotation);
						if (workMode == UserInteractiveWorkMode.EditAnnotations)
						{
							base.Cursor = AnnotationHandles.GetHandleCursor(enum30_0, currentCursor);
						}
						// Grabbing an end handle of a measure annotation hides the annotation and
						// builds a fresh measure draft. method_0 gets the fixed end and
						// UpdateEndPoint gets the grabbed end, which the drag then moves. With
						// const_3, for instance, the draft's start is EndPoint.
						if (SelectedAnnotation.Annotation.Type == PDFAnnotationType.Measure && (enum30_0 == ResizeHandle.const_3 || enum30_0 == ResizeHandle.const_7))
						{
							PDFMeasureAnnotation measureAnnotation = SelectedAnnotation.Annotation as PDFMeasureAnnotation;
							activeDrawTool = AnnotationDraft.smethod_0(this, UserInteractiveWorkMode.AddMeasureAnnotation, pageViews[pageIndex]);
							(activeDrawTool as MeasuredArrow).ScaleAndUnit = measureAnnotation.ScaleAndUnit;
							if (enum30_0 == ResizeHandle.const_3)
							{
								activeDrawTool.method_0(measureAnnotation.EndPoint);
								activeDrawTool.UpdateEndPoint(measureAnnotation.StartPoint);
							}
							if (enum30_0 == ResizeHandle.const_7)
							{
								activeDrawTool.method_0(measureAnnotation.StartPoint);
								activeDrawTool.UpdateEndPoint(measureAnnotation.EndPoint);
							}
							SelectedAnnotation.SetVisible(false);
						}
					}
				}
				if (e.Button == MouseButtons.Left)
				{
					// A left press drops any text selection and notifies listeners.
					if (textSelection != null)
					{
						textSelection = null;
						if (textSelectionClearedHandler != null)
						{
							textSelectionClearedHandler(this, new EventArgs());
						}
					}
					// lastMousePoint is the base for the pan and resize deltas in OnMouseMove.
					isDragging = true;
					dragStartPoint = e.Location;
					lastMousePoint = e.Location;
					bool toolCreated = false;
					// An existing tool is kept, such as the measure draft built above or an
					// unfinished poly shape, so its start point is not reset to the press point.
					if (activeDrawTool == null)
					{
						activeDrawTool = AnnotationDraft.smethod_0(this, workMode, pageViews[pageIndex]);
						toolCreated = true;
						if (workMode == UserInteractiveWorkMode.AddMeasureAnnotation)
						{
							(activeDrawTool as MeasuredArrow).ScaleAndUnit = defaultLabel;
						}
					}
					// The null check allows smethod_0 to return no tool for the current mode.
					if (activeDrawTool != null && toolCreated)
					{
						activeDrawTool.method_0(pageViews[pageIndex].DisplayToPdfPoint(e.Location));
						// Other shapes start at zero size at the press point; point-by-point modes
						// are left with only a start point.
						if (workMode != UserInteractiveWorkMode.AddPolygonAnnotation && workMode != UserInteractiveWorkMode.AddPolylineAnnotation && workMode != UserInteractiveWorkMode.AddPolyMeasureAnnotation)
						{
							activeDrawTool.UpdateEndPoint(activeDrawTool.StartPoint);
						}
					}
					switch (workMode)
					{
					case UserInteractiveWorkMode.ZoomIn:
					case UserInteractiveWorkMode.ZoomOut:
						// Zoom in or out centred on the press point of the current page.
						ZoomAtPoint(currentPageIndex, e.Location, WorkMode == UserInteractiveWorkMode.ZoomIn);
						break;
					}
				}
				if (pageIndex != currentPageIndex)
				{
					SetCurrentPage(pageIndex);
				}
			}
			else if (SelectedAnnotation != null)
			{
				SelectedAnnotation = null;
				needsRefresh = true;
			}
			if (needsRefresh)
			{
				Refresh();
			}
			// Runs after selection and drag state are set, but not on the early returns above.
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (isDragging)
			{
				if (activeDrawTool != null)
				{
					if (workMode != UserInteractiveWorkMode.AddPolygonAnnotation || workMode != UserInteractiveWorkMode.AddPolylineAnnotation || workMode != UserInteractiveWorkMode.AddPolyMeasureAnnotation)
					{
						PDFPoint pdfPoint = pageViews[PageNumber].DisplayToPdfPoint(e.Location);
						// Holding Shift (virtual key 16, high bit set while down) snaps lines and
						// measure arrows along the larger delta. Example: start (100,100), pointer
						// (160,120): dx 60 beats dy 20, so Y snaps to 100 and the line is
						// horizontal.
						if ((activeDrawTool is MeasuredArrow || activeDrawTool is LineShape) && (GetKeyState(16) & 0x8000) != 0)
						{
							double deltaX = Math.Abs(pdfPoint.X - activeDrawTool.StartPoint.X);
							double deltaY = Math.Abs(pdfPoint.Y - activeDrawTool.StartPoint.Y);
							if (deltaX > deltaY)
							{
								pdfPoint.Y = activeDrawTool.StartPoint.Y;
							}
							else
							{
								pdfPoint.X = activeDrawTool.StartPoint.X;
							}
						}
						activeDrawTool.UpdateEndPoint(pdfPoint);
						// A text selection tool's current selection is mirrored into textSelection
						// as the drag grows.
						if (activeDrawTool is TextSelectionTool textSelectionTool)
						{
							textSelection = textSelectionTool.TextSelection;
						}
						// Ink draws only the newest segment straight onto the control, avoiding a
						// full repaint per move. These strokes last only until the next repaint.
						if (workMode == UserInteractiveWorkMode.AddInkAnnotation)
						{
							if (activeDrawTool.Points.Count > 1)
							{
								Point point = pageViews[PageNumber].PdfToDisplayPoint(activeDrawTool.Points[activeDrawTool.Points.Count - 2]);
								Point point2 = pageViews[PageNumber].PdfToDisplayPoint(activeDrawTool.Points[activeDrawTool.Points.Count - 1]);
								using (Graphics graphics = CreateGraphics())
								{
									graphics.SmoothingMode = SmoothingMode.AntiAlias;
									using Pen pen = new Pen(DefaultInkAnnotationColor, (float)DefaultInkAnnotationWidth);
									graphics.DrawLine(pen, point, point2);
								}
							}
						}
						else
						{
							Refresh();
						}
					}
				}
				else
				{
					// With no draft tool, the drag pans or resizes by the change since the last
					// event. Example: last (200,150), now (190,160) gives offsets -10 and +10.
					int offsetX = e.Location.X - lastMousePoint.X;
					int offsetY = e.Location.Y - lastMousePoint.Y;
					lastMousePoint = e.Location;
					if (workMode == UserInteractiveWorkMode.PanAndScan || (workMode == UserInteractiveWorkMode.EditAnnotations && SelectedAnnotation == null))
					{
						Point scrollPosition = ScrollPosition;
						scrollPosition.X += offsetX;
						scrollPosition.X = ((scrollPosition.X < 0) ? (-scrollPosition.X) : 0);
						scrollPosition.Y += offsetY;
						scrollPosition.Y = ((scrollPosition.Y < 0) ? (-scrollPosition.Y) : 0);
						ScrollPosition = scrollPosition;
						// Restarting the timer on each move delays its tick until the pointer has
						// paused for one interval.
						scrollTimer.Stop();
						scrollTimer.Start();
						LayoutPages(PageViewer.ViewChangeKind.Scrolled);
						Refresh();
					}
					if (SelectedAnnotation != null && workMode == UserInteractiveWorkMode.EditAnnotations)
					{
						// Resizes with the handle found at press time; the last argument is true
						// for measure annotations.
						SelectedAnnotation.ResizeAnnotation(enum30_0, offsetX, offsetY, SelectedAnnotation.Annotation.Type == PDFAnnotationType.Measure);
						Refresh();
					}
				}
			}
			else
			{
				// When not dragging in a poly mode with at least one point placed, only the
				// poly-measure tooltip is updated. All other hover handling, including
				// base.OnMouseMove, is skipped.
				if (workMode == UserInteractiveWorkMode.AddPolygonAnnotation || workMode == UserInteractiveWorkMode.AddPolylineAnnotation || workMode == UserInteractiveWorkMode.AddPolyMeasureAnnotation)
				{
					if (activeDrawTool != null && activeDrawTool.Points.Count > 0)
					{
						lastMousePoint = e.Location;
						if (workMode == UserInteractiveWorkMode.AddPolyMeasureAnnotation)
						{
							// Sums the Euclidean lengths of the placed segments plus the
							// rubber-band segment to the pointer, in PDF units. Example: points
							// (0,0) and (30,40) with the pointer at (30,100) give 50 + 60 = 110
							// before smethod_1 converts it with defaultLabel and returns the unit.
							double length = 0.0;
							int count = activeDrawTool.Points.Count;
							for (int i = 0; i < count - 1; i++)
							{
								length += Math.Sqrt((activeDrawTool.Points[i].X - activeDrawTool.Points[i + 1].X) * (activeDrawTool.Points[i].X - activeDrawTool.Points[i + 1].X) + (activeDrawTool.Points[i].Y - activeDrawTool.Points[i + 1].Y) * (activeDrawTool.Points[i].Y - activeDrawTool.Points[i + 1].Y));
							}
							PDFPoint pdfPoint2 = pageViews[PageNumber].DisplayToPdfPoint(e.Location);
							length += Math.Sqrt((activeDrawTool.Points[count - 1].X - pdfPoint2.X) * (activeDrawTool.Points[count - 1].X - pdfPoint2.X) + (activeDrawTool.Points[count - 1].Y - pdfPoint2.Y) * (activeDrawTool.Points[count - 1].Y - pdfPoint2.Y));
							string scaleAndUnit = "pt";
							length = AppearanceBuilder.smethod_1(defaultLabel, length, out scaleAndUnit);
							// The invariant culture keeps a dot as the decimal separator, and the
							// value is rounded to at most three decimals, so 12.3456 shows as
							// 12.346.
							string text = string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1}", new object[2] { length, scaleAndUnit });
							// The tooltip sits 32 pixels below the pointer so it stays clear of
							// the cursor.
							Point point3 = new Point(e.Location.X, e.Location.Y + 32);
							pageToolTip.Show(text, this, point3);
						}
						return;
					}
				}
				int pageAtPoint = GetPageAtPoint(e.Location, annotationsShown);
				if (pageAtPoint != -1)
				{
					PDFPoint pointA = pageViews[pageAtPoint].DisplayToPdfPoint(e.Location);
					// Handles are hit-tested only when the selected annotation belongs to the
					// hovered page; otherwise enum30_0 keeps its earlier value.
					if (SelectedAnnotation != null && SelectedAnnotation.Annotation.Page == document.Pages[pageAtPoint])
					{
						SelectedAnnotation.Annotation.GetBoundingRectangle();
						SelectedAnnotation.Annotation.CanResize();
						enum30_0 = AnnotationHandles.HitTestHandle(pointA, SelectedAnnotation.Annotation, document.Pages[pageAtPoint].Rotation);
					}
					if (workMode == UserInteractiveWorkMode.EditAnnotations)
					{
						base.Cursor = AnnotationHandles.GetHandleCursor(enum30_0, currentCursor);
					}
					else
					{
						// In the listed add-annotation and add-field modes the cursor is the
						// const_10 cursor. In other modes the hovered annotation drives the
						// tooltip and cursor: const_11 over links, an arrow over other
						// annotations, and const_0 elsewhere.
						if (workMode != UserInteractiveWorkMode.AddRectangleAnnotation && workMode != UserInteractiveWorkMode.AddEllipseAnnotation && workMode != UserInteractiveWorkMode.AddLineAnnotation && workMode != UserInteractiveWorkMode.AddMeasureAnnotation && workMode != UserInteractiveWorkMode.AddLinkAnnotation && workMode != UserInteractiveWorkMode.AddHighlightAnnotation && workMode != UserInteractiveWorkMode.AddUnderlineAnnotation && workMode != UserInteractiveWorkMode.AddStrikeOutAnnotation && workMode != UserInteractiveWorkMode.AddSquigglyAnnotation && workMode != UserInteractiveWorkMode.AddFreeTextAnnotation && workMode != UserInteractiveWorkMode.AddTextBoxField && workMode != UserInteractiveWorkMode.AddCheckBoxField && workMode != UserInteractiveWorkMode.AddRadioButtonField && workMode != UserInteractiveWorkMode.AddListBoxField && workMode != UserInteractiveWorkMode.AddDropDownListField && workMode != UserInteractiveWorkMode.AddPushButtonField && workMode != UserInteractiveWorkMode.AddSignatureField)
						{
							AnnotationView hoveredAnnotation = HitTestAnnotation(pageAtPoint, e.Location, true, true);
							if (hoveredAnnotation != null && annotationToolTip != null)
							{
								ShowAnnotationToolTip(hoveredAnnotation.Annotation, e.Location);
							}
							else
							{
								HideAnnotationToolTip();
							}
							if (hoveredAnnotation != null)
							{
								if (hoveredAnnotation.Annotation.Type == PDFAnnotationType.Link)
								{
									base.Cursor = AnnotationHandles.GetHandleCursor(ResizeHandle.const_11, currentCursor);
								}
								else
								{
									base.Cursor = Cursors.Arrow;
								}
							}
							else
							{
								base.Cursor = AnnotationHandles.GetHandleCursor(ResizeHandle.const_0, currentCursor);
							}
						}
						else
						{
							base.Cursor = AnnotationHandles.GetHandleCursor(ResizeHandle.const_10, currentCursor);
						}
					}
				}
			}
			// Reached on every path except the poly-mode early return above.
			base.OnMouseMove(e);
		}
	}
}
