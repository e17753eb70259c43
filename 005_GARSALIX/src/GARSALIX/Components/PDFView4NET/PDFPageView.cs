/*
 * Keeps a Windows Forms PDF page control's per-page annotation view lists in step with the
 * document's annotation collections, and drives annotation selection, tooltips and popup windows.
 * OnAnnotationsChanged copies each add, insert, remove, move or clear into the matching PageViewer
 * list, using the page's index in document.Pages, and repaints unless an update batch is running.
 * SelectAnnotation and the add path look up views by the annotation's index in its page's
 * Annotations, so each view list must stay in the same order as that collection. The tooltip code
 * shares pageToolTip, whose Tag holds the annotation being shown, and the toolTipVisible flag.
 * Open popup windows are tracked in popupWindows, which the remove and hide paths search by
 * annotation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Text;
using ns38;
using MarkupShapes;
using Drawing;
using AnnotationRendering;

namespace GARSALIX.Components.PDFView4NET
{
      [ToolboxBitmap(typeof(PDFPageView), "PDFPageView.bmp")]
    public partial class PDFPageView : UserControl
    {
        #region fields

        /// <summary>
        /// Open annotation popup windows; the remove and hide paths search this list by the
        /// annotation each window shows.
        /// </summary>
        private List<AnnotationPopupWindow> popupWindows;
        /// <summary>
        /// Backing field for SelectedAnnotation; holds the view wrapper, not the PDFAnnotation
        /// itself.
        /// </summary>
        private AnnotationView selectedEntry;
        /// <summary>
        /// Shared tooltip for all annotations; its Tag holds the annotation it currently describes,
        /// or null once hidden.
        /// </summary>
        private ToolTip pageToolTip;
        /// <summary>
        /// Set by ShowAnnotationToolTip and cleared by HideAnnotationToolTip; together with the Tag
        /// it stops the same tooltip from being shown again.
        /// </summary>
        private bool toolTipVisible;
        /// <summary>
        /// Backing delegates for the event accessors below; each stays null until something
        /// subscribes, which is how the raise sites test for listeners.
        /// </summary>
        private EventHandler<BeforeAnnotationAddEventArgs> beforeAnnotationAddHandler;
        private EventHandler<AfterAnnotationAddEventArgs> afterAnnotationAddHandler;
        private EventHandler<AfterAnnotationMoveEventArgs> afterAnnotationMoveHandler;
        private EventHandler<AfterAnnotationResizeEventArgs> afterAnnotationResizeHandler;
        private EventHandler<BeforeLinkExecuteEventArgs> beforeLinkExecuteHandler;
        private EventHandler<AfterLinkExecuteEventArgs> afterLinkExecuteHandler;
        private EventHandler<AnnotationClickEventArgs> annotationClick;
        private EventHandler<AnnotationClickEventArgs> annotationDoubleClick;
        private EventHandler<AnnotationContextMenuEventArgs> annotationContextMenu;
        private EventHandler<AnnotationToolTipPopupEventArgs> annotationToolTipPopupHandler;
        private EventHandler<AnnotationToolTipDrawEventArgs> annotationToolTipDrawHandler;
        private bool annotationsShown;
        private bool selectedAnnotationHighlighted;
        private PDFAnnotationToolTip annotationToolTip;
        private Timer scrollTimer;
        private Timer progressTimer;
        /// <summary>
        /// One PageViewer per page, indexed in parallel with document.Pages, so a page's index in
        /// the document also selects its viewer here.
        /// </summary>
        private List<PageViewer> pageViews;
        private AnnotationDraft activeDrawTool;
        private IFieldWidgetHolder fieldWidgetHolder;
        private PDFFieldWidget focusedFieldWidget;
        private bool exitInProgress;
        private double[] zoomLevels;
        private PDFTextSelection textSelection;
        private Dictionary<PDFSearchTextResult, Color> searchHighlightColors;
        private PDFSearchTextResultCollection[] searchResults;
        private int currentSearchPage;
        private int currentSearchIndex;
        private EventHandler<EventArgs> pageChanged;
        private EventHandler<EventArgs> workModeChangedHandler;
        private EventHandler<EventArgs> layoutChangedHandler;
        private EventHandler<EventArgs> layoutChanged;
        private EventHandler<PageClickEventArgs> pageClickHandler;
        private EventHandler<PageClickEventArgs> pageDoubleClickHandler;
        private EventHandler<AfterTextSelectEventArgs> afterTextSelectHandler;
        private EventHandler<EventArgs> textSelectionClearedHandler;
        private EventHandler<PageRenderingErrorEventArgs> pageRenderingErrorHandler;
        private Cursor currentCursor;
        private PDFDocument document;
        private UserInteractiveWorkMode workMode;
        private Dictionary<string, string> customSettings;
        private Color defaultRectangleBorderColor;
        private Color defaultRectangleInteriorColor;
        private double defaultRectangleBorderWidth;
        private Color defaultEllipseBorderColor;
        private Color defaultEllipseInteriorColor;
        private double defaultEllipseBorderWidth;
        private Color defaultInkColor;
        private double defaultInkWidth;
        private Color defaultHighlightColor;
        private string defaultLabel;
        private Color selectionColor;
        private Color borderHighlightColor;
        private bool autoScrollEnabled;
        private bool keyboardNavigationEnabled;
        private bool renderedPageCacheEnabled;
        private bool largeImageDownscalingEnabled;
        private bool isSelectionEnabled;
        private Color backgroundColor;
        private Color activePageBorderColorValue;
        private Dictionary<string, Color> annotationColors;
        private bool pagesVisible;
        private bool allowFormFill;
        private bool guidesShown;
        private Color fieldHighlightColor;
        private Color accentColor;
        private EventHandler<BeforeFieldAddEventArgs> beforeFieldAddHandler;
        private EventHandler<AfterFieldAddEventArgs> afterFieldAddHandler;
        private EventHandler<FieldClickEventArgs> fieldClickHandler;
        private EventHandler<FieldContextMenuEventArgs> fieldContextMenuHandler;
        private EventHandler<FieldEditEventArgs> fieldBeginEditHandler;
        private EventHandler<FieldEditEventArgs> fieldEditEndHandler;
        private EventHandler<FieldValidateEventArgs> fieldValidateHandler;
        private bool isDragging;
        private Point dragStartPoint;
        private Point lastMousePoint;
        private ResizeHandle resizeHandle;
        private int currentPageIndex;
        /// <summary>
        /// While true, annotation collection changes update the view lists but skip the immediate
        /// Refresh.
        /// </summary>
        private bool isUpdating;
        private PDFRenderingProgressDisplayMode progressDisplayMode;
        private Color progressColor;
        private int pageSpacing;
        private int frameWidth;
        private double dpiX;
        private double dpiY;
        private Size contentSize;
        private EventHandler<EventArgs> pageDisplayLayoutChanged;
        private int columnCount;
        private int renderOffsetY;
        private PDFPageDisplayLayout displayLayout;
        private int renderDpi;
        private int horizontalMargin;
        private int scrollStep;
        private double zoomPercent;
        private PDFZoomMode zoomMode;

        #endregion

        #region native methods

        /// <summary>
        /// Win32 call that returns a system metric or configuration value chosen by nIndex.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// Win32 call whose result has its high-order bit set while the given virtual key is down
        /// and its low-order bit set while a toggle key is on.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetKeyState")]
        public static extern short GetKeyState(short nVirtKey);

        #endregion

        #region events

        /// <summary>
        /// Explicit add/remove accessors store subscribers in the private delegate fields so the
        /// control can invoke those fields directly when raising.
        /// </summary>
        public event EventHandler<BeforeAnnotationAddEventArgs> BeforeAnnotationAdd
        {
            add { beforeAnnotationAddHandler += value; }
            remove { beforeAnnotationAddHandler -= value; }
        }

        public event EventHandler<AfterAnnotationAddEventArgs> AfterAnnotationAdd
        {
            add { afterAnnotationAddHandler += value; }
            remove { afterAnnotationAddHandler -= value; }
        }

        public event EventHandler<AfterAnnotationMoveEventArgs> AfterAnnotationMove
        {
            add { afterAnnotationMoveHandler += value; }
            remove { afterAnnotationMoveHandler -= value; }
        }

        public event EventHandler<AfterAnnotationResizeEventArgs> AfterAnnotationResize
        {
            add { afterAnnotationResizeHandler += value; }
            remove { afterAnnotationResizeHandler -= value; }
        }

        public event EventHandler<BeforeLinkExecuteEventArgs> BeforeLinkExecute
        {
            add { beforeLinkExecuteHandler += value; }
            remove { beforeLinkExecuteHandler -= value; }
        }

        public event EventHandler<AfterLinkExecuteEventArgs> AfterLinkExecute
        {
            add { afterLinkExecuteHandler += value; }
            remove { afterLinkExecuteHandler -= value; }
        }

        public event EventHandler<AnnotationClickEventArgs> AnnotationClick
        {
            add { annotationClick += value; }
            remove { annotationClick -= value; }
        }

        public event EventHandler<AnnotationClickEventArgs> AnnotationDoubleClick
        {
            add { annotationDoubleClick += value; }
            remove { annotationDoubleClick -= value; }
        }

        public event EventHandler<AnnotationContextMenuEventArgs> AnnotationContextMenu
        {
            add { annotationContextMenu += value; }
            remove { annotationContextMenu -= value; }
        }

        public event EventHandler<AnnotationToolTipPopupEventArgs> AnnotationToolTipPopup
        {
            add { annotationToolTipPopupHandler += value; }
            remove { annotationToolTipPopupHandler -= value; }
        }

        public event EventHandler<AnnotationToolTipDrawEventArgs> AnnotationToolTipDraw
        {
            add { annotationToolTipDrawHandler += value; }
            remove { annotationToolTipDrawHandler -= value; }
        }

        #endregion

        #region properties

        /// <summary>
        /// Internal selection state used for highlighting; SelectAnnotation sets it together with
        /// the page model's selection.
        /// </summary>
        internal AnnotationView SelectedAnnotation
        {
            get
            {
                return selectedEntry;
            }
            set
            {
                // Assigning the current value is a no-op, so the measure-annotation visibility
                // reset below runs only on an actual change.
                if (selectedEntry != value)
                {
                    // A selected measure annotation may have been hidden while selected; it is
                    // made visible again when selection moves away from it, including to null.
                    if (selectedEntry != null && selectedEntry.Annotation.Type == PDFAnnotationType.Measure)
                    {
                        selectedEntry.SetVisible(true);
                    }
                    selectedEntry = value;
                }
            }
        }

        [Category("PDF Annotations")]
        [Description("Displays the annotations")]
        [DefaultValue(true)]
        public bool ShowAnnotations
        {
            get
            {
                return annotationsShown;
            }
            // Repaints only when the value really changes, so setting the same value repeatedly
            // costs nothing.
            set
            {
                if (annotationsShown != value)
                {
                    annotationsShown = value;
                    this.Refresh();
                }
            }
        }

        [DefaultValue(true)]
        [Category("PDF Annotations")]
        [Description("Highlights the selected annotation")]
        public bool HighlightSelectedAnnotation
        {
            get
            {
                return selectedAnnotationHighlighted;
            }
            // As with ShowAnnotations, the control repaints only on a real change.
            set
            {
                if (selectedAnnotationHighlighted != value)
                {
                    selectedAnnotationHighlighted = value;
                    this.Refresh();
                }
            }
        }

        [Description("Controls the way the tooltips are displayed for annotations")]
        [Browsable(false)]
        [DefaultValue((string)null)]
        [Category("PDF Annotations")]
        public PDFAnnotationToolTip AnnotationToolTips
        {
            get
            {
                return annotationToolTip;
            }
            // Swaps the tooltip settings object, moving the PropertyChanged subscription from the
            // old object to the new one.
            set
            {
                if (annotationToolTip != value)
                {
                    if (annotationToolTip != null)
                    {
                        // Detaching first stops the replaced object from pushing its colours into
                        // pageToolTip after it is gone.
                        annotationToolTip.PropertyChanged -= new PropertyChangedEventHandler(annotationToolTip_PropertyChanged);
                    }
                    annotationToolTip = value;
                    if (annotationToolTip != null)
                    {
                        // Colours and owner-draw mode are copied once here because PropertyChanged
                        // only reports later edits; assigning null leaves pageToolTip with its
                        // last values.
                        pageToolTip.BackColor = annotationToolTip.BackColor;
                        pageToolTip.ForeColor = annotationToolTip.ForeColor;
                        pageToolTip.OwnerDraw = annotationToolTip.OwnerDraw;
                        annotationToolTip.PropertyChanged += new PropertyChangedEventHandler(annotationToolTip_PropertyChanged);
                    }
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns false and changes nothing when there is no document, no reader, or the
        /// annotation is not attached to a page; null clears the selection instead.
        /// </summary>
        public bool SelectAnnotation(PDFAnnotation annotation)
        {
            if (document != null && document.GetReader() != null && (annotation == null || annotation.Page != null))
            {
                if (annotation == null)
                {
                    // Clearing goes through every page, because the page that held the selection
                    // is not recorded here.
                    for (int i = 0; i < document.PageCount; i++)
                    {
                        document.Pages[i].SelectedAnnotation = null;
                    }
                    SelectedAnnotation = null;
                }
                else
                {
                    annotation.Page.SelectedAnnotation = annotation;
                    // The view is found by position: an annotation at index 2 in the Annotations
                    // of the page at index 1 selects pageViews[1].GetAnnotationViews()[2], which
                    // holds only while the lists stay aligned.
                    int pageIndex = document.Pages.IndexOf(annotation.Page);
                    int annotationIndex = annotation.Page.Annotations.IndexOf(annotation);
                    SelectedAnnotation = pageViews[pageIndex].GetAnnotationViews()[annotationIndex];
                }
                // Repaints so the selection highlight follows at once; true means the selection
                // request was applied.
                this.Refresh();
                return true;
            }
            return false;
        }

        #endregion

        #region Private Methods

        #region annotations collection handling

        /// <summary>
        /// Handles change notifications from a page's annotation collection with separate checks on
        /// e.ChangeType, so more than one block can run for a single notification.
        /// </summary>
        internal void OnAnnotationsChanged(object sender, PDFCollectionChangedEventArgs<PDFAnnotation> e)
        {
            // Set only for an update that changed the appearance or for an add/insert; when set,
            // its page viewer refreshes that annotation before the repaint.
            PDFAnnotation annotation = null;

            // A change to the Popup property opens or hides that annotation's popup window,
            // depending on the popup's /Open flag.
            if (e.ChangeType == ChangeType.ItemUpdate && e.ChangedProperty == "Popup")
            {
                OpenAnnotationPopup(e.OldItem as PDFMarkupAnnotation);
            }

            // For ItemUpdate the changed annotation arrives in OldItem.
            if (e.ChangeType == ChangeType.ItemUpdate && e.OldItem.HasAppearanceChanged())
            {
                annotation = e.OldItem;
            }

            if (e.ChangeType == ChangeType.Add || e.ChangeType == ChangeType.Insert)
            {
                // The new view goes in at the annotation's own index in its page, so an annotation
                // inserted at position 3 gets view 3 and the lists stay aligned.
                annotation = e.NewItem;

                int pageIndex = document.Pages.IndexOf(annotation.Page);
                int annotationIndex = annotation.Page.Annotations.IndexOf(annotation);
                AnnotationView wrapper = new AnnotationView(annotation, pageViews[pageIndex]);
                pageViews[pageIndex].GetAnnotationViews().Insert(annotationIndex, wrapper);
            }

            if (e.ChangeType == ChangeType.Remove)
            {
                // Closes the popup window showing the removed annotation, if there is one; the
                // loop stops at the first match.
                for (int i = 0; i < popupWindows.Count; i++)
                {
                    if (popupWindows[i].Annotation == e.OldItem)
                    {
                        OnPopupClosed(popupWindows[i], null);
                        break;
                    }
                }

                // e.Position is the removed annotation's former index, which the aligned view list
                // shares.
                int pageIndex = document.Pages.IndexOf(e.OldItem.Page);
                pageViews[pageIndex].GetAnnotationViews().RemoveAt(e.Position);

                #region check for associated popup to remove it as well from the actual page

                // A markup annotation's /Popup entry points to a separate popup annotation on the
                // same page; its view is found by comparing indirect object references and is
                // removed as well.
                PdfObject2 popupRef = e.OldItem.GetCosDictionary().GetObject("/Popup", null);
                if (popupRef != null)
                {
                    for (int i = 0; i < pageViews[pageIndex].GetAnnotationViews().Count; i++)
                    {
                        if ((object)pageViews[pageIndex].GetAnnotationViews()[i].Annotation.GetIndirectObject() == (object)popupRef)
                        {
                            pageViews[pageIndex].GetAnnotationViews().RemoveAt(i);
                            break;
                        }
                    }
                }

                #endregion
            }

            // For Clear, e.Position is used as the page index of the emptied collection.
            if (e.ChangeType == ChangeType.Clear)
            {
                pageViews[e.Position].GetAnnotationViews().Clear();
            }

            // redraw when inserting/removing/updating/clearing an annotation

            if (annotation != null || e.ChangeType == ChangeType.Remove || e.ChangeType == ChangeType.Clear)
            {
                // Only a known annotation can be refreshed by its viewer; removals and clears just
                // repaint.
                if (annotation != null)
                {
                    int pageIndex = document.Pages.IndexOf(annotation.Page);
                    pageViews[pageIndex].RefreshAnnotation(annotation);
                }

                // Skipped during a batch update so many changes lead to one repaint later.
                if (!isUpdating) this.Refresh();
            }

            #region move change type

            // Move re-positions an existing view rather than building a new one, keeping its
            // state.
            if (e.ChangeType == ChangeType.Move)
            {
                AnnotationView wrapper = null;

                // The view is found by reference and taken out first, so a view moved from index 0
                // to Position 2 goes in after the list has shifted down by one.
                int pageIndex = document.Pages.IndexOf(e.OldItem.Page);
                for (int i = 0; i < pageViews[pageIndex].GetAnnotationViews().Count; i++)
                {
                    if (pageViews[pageIndex].GetAnnotationViews()[i].Annotation == e.OldItem)
                    {
                        wrapper = pageViews[pageIndex].GetAnnotationViews()[i];
                        pageViews[pageIndex].GetAnnotationViews().RemoveAt(i);
                        break;
                    }
                }

                // If no view matched, nothing is inserted, but the control still repaints.
                if (wrapper != null)
                {
                    pageViews[pageIndex].GetAnnotationViews().Insert(e.Position, wrapper);
                }

                if (!isUpdating) this.Refresh();
            }

            #endregion
        }

        #endregion

        #region tooltip handling

        /// <summary>
        /// Keeps pageToolTip's look in step with later edits to the settings object assigned
        /// through AnnotationToolTips.
        /// </summary>
        private void annotationToolTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            pageToolTip.BackColor = annotationToolTip.BackColor;
            pageToolTip.ForeColor = annotationToolTip.ForeColor;
            pageToolTip.OwnerDraw = annotationToolTip.OwnerDraw;
        }

        /// <summary>
        /// Runs when pageToolTip is owner-drawn; subscribers get the annotation from Tag, the
        /// resolved contents and the Graphics to paint with.
        /// </summary>
        private void pageToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            #region raise AnnotationToolTipDraw event

            if (annotationToolTipDrawHandler != null)
            {
                PDFAnnotation annotation = pageToolTip.Tag as PDFAnnotation;
                string toolTipText = annotationToolTip.ResolveContents(annotation);

                AnnotationToolTipDrawEventArgs eventArgs = new AnnotationToolTipDrawEventArgs(annotation, e.Bounds, e.Graphics, e.Font, toolTipText);
                annotationToolTipDrawHandler(this, eventArgs);
            }

            #endregion
        }

        /// <summary>
        /// Lets subscribers cancel the tooltip or change its size before it appears; both values
        /// are copied back into the popup arguments.
        /// </summary>
        private void pageToolTip_Popup(object sender, PopupEventArgs e)
        {
            #region raise AnnotationToolTipPopup event

            if (annotationToolTipPopupHandler != null)
            {
                PDFAnnotation annotation = pageToolTip.Tag as PDFAnnotation;
                AnnotationToolTipPopupEventArgs eventArgs = new AnnotationToolTipPopupEventArgs(annotation, false, e.ToolTipSize);
                annotationToolTipPopupHandler(this, eventArgs);
                e.Cancel = eventArgs.Cancel;
                e.ToolTipSize = eventArgs.ToolTipSize;
            }

            #endregion
        }

        /// <summary>
        /// Skips the call when the tooltip is already showing for this same annotation, so repeated
        /// calls over one annotation do not show it again.
        /// </summary>
        private void ShowAnnotationToolTip(PDFAnnotation annotation, Point location)
        {
            if (!toolTipVisible || pageToolTip.Tag != (object)annotation)
            {
                pageToolTip.Tag = annotation;
                pageToolTip.ToolTipTitle = annotationToolTip.ResolveTitle(annotation);
                string tooltipText = annotationToolTip.ResolveContents(annotation);
                // Annotations with no contents fall back to showing their title as the body text.
                if (tooltipText == "")
                    tooltipText = pageToolTip.ToolTipTitle;

                // Form field widgets ignore the annotation title and contents and show the field's
                // own tooltip text with no title.
                PDFFieldWidget widget = annotation as PDFFieldWidget;
                if (widget != null)
                {
                    pageToolTip.ToolTipTitle = "";
                    tooltipText = widget.Field.Tooltip;
                }

                int pageIndex = document.Pages.IndexOf(annotation.Page);

                #region get the lower/upper left of the annotation according to the page rotation

                // Chooses the annotation corner that is lower-left on screen: for a rectangle from
                // (10,20) to (110,60) on a page rotated 90 degrees, the point becomes (110,20).
                PointF point = new PointF((float)annotation.PDFRectangle.LLX, (float)annotation.PDFRectangle.LLY);

                PDFPageRotation pageRotation = annotation.Page.Rotation;
                switch (pageRotation)
                {
                    case PDFPageRotation.Rotate90Degrees:
                        point = new PointF((float)annotation.PDFRectangle.URX, (float)annotation.PDFRectangle.LLY);
                        break;
                    case PDFPageRotation.Rotate180Degrees:
                        point = new PointF((float)annotation.PDFRectangle.URX, (float)annotation.PDFRectangle.URY);
                        break;
                    case PDFPageRotation.Rotate270Degrees:
                        point = new PointF((float)annotation.PDFRectangle.LLX, (float)annotation.PDFRectangle.URY);
                        break;
                }

                #endregion

                PDFPoint pageLocation = new PDFPoint(point);
                ConvertPDFPointToScreenPoint(pageIndex, pageLocation);

                // The tooltip is placed at the caller's location, relative to this control.
                pageToolTip.Show(tooltipText, this, location);
                toolTipVisible = true;
            }
        }

        /// <summary>
        /// Clearing Tag as well as the flag makes the next ShowAnnotationToolTip call show the
        /// tooltip even for the same annotation.
        /// </summary>
        private void HideAnnotationToolTip()
        {
            pageToolTip.Tag = null;
            pageToolTip.Hide(this);
            toolTipVisible = false;
        }
        #endregion

        /// <summary>
        /// Shows or hides the popup window of a markup annotation, depending on the /Open flag of
        /// the popup dictionary found under its /Popup entry.
        /// </summary>
        private void OpenAnnotationPopup(PDFMarkupAnnotation markupAnnotation)
        {
            //try to find the associated popup annotation for this annotation
            PdfDictionary popupRef = markupAnnotation.GetCosDictionary().GetDictionary("/Popup", null);
            // A missing /Open flag counts as closed, so an annotation without a popup dictionary
            // takes the hide path.
            if (popupRef != null && popupRef.GetBool("/Open", false))
            {
                int pageIndex = document.Pages.IndexOf(markupAnnotation.Page);
                // In single-page layout the popup opens only when PageNumber equals the
                // annotation's page index; in other layouts it always opens. An open popup whose
                // page is not the one shown is left as it is.
                if ((GetEffectiveDisplayLayout() == PDFPageDisplayLayout.SinglePage && this.PageNumber == pageIndex) || GetEffectiveDisplayLayout() != PDFPageDisplayLayout.SinglePage)
                {
                    ShowAnnotationPopup(markupAnnotation);
                    return;
                }
            }
            else //trying to hide popup if visible
            {
                int i;
                // Searches from the end; i finishes at -1 when no window shows this annotation, so
                // nothing is hidden.
                for (i = popupWindows.Count - 1; i >= 0; i--)
                {
                    if (popupWindows[i].Annotation == markupAnnotation)
                        break;
                }
                if (i >= 0)
                    HideAnnotationPopup(popupWindows[i]);
            }
        }

        #endregion
    }
}
