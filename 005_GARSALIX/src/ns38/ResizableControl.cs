/*
 * Implements a control that the mouse can drag or resize through eight 5-pixel handles on its
 * corners and edge midpoints. A left press calls BeginDrag, which captures the mouse and records
 * the screen position and the edges under the pointer. Each later move applies the screen delta
 * either to the position, if no handle was hit, or to the grabbed edges, and mouse up ends the
 * gesture. Edges are WidgetFlags bits: Required for the left edge, Visible for the top, Multiline
 * for the right and ReadOnly for the bottom. Subclasses change painting through PaintBackground
 * and PaintOverlay and observe gestures through OnResizeStarted and OnResizeEnded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ns38
{
	internal class ResizableControl : Control, IFieldWidgetHolder
	{
		private bool isDragging;

		private int handleWidth = 5;

		private int handleHeight = 5;

		/// <summary>
		/// Edges dragged in the current gesture; None means the whole control moves.
		/// </summary>
		private WidgetFlags dragHandles;

		/// <summary>
		/// Kept in screen coordinates, because moving the control shifts its client origin and
		/// would distort client-based deltas.
		/// </summary>
		private Point lastMousePosition;

		private Rectangle topLeftHandle;

		private Rectangle topHandle;

		private Rectangle topRightHandle;

		private Rectangle leftHandle;

		private Rectangle rightHandle;

		private Rectangle bottomLeftHandle;

		private Rectangle bottomHandle;

		private Rectangle bottomRightHandle;

		private bool isBusy;

		internal ResizableControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			base.UpdateStyles();
			BackColor = Color.Transparent;
			// Every handle starts at the origin; only topLeftHandle stays there, and OnResize
			// places the rest.
			topLeftHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			topHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			topRightHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			leftHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			rightHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			bottomLeftHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			bottomHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			bottomRightHandle = new Rectangle(0, 0, handleWidth, handleHeight);
			dragHandles = WidgetFlags.None;
		}

		public void SetBusy(bool busy)
		{
			isBusy = busy;
		}

		/// <summary>
		/// Example: at 280 by 245 the top and bottom handles get X 137, the right-hand ones X 275,
		/// the middle side handles Y 120 and the bottom row Y 240.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			topHandle.X = (Width - handleWidth) / 2;
			topRightHandle.X = Width - handleWidth;
			leftHandle.Y = (Height - handleHeight) / 2;
			rightHandle.X = Width - handleWidth;
			rightHandle.Y = (Height - handleHeight) / 2;
			bottomLeftHandle.Y = Height - handleHeight;
			bottomHandle.X = (Width - handleWidth) / 2;
			bottomHandle.Y = Height - handleHeight;
			bottomRightHandle.X = Width - handleWidth;
			bottomRightHandle.Y = Height - handleHeight;
			base.OnResize(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			PaintBackground(e.Graphics);
			PaintOverlay(e.Graphics);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				BeginDrag(e.Location);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (isDragging)
			{
				Point point = PointToScreen(e.Location);
				int deltaX = point.X - lastMousePosition.X;
				int deltaY = point.Y - lastMousePosition.Y;
				// Plain move: each axis steps only if the far edge stays inside the parent's
				// client area or the step goes left or up; the parent is read as a PDFPageView.
				if (dragHandles == WidgetFlags.None)
				{
					GARSALIX.Components.PDFView4NET.PDFPageView pageView = Parent as GARSALIX.Components.PDFView4NET.PDFPageView;
					if (Left + Width + deltaX < pageView.ClientRectangle.Width || deltaX < 0)
					{
						Left += deltaX;
					}
					if (Top + Height + deltaY < pageView.ClientRectangle.Height || deltaY < 0)
					{
						Top += deltaY;
					}
				}
				// Left edge: the left side follows the mouse and the width shrinks by the same
				// amount. When the drag passes the right side, the width becomes its absolute
				// value (1 at zero) and the gesture continues as a right-edge drag; e.g. width 3
				// and deltaX 5 give width 2.
				if ((dragHandles & WidgetFlags.Required) == WidgetFlags.Required)
				{
					Left += deltaX;
					int newWidth = Width - deltaX;
					if (newWidth < 1 && deltaX > 0)
					{
						if (newWidth == 0)
						{
							newWidth = 1;
						}
						else if (newWidth < 0)
						{
							newWidth = -newWidth;
						}
						dragHandles &= ~WidgetFlags.Required;
						dragHandles |= WidgetFlags.Multiline;
					}
					Width = newWidth;
				}
				// Top edge, the mirror of the left-edge case: crossing the bottom side turns the
				// gesture into a bottom-edge drag.
				if ((dragHandles & WidgetFlags.Visible) == WidgetFlags.Visible)
				{
					Top += deltaY;
					int newHeight = Height - deltaY;
					if (newHeight < 1 && deltaY > 0)
					{
						if (newHeight == 0)
						{
							newHeight = 1;
						}
						else if (newHeight < 0)
						{
							newHeight = -newHeight;
						}
						dragHandles &= ~WidgetFlags.Visible;
						dragHandles |= WidgetFlags.ReadOnly;
					}
					Height = newHeight;
				}
				// Right edge: the width grows with deltaX, and dragging past the left side turns
				// the gesture into a left-edge drag with the same absolute-value rule.
				if ((dragHandles & WidgetFlags.Multiline) == WidgetFlags.Multiline)
				{
					int newWidth = Width + deltaX;
					if (newWidth < 1 && deltaX < 0)
					{
						if (newWidth == 0)
						{
							newWidth = 1;
						}
						else if (newWidth < 0)
						{
							newWidth = -newWidth;
						}
						dragHandles &= ~WidgetFlags.Multiline;
						dragHandles |= WidgetFlags.Required;
					}
					Width = newWidth;
				}
				// Bottom edge, the mirror of the right-edge case: crossing the top turns the
				// gesture into a top-edge drag.
				if ((dragHandles & WidgetFlags.ReadOnly) == WidgetFlags.ReadOnly)
				{
					int newHeight = Height + deltaY;
					if (newHeight < 1 && deltaY < 0)
					{
						if (newHeight == 0)
						{
							newHeight = 1;
						}
						else if (newHeight < 0)
						{
							newHeight = -newHeight;
						}
						dragHandles &= ~WidgetFlags.ReadOnly;
						dragHandles |= WidgetFlags.Visible;
					}
					Height = newHeight;
				}
				lastMousePosition = point;
			}
			else
			{
				// When not dragging, the cursor previews what a press at this point would do.
				Cursor = GetCursorAt(e.Location);
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (isDragging)
			{
				isDragging = false;
				Capture = false;
				// Reports the handles as they stand at the end, which may differ from those at the
				// start after a flip.
				OnResizeEnded(dragHandles);
				dragHandles = WidgetFlags.None;
			}
			base.OnMouseUp(e);
		}

		protected virtual void OnResizeStarted(WidgetFlags handles)
		{
		}

		protected virtual void OnResizeEnded(WidgetFlags handles)
		{
		}

		protected virtual void PaintBackground(Graphics graphics)
		{
			// The default fill is yellow at alpha 64 of 255, so the content below shows through.
			Color color = Color.FromArgb(64, Color.Yellow);
			SolidBrush solidBrush = new SolidBrush(color);
            graphics.FillRectangle(solidBrush, ClientRectangle);
			solidBrush.Dispose();
		}

        protected virtual void PaintOverlay(Graphics graphics)
		{
			graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
			graphics.FillRectangle(Brushes.Black, topLeftHandle);
			graphics.FillRectangle(Brushes.Black, topHandle);
			graphics.FillRectangle(Brushes.Black, topRightHandle);
			graphics.FillRectangle(Brushes.Black, leftHandle);
			graphics.FillRectangle(Brushes.Black, rightHandle);
			graphics.FillRectangle(Brushes.Black, bottomLeftHandle);
			graphics.FillRectangle(Brushes.Black, bottomHandle);
			graphics.FillRectangle(Brushes.Black, bottomRightHandle);
		}

		/// <summary>
		/// Later checks override earlier ones, so where handles overlap on a very small control the
		/// side handles win; any point outside the handles gets the move cursor.
		/// </summary>
		private Cursor GetCursorAt(Point location)
		{
			Cursor cursors = Cursors.SizeAll;
			if (topLeftHandle.Contains(location) || bottomRightHandle.Contains(location))
			{
				cursors = Cursors.SizeNWSE;
			}
			if (topRightHandle.Contains(location) || bottomLeftHandle.Contains(location))
			{
				cursors = Cursors.SizeNESW;
			}
			if (topHandle.Contains(location) || bottomHandle.Contains(location))
			{
				cursors = Cursors.SizeNS;
			}
			if (leftHandle.Contains(location) || rightHandle.Contains(location))
			{
				cursors = Cursors.SizeWE;
			}
			return cursors;
		}

		/// <summary>
		/// Corner handles combine two edge bits, e.g. top-left is Visible | Required; as in
		/// GetCursorAt, the last matching handle wins.
		/// </summary>
		private WidgetFlags GetHandlesAt(Point location)
		{
			WidgetFlags handles = WidgetFlags.None;
			if (topLeftHandle.Contains(location))
			{
				handles = (WidgetFlags.Visible | WidgetFlags.Required);
			}
			if (topHandle.Contains(location))
			{
				handles = WidgetFlags.Visible;
			}
			if (topRightHandle.Contains(location))
			{
				handles = (WidgetFlags.Visible | WidgetFlags.Multiline);
			}
			if (leftHandle.Contains(location))
			{
				handles = WidgetFlags.Required;
			}
			if (rightHandle.Contains(location))
			{
				handles = WidgetFlags.Multiline;
			}
			if (bottomLeftHandle.Contains(location))
			{
				handles = (WidgetFlags.ReadOnly | WidgetFlags.Required);
			}
			if (bottomHandle.Contains(location))
			{
				handles = WidgetFlags.ReadOnly;
			}
			if (bottomRightHandle.Contains(location))
			{
				handles = (WidgetFlags.ReadOnly | WidgetFlags.Multiline);
			}
			return handles;
		}

		/// <summary>
		/// Mouse capture keeps moves and the release coming to this control even when the pointer
		/// leaves it.
		/// </summary>
		internal void BeginDrag(Point location)
		{
			isDragging = true;
			Cursor = GetCursorAt(location);
			base.Capture = true;
			lastMousePosition = PointToScreen(location);
			dragHandles = GetHandlesAt(location);
			OnResizeStarted(dragHandles);
		}

		public GARSALIX.Components.PDFView4NET.Forms.PDFFieldWidget FieldWidget
		{
			get
			{
				return null;
			}
		}

		public string GetTitle()
		{
			return "";
		}
	}
}
