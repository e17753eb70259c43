/*
 * Shows a PDFDocument's pages as a vertical, scrollable column of thumbnails, each 80 pixels high,
 * with a 5-pixel gap above it and an optional 15-pixel page-number strip below. A delegate thread
 * fills the shared Bitmap array, and the paint, hit-test and collection-change handlers read it;
 * after each page the thread posts a repaint back to the UI thread. Mouse handlers keep a list of
 * selected page indexes, built by ctrl-toggle, shift-extend or rubber-band selection. Dragging
 * packs the selected pages with PNG copies of their thumbnails, and dropping reorders pages or
 * inserts pages and images. StartThumbnailLoading must run first: until it allocates the array,
 * painting and hit-testing find nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace GARSALIX.Components.PDFView4NET
{
	// Summary:
	//     Displays thumbnails of all the pages in the document.
	[ToolboxBitmap(typeof(PDFPageThumbnailView), @"PDFPageThumbnailView.bmp")]
	public class PDFPageThumbnailView : System.Windows.Forms.UserControl
	{
		private DataFormats.Format pageDataFormat;
		/// <summary>
		/// Area around the mouse-down point on a page; leaving it with the left button held starts
		/// a drag. Rectangle.Empty means no drag is pending.
		/// </summary>
		private Rectangle dragBox;
		/// <summary>
		/// True only while this control's own DoDragDrop call is blocking, so OnDragDrop can tell a
		/// drop from itself apart from one coming from elsewhere.
		/// </summary>
		private bool isInternalDrag = false;
		/// <summary>
		/// Insertion index shown while dragging: -1 for none, PageCount for after the last page.
		/// </summary>
		private int dropIndex = -1;
		private bool isRubberBandSelecting = false;
		private Point selectionStart;
		private Point selectionEnd;
		/// <summary>
		/// Selected page indexes, sorted after each change made through the selection helpers and
		/// the SelectedPages setter.
		/// </summary>
		private List<int> selectedPages;
		/// <summary>
		/// 0 or 15, so one row's pitch is 85 or 100 pixels (5 gap + 80 thumbnail + this strip).
		/// </summary>
		private int pageNumberHeight;
		/// <summary>
		/// One slot per page, in page order; null until that page has been rendered or a bitmap has
		/// been dropped into it.
		/// </summary>
		private Bitmap[] thumbnails;
		/// <summary>
		/// Volatile because the loading thread polls it while the UI thread sets it.
		/// </summary>
		private volatile bool cancelLoading;
		/// <summary>
		/// Handle of the running GenerateThumbnails call; StopThumbnailLoading waits on it.
		/// </summary>
		private IAsyncResult loadingResult;
		private PDFDocument document;
		private PDFPageView pageView;
		private Color highlightColor;
		private bool showPageNumbers = false;
		private IContainer components;
		private BackgroundWorker backgroundWorker;
		/// <summary>
		/// Win32 key-state query; the high bit (0x8000) is set while the key is held. 17 is Ctrl
		/// and 16 is Shift.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetKeyState")]
		private static extern Int16 GetKeyState(int virtualKey);

		/// <summary>
		/// Lets GenerateThumbnails run on a pool thread through the delegate's BeginInvoke.
		/// </summary>
		private delegate void GenerateThumbnailsDelegate();

		private delegate void RefreshDelegate();

		// Summary:
		//     Creates a new instance of the PDFPageThumbnailView control.
		public PDFPageThumbnailView()
		{
			this.InitializeComponent();
			// UserPaint, Opaque and double buffering, together with the empty OnPaintBackground,
			// leave all drawing to DrawThumbnails, which clears the surface itself.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.Opaque, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
			this.AutoScroll = true;
			this.highlightColor = Color.FromArgb(64, 173, 216, 230);
			this.selectedPages = new List<int>();
			this.isRubberBandSelecting = false;
			this.dropIndex = -1;
			// Registers a named clipboard format; the same name tags outgoing drag data and is
			// checked on incoming drops.
			this.pageDataFormat = DataFormats.GetFormat("PDFView4NET_PDFPage");
			this.isInternalDrag = false;
			this.showPageNumbers = false;
		}

		// Summary:
		//     Gets or sets a sorted array containing the index of pages which are selected
		//     in the control.
		//
		// Returns:
		//     Array containing index of all pages selected in the control.
		public int[] SelectedPages
		{
			get
			{
				return this.selectedPages.ToArray();
			}
			set
			{
				List<int> list = new List<int>();
				if (value != null)
				{
					for (int i = 0; i < value.Length; i++)
					{
						// Throws on a negative index; reading PageCount needs a document whenever
						// the array is non-empty.
						if (value[i] < 0 || value[i] > this.document.PageCount)
						{
							throw new ArgumentOutOfRangeException("SelectedPages", value[i], "Page number is out of range.");
						}
						list.Add(value[i]);
					}
				}
				list.Sort();
				this.selectedPages = list;
				if (this.selectedPages.Count > 0)
				{
					// Scrolls the first selected page to the top. For example, page 4 with page
					// numbers hidden gives 4 * 85 = 340.
					int scrollY = this.selectedPages[0] * (85 + this.pageNumberHeight);
					this.AutoScrollPosition = new Point(0, scrollY);
				}
				this.Refresh();
			}
		}

		// Summary:
		//     Gets or sets the document displayed in the PDFPageThumbnailView control.
		//
		// Returns:
		//     Document object displayed in the control.
		[DefaultValue(null)]
		[Category("PDF")]
		[Description("The document displayed in the control")]
		public PDFDocument Document
		{
			get
			{
				return this.document;
			}
			set
			{
				// Moves the page-collection subscription and the document's view registration from
				// the old document to the new one, so collection events only come from the
				// displayed document.
				if (this.document != value)
				{
					if (this.document != null)
					{
						this.document.Pages.CollectionChanged -= this.OnPagesCollectionChanged;
						this.document.PDFPageThumbnailViews.Remove(this);
					}
					this.document = value;
					if (this.document != null)
					{
						this.document.Pages.CollectionChanged += this.OnPagesCollectionChanged;
						this.document.PDFPageThumbnailViews.Add(this);
					}
					this.Refresh();
				}
			}
		}

		// Summary:
		//     Gets or sets the PDFPageView control that will display full sized pages.
		//
		// Returns:
		//     PDFPageView control that displays full sized pages.
		[Description("The viewer control where the full sized pages are displayed")]
		[Category("PDF")]
		[DefaultValue(null)]
		public PDFPageView PageView
		{
			get
			{
				return this.pageView;
			}
			set
			{
				this.pageView = value;
			}
		}

		// Summary:
		//     Gets or sets the highlight color in thumbnail images.
		//
		// Returns:
		//     Highlight color in thumbnail images.
		[Category("PDF")]
		[DefaultValue(typeof(Color), "64, 173, 216, 230")]
		[Description("Highlight color for thumbnails")]
		public Color ThumbnailHighlightColor
		{
			get
			{
				return this.highlightColor;
			}
			set
			{
				this.highlightColor = value;
			}
		}

		// Summary:
		//     Gets or sets whether the control will display page numbers in the control.
		public bool ShowPageNumbers
		{
			get
			{
				return this.showPageNumbers;
			}
			set
			{
				if (this.showPageNumbers != value)
				{
					this.showPageNumbers = value;
					// Changes the row pitch that every layout and hit-test calculation uses.
					this.pageNumberHeight = (this.showPageNumbers ? 15 : 0);
					this.Refresh();
				}
			}
		}

		// Summary:
		//     Event raised when a PDFPageThumbnailView user clicks on a page.
		public event EventHandler<PageClickEventArgs> PageClick;
		// Summary:
		//     Event raised when a PDFPageThumbnailView user right clicks on a page to launch
		//     a context menu.
		public event EventHandler<PageContextMenuEventArgs> PageContextMenu;
		// Summary:
		//     Event fired before PDFPageThumbnailView control changes order of pages. Allows
		//     for cancellation of the reordering operation.
		public event EventHandler<BeforePageReorderEventArgs> BeforePageReorder;
		// Summary:
		//     Event fired after PDFPageThumbnailView control changes order of pages and document
		//     is updated.
		public event EventHandler<AfterPageReorderEventArgs> AfterPageReorder;

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnPaint(PaintEventArgs e)
		{
			try
			{
				// Any exception thrown while drawing is swallowed, so a failed paint leaves the
				// surface partly drawn instead of raising.
				this.DrawThumbnails(e.Graphics);
			}
			catch
			{
			}
			base.OnPaint(e);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (this.document == null)
			{
				return;
			}
			int pageAtPoint = this.GetPageAtPoint(e.X, e.Y);
			this.dragBox = Rectangle.Empty;
			if (e.Button == MouseButtons.Left)
			{
				if (pageAtPoint != -1)
				{
					// Ctrl held toggles the clicked page; otherwise Shift held extends the
					// selection to it.
					int ctrlState = (int)PDFPageThumbnailView.GetKeyState(17);
					if ((ctrlState & 32768) == 32768)
					{
						this.TogglePageSelection(pageAtPoint);
					}
					else
					{
						int shiftState = (int)PDFPageThumbnailView.GetKeyState(16);
						if ((shiftState & 32768) == 32768)
						{
							this.ExtendSelection(pageAtPoint);
						}
						else
						{
							bool alreadySelected = false;
							for (int i = 0; i < this.selectedPages.Count; i++)
							{
								if (this.selectedPages[i] == pageAtPoint)
								{
									alreadySelected = true;
								}
							}
							// A plain click on a page that is already selected keeps the whole
							// selection, so several pages can be dragged together.
							if (!alreadySelected)
							{
								this.SelectSinglePage(pageAtPoint);
							}
						}
					}
					// The page viewer follows the click only when the selection holds exactly one
					// page.
					if (this.pageView != null && this.selectedPages.Count == 1)
					{
						this.pageView.PageNumber = pageAtPoint;
					}
					Size dragSize = SystemInformation.DragSize;
					// A box of the system drag size, centred on the click; OnMouseMove starts a
					// drag once the pointer leaves it.
					this.dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
				}
				else
				{
					// A click on empty space clears the selection and starts a rubber band of zero
					// size at the click point.
					this.selectedPages.Clear();
					this.isRubberBandSelecting = true;
					this.selectionStart = e.Location;
					this.selectionEnd = this.selectionStart;
				}
			}
			this.Refresh();
			base.OnMouseDown(e);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (this.isRubberBandSelecting)
			{
				// Reversible frames are drawn by inversion, so drawing the previous rectangle
				// again erases it before the rectangle to the current pointer is drawn. Negative
				// widths and heights are normalised first because the band can be dragged up or
				// left.
				Rectangle rectangle = new Rectangle(this.selectionStart.X, this.selectionStart.Y, this.selectionEnd.X - this.selectionStart.X, this.selectionEnd.Y - this.selectionStart.Y);
				if (rectangle.Width < 0)
				{
					rectangle.X = this.selectionEnd.X;
					rectangle.Width = -rectangle.Width;
				}
				if (rectangle.Height < 0)
				{
					rectangle.Y = this.selectionEnd.Y;
					rectangle.Height = -rectangle.Height;
				}
				rectangle = this.RectangleToScreen(rectangle);
				ControlPaint.DrawReversibleFrame(rectangle, this.BackColor, FrameStyle.Dashed);
				Rectangle rectangle2 = new Rectangle(this.selectionStart.X, this.selectionStart.Y, e.Location.X - this.selectionStart.X, e.Location.Y - this.selectionStart.Y);
				if (rectangle2.Width < 0)
				{
					Point location = e.Location;
					rectangle2.X = location.X;
					rectangle2.Width = -rectangle2.Width;
				}
				if (rectangle2.Height < 0)
				{
					rectangle2.Y = e.Location.Y;
					rectangle2.Height = -rectangle2.Height;
				}
				rectangle2 = this.RectangleToScreen(rectangle2);
				ControlPaint.DrawReversibleFrame(rectangle2, this.BackColor, FrameStyle.Dashed);
				this.selectionEnd = e.Location;
			}
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left && this.dragBox != Rectangle.Empty && !this.dragBox.Contains(e.X, e.Y))
			{
				// The drag payload alternates between a page and its thumbnail: page, PNG bytes
				// (or null), page, PNG bytes, and so on. OnDragDrop reads it back in pairs.
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < this.selectedPages.Count; i++)
				{
					arrayList.Add(this.document.Pages[this.selectedPages[i]]);
					if (this.thumbnails[this.selectedPages[i]] != null)
					{
						MemoryStream memoryStream = new MemoryStream();
						this.thumbnails[this.selectedPages[i]].Save(memoryStream, ImageFormat.Png);
						arrayList.Add(memoryStream.ToArray());
					}
					else
					{
						arrayList.Add(null);
					}
				}
				this.isInternalDrag = true;
				DataObject dataObject = new DataObject(this.pageDataFormat.Name, arrayList);
				// Blocks until the drop finishes, which is why isInternalDrag is reset right after
				// it.
				base.DoDragDrop(dataObject, (DragDropEffects.Copy | DragDropEffects.Move));
				this.isInternalDrag = false;
			}
			base.OnMouseMove(e);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (this.isRubberBandSelecting)
			{
				bool selectingDownward = true;
				Rectangle rect = new Rectangle(this.selectionStart.X, this.selectionStart.Y, this.selectionEnd.X - this.selectionStart.X, this.selectionEnd.Y - this.selectionStart.Y);
				if (rect.Width < 0)
				{
					rect.X = this.selectionEnd.X;
					rect.Width = -rect.Width;
				}
				if (rect.Height < 0)
				{
					rect.Y = this.selectionEnd.Y;
					rect.Height = -rect.Height;
					// Remembers an upward drag so the viewer later shows the last selected page
					// instead of the first.
					selectingDownward = false;
				}
				Rectangle rectangle = this.RectangleToScreen(rect);
				// Erases the last band frame drawn by OnMouseMove.
				ControlPaint.DrawReversibleFrame(rectangle, this.BackColor, FrameStyle.Dashed);
				this.isRubberBandSelecting = false;
				if (this.thumbnails != null)
				{
					List<int> list = new List<int>();
					Point autoScrollPosition = this.AutoScrollPosition;
					// Rebuilds each thumbnail's rectangle with the same layout as DrawThumbnails
					// and selects every page whose rectangle meets the band.
					int y = autoScrollPosition.Y + 5;
					for (int i = 0; i < this.document.PageCount; i++)
					{
						double aspectRatio = this.document.Pages[i].VisibleWidth / this.document.Pages[i].VisibleHeight;
						int width = (int)(80.0 * aspectRatio + 0.5);
						Size clientSize = base.ClientSize;
						int left = (clientSize.Width - width) / 2;
						if (left < 0)
						{
							left = 0;
						}
						Rectangle rect2 = new Rectangle(left, y, width, 80);
						if (rect.IntersectsWith(rect2))
						{
							list.Add(i);
						}
						y = y + 80 + this.pageNumberHeight + 5;
					}
					// Goes through the property setter, which sorts the list, scrolls to the first
					// page and repaints.
					this.SelectedPages = list.ToArray();
					if (this.pageView != null && this.SelectedPages.Length > 0)
					{
						if (selectingDownward)
						{
							this.pageView.PageNumber = this.SelectedPages[0];
						}
						else
						{
							this.pageView.PageNumber = this.SelectedPages[this.SelectedPages.Length - 1];
						}
					}
				}
			}
			this.dragBox = Rectangle.Empty;
			base.OnMouseUp(e);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnDragOver(DragEventArgs drgevent)
		{
			// Drag coordinates arrive in screen space and are converted to client space before the
			// hit-test.
			Point point = new Point(drgevent.X, drgevent.Y);
			point = this.PointToClient(point);
			if (this.AllowDrop && (drgevent.Data.GetDataPresent(this.pageDataFormat.Name) || drgevent.Data.GetDataPresent(DataFormats.FileDrop)) && base.ClientRectangle.Contains(point))
			{
				this.dropIndex = this.GetDropIndex(point.X, point.Y);
			}
			else
			{
				this.dropIndex = -1;
			}
			this.Refresh();
			base.OnDragOver(drgevent);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			if (!drgevent.Data.GetDataPresent(this.pageDataFormat.Name) && !drgevent.Data.GetDataPresent(DataFormats.FileDrop))
			{
				drgevent.Effect = DragDropEffects.None;
			}
			else if (drgevent.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] array = (string[])drgevent.Data.GetData(DataFormats.FileDrop);
				// Only the first dropped file is checked, and only these four extensions are
				// accepted.
				if (!array[0].EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) && !array[0].EndsWith(".gif", StringComparison.OrdinalIgnoreCase) && !array[0].EndsWith(".png", StringComparison.OrdinalIgnoreCase) && !array[0].EndsWith(".tif", StringComparison.OrdinalIgnoreCase))
				{
					drgevent.Effect = DragDropEffects.None;
				}
				else
				{
					drgevent.Effect = DragDropEffects.Copy;
				}
			}
			else
			{
				drgevent.Effect = DragDropEffects.Copy;
			}
			base.OnDragEnter(drgevent);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnDragLeave(EventArgs e)
		{
			this.dropIndex = -1;
			this.Refresh();
			base.OnDragLeave(e);
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnQueryContinueDrag(QueryContinueDragEventArgs qcdevent)
		{
			if (qcdevent.EscapePressed)
			{
				// Pressing Escape cancels an ongoing drag.
				qcdevent.Action = DragAction.Cancel;
			}
			else
			{
				base.OnQueryContinueDrag(qcdevent);
			}
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			if (this.document != null)
			{
				if (this.dropIndex != -1)
				{
					Point point = new Point(drgevent.X, drgevent.Y);
					point = this.PointToClient(point);
					if (this.isInternalDrag)
					{
						bool cancel = false;
						if (this.BeforePageReorder != null)
						{
							// Handlers see the sorted selection and the target index, and can veto
							// the move through Cancel.
							BeforePageReorderEventArgs beforePageReorderEventArgs = new BeforePageReorderEventArgs(this.selectedPages.ToArray(), this.dropIndex);
							this.BeforePageReorder(this, beforePageReorderEventArgs);
							cancel = beforePageReorderEventArgs.Cancel;
						}
						if (!cancel && this.selectedPages.Count > 0)
						{
							this.selectedPages.Sort();
							// Keeps the first moved page object so its new index can be looked up
							// after the move. The moved block stays contiguous, so the reported
							// indexes run from there: firstIndex, firstIndex + 1, and so on.
							PDFPage pdfpage = this.document.Pages[this.selectedPages[0]];
							this.MoveSelectedPages(this.dropIndex);
							if (this.AfterPageReorder != null)
							{
								int firstIndex = this.document.Pages.IndexOf(pdfpage);
								int[] array = new int[this.selectedPages.Count];
								for (int i = 0; i < array.Length; i++)
								{
									array[i] = firstIndex + i;
								}
								AfterPageReorderEventArgs afterPageReorderEventArgs = new AfterPageReorderEventArgs(array);
								this.AfterPageReorder(this, afterPageReorderEventArgs);
							}
						}
						this.selectedPages.Clear();
						this.isInternalDrag = false;
					}
					else
					{
						if (drgevent.Data.GetDataPresent(this.pageDataFormat.Name))
						{
							ArrayList arrayList = (ArrayList)drgevent.Data.GetData(this.pageDataFormat.Name);
							for (int j = 0; j < arrayList.Count; j += 2)
							{
								// Each insert raises the collection-changed handler, which grows
								// the thumbnail array first; the dropped PNG then overwrites the
								// new slot. Two pages dropped at index 3 land at 3 and 4.
								this.document.Pages.Insert(this.dropIndex + j / 2, (PDFPage)arrayList[j]);
								if (arrayList[j + 1] != null)
								{
									MemoryStream stream = new MemoryStream(arrayList[j + 1] as byte[]);
									this.thumbnails[this.dropIndex + j / 2] = new Bitmap(stream);
								}
							}
						}
						if (drgevent.Data.GetDataPresent(DataFormats.FileDrop))
						{
							string[] array2 = (string[])drgevent.Data.GetData(DataFormats.FileDrop);
							try
							{
								// Only the first file becomes a new page, and any failure to load
								// it as a bitmap is ignored.
								using (Bitmap image = new Bitmap(array2[0]))
								{
									PDFPage value = new PDFPage(image);
									this.document.Pages.Insert(this.dropIndex, value);
								}
							}
							catch
							{
							}
						}
					}
					this.dropIndex = -1;
					this.Refresh();
					// Restarting the loader fills only the thumbnail slots that are still null.
					this.StartThumbnailLoading();
					base.OnDragDrop(drgevent);
					return;
				}
			}
			// With no document or no drop position, the drag state is reset without calling the
			// base handler.
			this.isInternalDrag = false;
			this.selectedPages.Clear();
		}

		// Summary:
		//     See System.Windows.Forms.Control.
		protected override void OnMouseClick(MouseEventArgs e)
		{
			int pageAtPoint = this.GetPageAtPoint(e.X, e.Y);
			if (pageAtPoint != -1)
			{
				if (this.PageClick != null)
				{
					// Raised for every mouse button, with an empty PDFPoint; a right click
					// additionally raises PageContextMenu.
					this.PageClick(this, new PageClickEventArgs(pageAtPoint, e.Button, new PDFPoint(), e.Location));
				}
				if (e.Button == MouseButtons.Right && this.PageContextMenu != null)
				{
					this.PageContextMenu(this, new PageContextMenuEventArgs(pageAtPoint, e.Location));
				}
			}
			base.OnMouseClick(e);
		}

		/// <summary>
		/// Runs on a pool thread. It checks cancelLoading before each page and renders only null
		/// slots, so existing or dropped thumbnails are kept.
		/// </summary>
		private void GenerateThumbnails()
		{
			for (int i = 0; i < this.document.PageCount; i++)
			{
				if (this.cancelLoading)
				{
					return;
				}
				if (this.thumbnails[i] == null)
				{
					this.thumbnails[i] = this.document.GetReader().method_23(i, 7.0, true);
				}
				PDFPageThumbnailView.RefreshDelegate method = new PDFPageThumbnailView.RefreshDelegate(this.RefreshView);
				// Posts the repaint without waiting, so the UI thread can block in
				// StopThumbnailLoading without the two threads waiting on each other.
				base.BeginInvoke(method);
			}
		}

		private void RefreshView()
		{
			this.Refresh();
		}

		private void DrawThumbnails(Graphics graphics)
		{
			graphics.Clear(this.BackColor);
			if (this.thumbnails != null && this.document != null && this.document.Pages.Count > 0)
			{
				Font font = null;
				if (this.showPageNumbers)
				{
					font = new Font("Arial", 10f);
				}
				Point autoScrollPosition = this.AutoScrollPosition;
				// First row that can be visible. For example, with a 100-pixel pitch and a scroll
				// of -250, firstPage is 2 and top starts at -50, then -45 after the gap, so row 2
				// is partly visible.
				int firstPage = -autoScrollPosition.Y / (85 + this.pageNumberHeight);
				int left = 0;
				int width = 0;
				autoScrollPosition = this.AutoScrollPosition;
				int top = firstPage * (85 + this.pageNumberHeight) + autoScrollPosition.Y;
				// Stops at the first row whose top lies below the client area.
				for (int i = firstPage; i < this.thumbnails.Length; i++)
				{
					top += 5;
					if (top > base.ClientSize.Height)
					{
						break;
					}
					double aspectRatio = this.document.Pages[i].VisibleWidth / this.document.Pages[i].VisibleHeight;
					// Thumbnail width follows the page's visible aspect ratio, rounded. A 612 x
					// 792 page gives 80 * 0.7727 + 0.5 = 62.3, so 62 pixels, centred and clamped
					// to 0 when the control is narrower.
					width = (int)(80.0 * aspectRatio + 0.5);
					Size clientSize = base.ClientSize;
					left = (clientSize.Width - width) / 2;
					if (left < 0)
					{
						left = 0;
					}
					if (this.dropIndex == i)
					{
						// The drop marker is a line just above the thumbnail the drop will be
						// inserted before.
						graphics.DrawLine(Pens.Black, left - 2, top - 2, left + width + 2, top - 2);
					}
					Rectangle rectangle = new Rectangle(left, top, width, 80);
					if (this.thumbnails[i] == null)
					{
						graphics.FillRectangle(Brushes.White, rectangle);
					}
					else
					{
						Rectangle rectangle2 = new Rectangle(0, 0, this.thumbnails[i].Width, this.thumbnails[i].Height);
						graphics.DrawImage(this.thumbnails[i], rectangle, rectangle2, GraphicsUnit.Pixel);
					}
					graphics.DrawRectangle(Pens.Black, left, top, width, 80);
					if (this.showPageNumbers)
					{
						PointF point = new PointF((float)(left + width / 2), (float)(top + 80 + 2));
						StringFormat stringFormat = new StringFormat();
						stringFormat.Alignment = StringAlignment.Center;
						stringFormat.LineAlignment = StringAlignment.Near;
						graphics.DrawString((i + 1).ToString(), font, Brushes.Black, point, stringFormat);
					}
					if (this.selectedPages.IndexOf(i) != -1)
					{
						// Highlight is painted over the thumbnail, 2 pixels larger on each side;
						// the default colour has alpha 64, so the page still shows through.
						rectangle.Inflate(2, 2);
						rectangle.Width++;
						rectangle.Height++;
						SolidBrush solidBrush = new SolidBrush(this.highlightColor);
						graphics.FillRectangle(solidBrush, rectangle);
						solidBrush.Dispose();
					}
					top = top + 80 + this.pageNumberHeight;
				}
				// A drop index equal to PageCount draws the marker under the last row the loop
				// reached.
				if (this.dropIndex == this.document.PageCount)
				{
					graphics.DrawLine(Pens.Black, left - 2, top + 2, left + width + 4, top + 2);
				}
				if (font != null)
				{
					font.Dispose();
				}
			}
		}

		internal void StartThumbnailLoading()
		{
			if (this.thumbnails == null)
			{
				// Allocated only when absent, so restarting keeps bitmaps that already exist.
				this.thumbnails = new Bitmap[this.document.PageCount];
			}
			// Scroll extent matches the row layout. For example, 10 pages without numbers need 10
			// * 80 + 11 * 5 = 855 pixels.
			this.AutoScrollMinSize = new Size(0, this.document.PageCount * (80 + this.pageNumberHeight) + (this.document.PageCount + 1) * 5);
			// Ends any running loader first, so only one generation thread runs at a time.
			this.StopThumbnailLoading();
			PDFPageThumbnailView.GenerateThumbnailsDelegate method = new PDFPageThumbnailView.GenerateThumbnailsDelegate(this.GenerateThumbnails);
			this.loadingResult = method.BeginInvoke(null, null);
			this.Refresh();
		}

		/// <summary>
		/// Signals cancellation and blocks until the loader returns; it returns true only when a
		/// load was actually interrupted, so callers know whether to restart.
		/// </summary>
		private bool StopThumbnailLoading()
		{
			if (this.loadingResult != null && !this.loadingResult.IsCompleted)
			{
				this.cancelLoading = true;
				this.loadingResult.AsyncWaitHandle.WaitOne();
				this.cancelLoading = false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Waits for the loader like StopThumbnailLoading, then disposes every bitmap and drops the
		/// array, so the next StartThumbnailLoading allocates a new one.
		/// </summary>
		internal void ResetThumbnails()
		{
			if (this.loadingResult != null && !this.loadingResult.IsCompleted)
			{
				this.cancelLoading = true;
				this.loadingResult.AsyncWaitHandle.WaitOne();
				this.cancelLoading = false;
			}
			if (this.thumbnails != null)
			{
				for (int i = 0; i < this.thumbnails.Length; i++)
				{
					if (this.thumbnails[i] != null)
					{
						this.thumbnails[i].Dispose();
						this.thumbnails[i] = null;
					}
				}
			}
			this.AutoScrollMinSize = new Size(0, 0);
			this.thumbnails = null;
			this.Refresh();
		}

		private int GetPageAtPoint(int x, int y)
		{
			int result = -1;
			if (this.thumbnails != null)
			{
				Point autoScrollPosition = this.AutoScrollPosition;
				// Row under the point. The point counts as a hit only below the row's 5-pixel gap
				// and within the centred thumbnail width. With an 85-pixel pitch and no scroll, y
				// = 90 is row 1's gap and returns -1, while y = 91 hits page 1.
				int pageIndex = (y - autoScrollPosition.Y) / (85 + this.pageNumberHeight);
				if (pageIndex < this.document.PageCount)
				{
					autoScrollPosition = this.AutoScrollPosition;
					if (y > pageIndex * (85 + this.pageNumberHeight) + 5 + autoScrollPosition.Y)
					{
						double aspectRatio = this.document.Pages[pageIndex].VisibleWidth / this.document.Pages[pageIndex].VisibleHeight;
						int width = (int)(80.0 * aspectRatio + 0.5);
						Size clientSize = base.ClientSize;
						int left = (clientSize.Width - width) / 2;
						if (left < 0)
						{
							left = 0;
						}
						if (x >= left && x < left + width)
						{
							result = pageIndex;
						}
					}
				}
			}
			return result;
		}

		private int GetDropIndex(int x, int y)
		{
			int result = -1;
			if (this.thumbnails != null)
			{
				// The drop goes before the row under the point. Rows beyond the last page clamp to
				// PageCount, which means appending.
				result = (y - this.AutoScrollPosition.Y) / (85 + this.pageNumberHeight);
				if (result >= this.document.PageCount)
				{
					result = this.document.PageCount;
				}
			}
			return result;
		}

		private void SelectSinglePage(int pageIndex)
		{
			this.selectedPages.Clear();
			this.selectedPages.Add(pageIndex);
		}

		private void TogglePageSelection(int pageIndex)
		{
			if (this.selectedPages.IndexOf(pageIndex) == -1)
			{
				this.selectedPages.Add(pageIndex);
			}
			else
			{
				this.selectedPages.Remove(pageIndex);
			}
			this.selectedPages.Sort();
		}

		/// <summary>
		/// Adds the pages between the clicked page and the current range. For example, with [4,5]
		/// selected, clicking 2 adds 2 and 3, and clicking 8 adds 6, 7 and 8. A click inside the
		/// range resets it to first..clicked, so [2..7] with 4 clicked becomes [2,3,4].
		/// </summary>
		private void ExtendSelection(int pageIndex)
		{
			if (this.selectedPages.Count == 0)
			{
				this.selectedPages.Add(pageIndex);
			}
			else
			{
				int first = this.selectedPages[0];
				int last = this.selectedPages[this.selectedPages.Count - 1];
				if (pageIndex < first)
				{
					for (int i = pageIndex; i < first; i++)
					{
						this.selectedPages.Add(i);
					}
				}
				else if (pageIndex > last)
				{
					for (int j = last + 1; j <= pageIndex; j++)
					{
						this.selectedPages.Add(j);
					}
				}
				else
				{
					this.selectedPages.Clear();
					for (int k = first; k <= pageIndex; k++)
					{
						this.selectedPages.Add(k);
					}
				}
			}
			this.selectedPages.Sort();
		}

		/// <summary>
		/// Expects selectedPages sorted ascending. It moves each selected page with a relative
		/// MoveItem offset and updates the indexes of the pages still to be moved.
		/// </summary>
		private void MoveSelectedPages(int targetIndex)
		{
			for (int i = 0; i < this.selectedPages.Count; i++)
			{
				PDFPage item = this.document.Pages[this.selectedPages[i]];
				int offset;
				if (this.selectedPages[i] < targetIndex)
				{
					// A page before the target is moved by targetIndex - s - 1, so it ends just
					// before the page currently at targetIndex. Later selected pages that were
					// also before the target then sit one index lower, which the inner loop
					// applies. For example, with [1,2] selected and target 5, both moves use
					// offset 3.
					offset = targetIndex - this.selectedPages[i] - 1;
					this.document.Pages.MoveItem(item, offset);
					for (int j = i; j < this.selectedPages.Count; j++)
					{
						if (this.selectedPages[j] < targetIndex)
						{
							this.selectedPages[j]--;
						}
					}
				}
				else
				{
					// Pages at or below the target do not shift the pages ahead of them. Because
					// of this, each page lands at the target index, which then advances by one so
					// the next page follows it.
					offset = targetIndex - this.selectedPages[i];
					this.document.Pages.MoveItem(item, offset);
					targetIndex++;
				}
			}
		}

		/// <summary>
		/// Moves the bitmap at index by offset slots and shifts the slots in between toward index.
		/// Moves outside the array, or by zero, are ignored. For example, index 1 with offset 2
		/// puts old slots 2 and 3 into 1 and 2, and old slot 1 into 3.
		/// </summary>
		private void MoveThumbnail(int index, int offset)
		{
			if (offset != 0)
			{
				if (offset >= 0 || index + offset >= 0)
				{
					if (offset <= 0 || index + offset < this.thumbnails.Length)
					{
						Bitmap bitmap = this.thumbnails[index];
						if (offset > 0)
						{
							for (int i = index; i < index + offset; i++)
							{
								this.thumbnails[i] = this.thumbnails[i + 1];
							}
						}
						else
						{
							for (int j = index; j > index + offset; j--)
							{
								this.thumbnails[j] = this.thumbnails[j - 1];
							}
						}
						this.thumbnails[index + offset] = bitmap;
					}
				}
			}
		}

		private void OnPagesCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFPage> e)
		{
			// Structural changes stop the loader before the array is replaced, since the loader
			// writes into it.
			bool resumeLoading = (e.ChangeType == ChangeType.Add || e.ChangeType == ChangeType.Insert || e.ChangeType == ChangeType.Remove) && this.StopThumbnailLoading();
			if (e.ChangeType == ChangeType.Add || e.ChangeType == ChangeType.Insert)
			{
				int shift = 0;
				// Copies into an array one longer, shifting entries from Position onward up by
				// one. For example, a length of 3 with Position 1 gives [t0, new, t1, t2]. The new
				// page's thumbnail is rendered at once on this thread.
				Bitmap[] array = new Bitmap[this.thumbnails.Length + 1];
				for (int i = 0; i < this.thumbnails.Length; i++)
				{
					if (i == e.Position)
					{
						shift = 1;
					}
					array[i + shift] = this.thumbnails[i];
				}
				array[e.Position] = this.document.GetReader().method_23(e.Position, 7.0, false);
				this.thumbnails = array;
				this.Refresh();
			}
			if (e.ChangeType == ChangeType.Remove)
			{
				int shift2 = 0;
				// Copies into an array one shorter, leaving out and disposing the removed page's
				// bitmap.
				Bitmap[] array2 = new Bitmap[this.thumbnails.Length - 1];
				for (int j = 0; j < this.thumbnails.Length; j++)
				{
					if (j != e.Position)
					{
						array2[j - shift2] = this.thumbnails[j];
					}
					else
					{
						shift2 = 1;
						if (this.thumbnails[j] != null)
						{
							this.thumbnails[j].Dispose();
						}
					}
				}
				this.thumbnails = array2;
				this.Refresh();
			}
			if (e.ChangeType == ChangeType.Move)
			{
				int position = e.Position;
				// The offset runs from Position to the current index of e.OldItem, and
				// MoveThumbnail shifts the cached bitmaps by it without re-rendering.
				int oldIndex = this.document.Pages.IndexOf(e.OldItem);
				int offset = oldIndex - position;
				this.MoveThumbnail(position, offset);
				this.Refresh();
			}
			if (e.ChangeType == ChangeType.ItemUpdate && e.ChangedProperty.StartsWith("Rotation") && this.thumbnails[e.Position] != null)
			{
				// The text after the first nine characters of ChangedProperty is parsed as the
				// rotation applied. Negative values wrap, so -90 becomes 270, and values other
				// than 90, 180 and 270 leave the cached bitmap as it is.
				int rotation = int.Parse(e.ChangedProperty.Substring(9));
				if (rotation < 0)
				{
					rotation = 360 + rotation;
				}
				switch (rotation)
				{
				case 90:
					this.thumbnails[e.Position].RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;
				case 180:
					this.thumbnails[e.Position].RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
				case 270:
					this.thumbnails[e.Position].RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
				}
				this.Refresh();
			}
			// The loader restarts only when it was interrupted above, and then it fills only the
			// slots that are still null.
			if (resumeLoading)
			{
				this.StartThumbnailLoading();
			}
		}

		// Summary:
		//     See System.Windows.Forms.Control.Dispose(System.Boolean).
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the background worker and sets the control's font-based autoscaling and name
		/// inside a suspended layout pass.
		/// </summary>
		private void InitializeComponent()
		{
this.backgroundWorker = new BackgroundWorker();
this.SuspendLayout();
this.backgroundWorker.WorkerReportsProgress = true;
this.backgroundWorker.WorkerSupportsCancellation = true;
this.AutoScaleDimensions = new SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.Name = @"PDFPageThumbnailView";
this.ResumeLayout(false);
		}
	}
}
