/*
 * Shows a floating popup for a markup annotation and keeps the PDF popup annotation in step with
 * it. The popup hosts an AnnotationNoteEditor in pnlEditors and paints the annotation's color,
 * subject, author and modified date. SetAnnotation finds the page annotation that the "/Popup"
 * entry refers to. After that, each change of the window's location or size becomes a pixel delta,
 * which is converted to points at 96 DPI and the zoom factor and passed to that popup annotation
 * through ResizeByHandle. The close button sets "/Open" false on the popup, clears the window and
 * raises closeRequested.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using Drawing;
using PdfRendering;

namespace ns38
{
	internal class AnnotationPopupWindow : ResizableControl
	{
		private event EventHandler<EventArgs> closeRequested;

		private bool moveEnabled;

		private bool resizeIdle;

		/// <summary>
		/// -99999 marks a value not yet recorded; the first move or resize only stores the current
		/// value, so it yields a zero delta.
		/// </summary>
		private int lastLeft = -99999;

		private int lastTop = -99999;

		private int lastWidth = -99999;

		private int lastHeight = -99999;

		private PDFAnnotation popupAnnotation;

		private event EventHandler<EventArgs> resizeStarted;

		private event EventHandler<EventArgs> resizeEnded;

		private PDFMarkupAnnotation markupAnnotation;

		/// <summary>
		/// Zoom as a percentage; the move and resize handlers divide it by 100, so 150 becomes a
		/// scale of 1.5.
		/// </summary>
		private double zoom;

		private IContainer components;

		private Button btnClose;

		private Panel pnlEditors;

		public AnnotationPopupWindow()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			base.UpdateStyles();
			BackColor = SystemColors.Control;
			InitializeComponent();
			AnnotationNoteEditor editor = new AnnotationNoteEditor();
			editor.Dock = DockStyle.Fill;
			pnlEditors.Controls.Add(editor);
			moveEnabled = true;
			resizeIdle = true;
		}

		internal void AddCloseRequested(EventHandler<EventArgs> handler)
		{
			closeRequested += handler;
		}

		internal void RemoveCloseRequested(EventHandler<EventArgs> handler)
		{
			closeRequested -= handler;
		}

		internal void AddResizeStarted(EventHandler<EventArgs> handler)
		{
			resizeStarted += handler;
		}

		internal void RemoveResizeStarted(EventHandler<EventArgs> handler)
		{
			resizeStarted -= handler;
		}

		internal void AddResizeEnded(EventHandler<EventArgs> handler)
		{
			resizeEnded += handler;
		}

		internal void RemoveResizeEnded(EventHandler<EventArgs> handler)
		{
			resizeEnded -= handler;
		}

		internal PDFAnnotation GetPopupAnnotation()
		{
			return popupAnnotation;
		}

		public PDFMarkupAnnotation Annotation
		{
			get
			{
				return markupAnnotation;
			}
		}

		public void SetAnnotation(PDFMarkupAnnotation annotation)
		{
			markupAnnotation = annotation;
			if (markupAnnotation != null)
			{
				(pnlEditors.Controls[0] as AnnotationNoteEditor).SetAnnotation(markupAnnotation);
				// The popup is found by comparing each page annotation's indirect object with this
				// "/Popup" entry; the first match is kept and the search stops.
				PdfObject2 popupObject = markupAnnotation.GetCosDictionary()["/Popup"] as PdfObject2;

				for (int i = 0; i < markupAnnotation.Page.Annotations.Count; i++)
				{
					if (markupAnnotation.Page.Annotations[i].GetIndirectObject() == popupObject)
					{
						popupAnnotation = markupAnnotation.Page.Annotations[i];
						return;
					}
				}

				return;
			}
			popupAnnotation = null;
		}

		internal double Zoom
		{
			set
			{
				zoom = value;
			}
		}

		internal void FocusLastEditor()
		{
			(pnlEditors.Controls[0] as AnnotationNoteEditor).FocusLastTextBox();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// The popup dictionary is updated before ClearAnnotation drops the reference to it.
			popupAnnotation.GetCosDictionary().method_25("/Open", false);
			ClearAnnotation();
			if (closeRequested != null)
			{
				closeRequested(this, null);
			}
		}

		protected override void PaintBackground(Graphics graphics)
		{
			if (markupAnnotation.Color != null)
			{
				graphics.Clear(markupAnnotation.Color.ToGdiColor());
			}
			else
			{
                graphics.Clear(Color.White);
			}
            graphics.DrawRectangle(Pens.Black, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			Font titleFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point);
			Font textFont = new Font("Verdana", 8f, FontStyle.Regular, GraphicsUnit.Point);
			// Width minus 25 keeps the subject and author clear of the close button, which the
			// designer layout places 22 pixels from the right edge.
			Rectangle bounds = new Rectangle(0, 0, Width - 25, 16);
            TextRenderer.DrawText(graphics, markupAnnotation.Subject, titleFont, bounds, Color.Black, TextFormatFlags.EndEllipsis);
			Rectangle bounds2 = new Rectangle(0, 16, Width - 25, 16);
            TextRenderer.DrawText(graphics, markupAnnotation.Author, textFont, bounds2, Color.Black, TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(graphics, markupAnnotation.ModifiedDate.ToString(), textFont, new Point(0, Height - 16), Color.Black);
			titleFont.Dispose();
			textFont.Dispose();
		}

		/// <summary>
		/// Left empty so the base class's border and resize handles are not drawn over the popup.
		/// </summary>
		protected override void PaintOverlay(Graphics graphics)
		{
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);
			if (markupAnnotation == null)
			{
				return;
			}

			if (lastLeft == -99999)
			{
				lastLeft = Left;
			}
			if (lastTop == -99999)
			{
				lastTop = Top;
			}
			int deltaX = Left - lastLeft;
			// Window Top grows downward while PDF page space y grows upward, so the vertical delta
			// is negated before conversion.
			int deltaY = -(Top - lastTop);
			if (deltaX != 0 || deltaY != 0)
			{
				if (moveEnabled)
				{
					double x = PageGeometry.ConvertToPoints(deltaX, 96.0, zoom / 100.0);
					double y = PageGeometry.ConvertToPoints(deltaY, 96.0, zoom / 100.0);
					popupAnnotation.ResizeByHandle(ResizeHandle.const_1, x, y);
				}
			}
			// The position is stored even when moveEnabled is false, so a later move does not
			// replay the skipped distance.
			lastLeft = Left;
			lastTop = Top;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (markupAnnotation == null)
			{
				return;
			}
			if (lastWidth == -99999)
			{
				lastWidth = Width;
			}
			if (lastHeight == -99999)
			{
				lastHeight = Height;
			}
			int deltaX = Width - lastWidth;
			int deltaY = -(Height - lastHeight);
			if (deltaX != 0 || deltaY != 0)
			{
				double x = PageGeometry.ConvertToPoints(deltaX, 96.0, zoom / 100.0);
				double y = PageGeometry.ConvertToPoints(deltaY, 96.0, zoom / 100.0);
				// Width and height changes go through separate handles, each with zero on the
				// other axis, so one resize step can make two ResizeByHandle calls.
				if (deltaX != 0)
				{
					popupAnnotation.ResizeByHandle(ResizeHandle.const_6, x, 0.0);
				}
				if (deltaY != 0)
				{
					popupAnnotation.ResizeByHandle(ResizeHandle.const_8, 0.0, y);
				}
			}
			lastWidth = Width;
			lastHeight = Height;
		}

		/// <summary>
		/// Marks a resize as in progress and forwards the start to handlers added through
		/// AddResizeStarted.
		/// </summary>
		protected override void OnResizeStarted(WidgetFlags handles)
		{
			resizeIdle = false;
			if (resizeStarted != null)
			{
				resizeStarted(this, new EventArgs());
			}
		}

		protected override void OnResizeEnded(WidgetFlags handles)
		{
			resizeIdle = true;
			if (resizeEnded != null)
			{
				resizeEnded(this, new EventArgs());
			}
		}

		/// <summary>
		/// Drops both annotation references, empties the note editor and then removes every child
		/// control of the window.
		/// </summary>
		internal void ClearAnnotation()
		{
			markupAnnotation = null;
			popupAnnotation = null;
			(pnlEditors.Controls[0] as AnnotationNoteEditor).SetAnnotation(null);
			Controls.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			btnClose = new Button();
			pnlEditors = new Panel();
			SuspendLayout();
			btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			btnClose.FlatAppearance.BorderSize = 0;
			btnClose.FlatStyle = FlatStyle.Flat;
			btnClose.Location = new Point(258, 2);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(20, 20);
			btnClose.TabIndex = 0;
			btnClose.Text = "X";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += btnClose_Click;
			pnlEditors.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			pnlEditors.AutoScroll = true;
			pnlEditors.Location = new Point(1, 37);
			pnlEditors.Name = "pnlEditors";
			pnlEditors.Size = new Size(278, 183);
			pnlEditors.TabIndex = 4;
			base.Controls.Add(pnlEditors);
			base.Controls.Add(btnClose);
			Name = "AnnotationPopupWindow";
			Size = new Size(280, 245);
			ResumeLayout(false);
		}
	}
}
