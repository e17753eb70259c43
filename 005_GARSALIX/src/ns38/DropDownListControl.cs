/*
 * Shows a PDF combo-box field as a WinForms control that paints its selected item itself and opens
 * a pop-up list on click or on gaining focus. UpdateLayout, run from SetFieldWidget in the base
 * class, reads size, rotation, colors, border and default-appearance text settings from the widget
 * dictionary. PaintControl then draws from those values into an offscreen bitmap. Opening the list
 * attaches handlers to the Control4 inside dropDownHost and OnDropDownClosing detaches them, with
 * the dropDownOpen flag keeping them from being attached twice. A confirmed close or Tab validates
 * the field and raises dropDownClosed for the owner.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using GARSALIX.Components.PDFView4NET.Forms;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System.Drawing.Imaging;
using PdfRendering;

namespace ns38
{
	internal class DropDownListControl : FieldWidgetControl, IFieldWidgetHolder
	{
		/// <summary>
		/// Pop-up holding the Control4 list. OnLostFocus disposes it and sets it to null when the
		/// list is not open.
		/// </summary>
		private DropDownHost dropDownHost;

		/// <summary>
		/// True while the pop-up list is shown. OnMouseClick checks it so it does not reopen the
		/// list, and OnLostFocus checks it so a focus loss while the list is up does not tear the
		/// pop-up down.
		/// </summary>
		private bool dropDownOpen;

		private EventHandler<DropDownClosedEventArgs> dropDownClosed;

		public DropDownListControl()
		{
			Control4 control = new Control4();
			this.dropDownHost = new DropDownHost(control);
		}

		/// <summary>
		/// Adds a handler without a lock: it combines the new handler with the current delegate and
		/// swaps the result in with CompareExchange. If another thread changed the field between
		/// the read and the swap, it retries.
		/// </summary>
		public void AddDropDownClosed(EventHandler<DropDownClosedEventArgs> value)
		{
			EventHandler<DropDownClosedEventArgs> eventHandler = this.dropDownClosed;
			EventHandler<DropDownClosedEventArgs> comparand;
			do
			{
				comparand = eventHandler;
				EventHandler<DropDownClosedEventArgs> value2 = (EventHandler<DropDownClosedEventArgs>)Delegate.Combine(comparand, value);
				eventHandler = Interlocked.CompareExchange<EventHandler<DropDownClosedEventArgs>>(ref this.dropDownClosed, value2, comparand);
			}
			while (eventHandler != comparand);
		}

		/// <summary>
		/// Mirror of AddDropDownClosed that uses Delegate.Remove. Removing a handler that is not
		/// attached leaves the list unchanged.
		/// </summary>
		public void RemoveDropDownClosed(EventHandler<DropDownClosedEventArgs> value)
		{
			EventHandler<DropDownClosedEventArgs> eventHandler = this.dropDownClosed;
			EventHandler<DropDownClosedEventArgs> comparand;
			do
			{
				comparand = eventHandler;
				EventHandler<DropDownClosedEventArgs> value2 = (EventHandler<DropDownClosedEventArgs>)Delegate.Remove(comparand, value);
				eventHandler = Interlocked.CompareExchange<EventHandler<DropDownClosedEventArgs>>(ref this.dropDownClosed, value2, comparand);
			}
			while (eventHandler != comparand);
		}

		public PDFDropDownListField Field
		{
			get
			{
				return base.FieldWidget.Field as PDFDropDownListField;
			}
		}

		public int SelectedIndex
		{
			get
			{
				return this.Field.SelectedIndex;
			}
			// Setting the same index does nothing. A new index is written to the field and the
			// control is repainted.
			set
			{
				if (this.SelectedIndex != value)
				{
					this.Field.SelectedIndex = value;
					base.Refresh();
				}
			}
		}

		/// <summary>
		/// Centers one line vertically: with a height of 20 and a font size of 10, the line height
		/// is 11 and the top is (20 - 11) / 2 = 4.5.
		/// </summary>
		public double GetTextTop()
		{
			return (base.GetSize().Height - this.GetLineHeight()) / 2.0;
		}

		/// <summary>
		/// Line height is about 1.1 times the font size.
		/// </summary>
		public double GetLineHeight()
		{
			return base.FontSize * 1.100000023841858;
		}

		/// <summary>
		/// Gaining focus acts like a left click, so tabbing into the field opens the list straight
		/// away.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			this.OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
		}

		/// <summary>
		/// While busy, which is set around validation in OnTabNavigate, focus changes are ignored.
		/// Otherwise, with the list closed, the pop-up is disposed and listeners get an unconfirmed
		/// close.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			if (!base.IsBusy())
			{
				if (!this.dropDownOpen && this.dropDownHost != null)
				{
					this.dropDownHost.Dispose();
					this.dropDownHost = null;
				}
				if (this.dropDownClosed != null && !this.dropDownOpen)
				{
					this.dropDownClosed(this, new DropDownClosedEventArgs(false, false, new Point(0, 0)));
				}
			}
			base.OnLostFocus(e);
		}

		/// <summary>
		/// Tab and confirmed list closes land here. Validation runs with busy set, so any focus
		/// loss it causes is ignored by OnLostFocus. Only a field that passes validation raises a
		/// confirmed close, and that close carries the Tab direction.
		/// </summary>
		protected override void OnTabNavigate(bool backward)
		{
			base.SetBusy(true);
			bool flag = base.PageView.ValidateField(base.FieldWidget);
			base.SetBusy(false);
			if (!flag)
			{
				return;
			}
			if (this.dropDownClosed != null)
			{
				this.dropDownClosed(this, new DropDownClosedEventArgs(true, backward, new Point(0, 0)));
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (this.dropDownOpen)
			{
				return;
			}
			// The list is seven field heights tall, or seven field widths wide when the field is
			// shown sideways.
			int num = 7;
			// The same Control4 is reused for each opening. Its handlers are attached here and
			// detached in OnDropDownClosing, and the dropDownOpen check above stops them from
			// being attached twice.
			Control4 control = this.dropDownHost.method_0() as Control4;
			control.PageView = base.PageView;
			control.MouseClick += new MouseEventHandler(this.OnListMouseClick);
			control.method_15(new EventHandler<DropDownClosedEventArgs>(this.OnListClosed));
			control.SetFieldWidget(base.FieldWidget);
			control.SetZoom(base.GetZoom());
			control.Visible = true;
			control.SetDisplayScale(base.GetDisplayScale());
			// This size is in the widget's unrotated units; the host's pixel size is set per
			// rotation below.
			control.SetSize(new SizeF(base.GetSize().Width, base.GetSize().Height * (float)num));
			this.dropDownOpen = true;
			this.dropDownHost.Closing += new ToolStripDropDownClosingEventHandler(this.OnDropDownClosing);
			this.dropDownHost.DropShadowEnabled = true;
			// The relative rotation chooses where the pop-up opens: 0 below, 180 above, 90 to the
			// left and 270 to the right. For 90 and 270 the field is drawn sideways, so the width
			// is multiplied instead of the height.
			int num2 = base.GetRelativeRotation();
			int num3 = num2;
			if (num3 <= 90)
			{
				switch (num3)
				{
				case 90:
					this.dropDownHost.Width = num * base.Width;
					this.dropDownHost.Height = base.Height;
					this.dropDownHost.method_2(this, ToolStripDropDownDirection.Left);
					return;
				case 0:
					this.dropDownHost.Width = base.Width;
					this.dropDownHost.Height = num * base.Height;
					this.dropDownHost.method_2(this, ToolStripDropDownDirection.BelowRight);
					return;
				}
			}
			else
			{
				if (num3 == 270)
				{
					this.dropDownHost.Width = num * base.Width;
					this.dropDownHost.Height = base.Height;
					this.dropDownHost.method_2(this, ToolStripDropDownDirection.Right);
					return;
				}
				if (num3 == 180)
				{
					this.dropDownHost.Width = base.Width;
					this.dropDownHost.Height = num * base.Height;
					this.dropDownHost.method_2(this, ToolStripDropDownDirection.AboveRight);
				}
			}
		}

		/// <summary>
		/// Handles the list's own close event by closing the pop-up. On confirmation it validates
		/// and passes the close on through OnTabNavigate in the direction the list reported.
		/// </summary>
		private void OnListClosed(object sender, DropDownClosedEventArgs e)
		{
			this.dropDownHost.Close();
			this.dropDownOpen = false;
			if (e.IsConfirmed())
			{
				this.OnTabNavigate(e.IsBackward());
			}
		}

		/// <summary>
		/// A click inside the list closes the pop-up; the Closing handler then detaches the list's
		/// handlers.
		/// </summary>
		private void OnListMouseClick(object sender, MouseEventArgs e)
		{
			this.dropDownHost.Close();
			this.dropDownOpen = false;
		}

		/// <summary>
		/// Runs for each way the pop-up closes, so this is where the handlers added in OnMouseClick
		/// are removed. The control is then repainted to show the new selection.
		/// </summary>
		private void OnDropDownClosing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			this.dropDownOpen = false;
			this.dropDownHost.Closing -= new ToolStripDropDownClosingEventHandler(this.OnDropDownClosing);
			Control4 control = this.dropDownHost.method_0() as Control4;
			control.MouseClick -= new MouseEventHandler(this.OnListMouseClick);
			control.method_16(new EventHandler<DropDownClosedEventArgs>(this.OnListClosed));
			base.Refresh();
		}

		/// <summary>
		/// Up and Down move the selection by one and stop at the ends: with three items at index 2,
		/// Down does nothing. Home and End jump to the first and last item.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Up:
				if (this.SelectedIndex > 0)
				{
					this.SelectedIndex--;
				}
				break;
			case Keys.Down:
				if (this.SelectedIndex < this.Field.Items.Count - 1)
				{
					this.SelectedIndex++;
				}
				break;
			case Keys.End:
				this.SelectedIndex = this.Field.Items.Count - 1;
				break;
			case Keys.Home:
				this.SelectedIndex = 0;
				break;
			}
			// Repaints at once through a temporary Graphics instead of waiting for a paint
			// message.
			Graphics graphics = base.CreateGraphics();
			this.PaintControl(graphics);
			graphics.Dispose();
			base.OnKeyUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			this.PaintControl(e.Graphics);
		}

		/// <summary>
		/// Draws into a 24-bit bitmap whose resolution is the target DPI times zoom. With PageUnit
		/// set to points, field sizes in PDF points therefore come out at the zoomed pixel size.
		/// The bitmap is then copied onto the target at the control's size.
		/// </summary>
		private void PaintControl(Graphics target)
		{
			Bitmap bitmap = new Bitmap(base.Width, base.Height, PixelFormat.Format24bppRgb);
			bitmap.SetResolution(target.DpiX * (float)base.GetZoom(), target.DpiY * (float)base.GetZoom());
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.PageUnit = GraphicsUnit.Point;
			// Rotates the drawing by the relative rotation so the content lines up with how the
			// page is shown.
			PageGeometry.ApplyGraphicsTransform(0.0, 0.0, (double)base.GetSize().Width, (double)base.GetSize().Height, base.GetRelativeRotation(), graphics);
			graphics.Clear(base.BackColor);
			// An Empty border color or a zero width skips the border. The rectangle is inset by
			// half the stroke width so the stroke stays inside: for 100 by 20 with width 1, it is
			// drawn at (0.5, 0.5) and sized 99 by 19.
			if (!base.BorderColor.Equals(Color.Empty) && base.BorderWidth > 0.0)
			{
				Pen pen = new Pen(base.BorderColor, (float)base.BorderWidth);
				graphics.DrawRectangle(pen, (float)base.BorderWidth / 2f, (float)base.BorderWidth / 2f, base.GetSize().Width - (float)base.BorderWidth, base.GetSize().Height - (float)base.BorderWidth);
				pen.Dispose();
			}
			this.DrawSelectedText(graphics);
			this.DrawDropDownButton(graphics);
			target.DrawImage(bitmap, 0, 0, base.Width, base.Height);
			graphics.Dispose();
			bitmap.Dispose();
		}

		/// <summary>
		/// The button area is half the field height wide, at the right edge inside the border. For
		/// 100 by 20 with border 1, it starts at x = 100 - 10 - 1 = 89, is 10 wide and 18 high. The
		/// triangle spans x 91.5 to 96.5, between one third and two thirds of the height.
		/// </summary>
		private void DrawDropDownButton(Graphics graphics)
		{
			double num = base.GetSize().Width - base.GetSize().Height / 2f - base.BorderWidth;
			double num2 = base.GetSize().Height / 2f;
			graphics.FillRectangle(SystemBrushes.Control, (float)num, (float)base.BorderWidth, (float)num2, base.GetSize().Height - 2f * (float)base.BorderWidth);
			PointF[] points = new PointF[3];
			points[0] = new PointF((float)(num + num2 / 4.0), base.GetSize().Height * 2f / 3f);
			points[1] = new PointF((float)(num + num2 * 3.0 / 4.0), base.GetSize().Height * 2f / 3f);
			points[2] = new PointF((float)(num + num2 / 2.0), base.GetSize().Height / 3f);
			graphics.FillPolygon(SystemBrushes.ControlText, points);
		}

		/// <summary>
		/// Saves and restores the graphics state so the text translation does not shift the button
		/// drawn afterwards. It draws the item's Name, while GetTitle returns its Value.
		/// </summary>
		private void DrawSelectedText(Graphics graphics)
		{
			GraphicsState gstate = graphics.Save();
			graphics.TranslateTransform((float)base.BorderWidth + 2f, (float)this.GetTextTop(), MatrixOrder.Prepend);
			string selectedConvertedValue = (this.Field.SelectedItem != null) ? this.Field.SelectedItem.Name : "";
			this.DrawText(graphics, selectedConvertedValue);
			graphics.Restore(gstate);
		}

		/// <summary>
		/// Builds one path from the font program's glyph outlines. Each character advances by
		/// vmethod_4 divided by method_2. When that is zero and the code falls inside the font's
		/// width table, the table entry divided by method_2 is used instead. Characters below space
		/// advance but draw no glyph.
		/// </summary>
		private void DrawText(Graphics graphics, string text)
		{
			if (text.Length == 0)
			{
				return;
			}
			GraphicsPath graphicsPath = new GraphicsPath();
			double num = 0.0;
			double num2 = 0.0;
			for (int i = 0; i < text.Length; i++)
			{
				num2 = base.GetFont().GetFontProgram().vmethod_4(text[i]) / base.GetFont().GetFontProgram().method_2();
				int num3 = (int)text[i];
				if (num2 == 0.0 && num3 < base.GetFont().GetWidths().Length)
				{
					num2 = (double)base.GetFont().GetWidths()[num3] / base.GetFont().GetFontProgram().method_2();
				}
				if (text[i] >= ' ')
				{
					GraphicsPath glyphPath = base.GetFont().GetFontProgram().vmethod_5(text[i]);
					// The running advance is divided by vmethod_7 here because the whole path is
					// later multiplied by it, so the offsets end up in the same units as the
					// glyphs.
					this.AppendGlyphPath(graphicsPath, glyphPath, num / (double)base.GetFont().GetFontProgram().vmethod_7());
				}
				num += num2;
			}
			// Scales the path to text size: FontSize / 1000 times vmethod_7 across and times
			// vmethod_8 down the page. With a size of 12, the shared factor is 0.012.
			double num4 = base.FontSize / 1000.0 * (double)base.GetFont().GetFontProgram().vmethod_7();
			double num5 = base.FontSize / 1000.0 * (double)base.GetFont().GetFontProgram().vmethod_8();
			Matrix matrix = new Matrix((float)num4, 0f, 0f, (float)num5, 0f, 0f);
			graphicsPath.Transform(matrix);
			// Winding fill keeps overlapping contours filled instead of leaving holes where they
			// cross.
			graphicsPath.FillMode = FillMode.Winding;
			SolidBrush solidBrush = new SolidBrush(base.ForeColor);
			graphics.FillPath(solidBrush, graphicsPath);
			graphicsPath.Dispose();
			solidBrush.Dispose();
		}

		/// <summary>
		/// Shifts the glyph by offset, copies it into target, then shifts it back so the glyph path
		/// passed in ends where it started. Null or empty glyphs add nothing.
		/// </summary>
		private void AppendGlyphPath(GraphicsPath target, GraphicsPath glyphPath, double offset)
		{
			if (glyphPath == null || glyphPath.PointCount == 0)
			{
				return;
			}
			Matrix matrix = new Matrix(1f, 0f, 0f, 1f, (float)offset, 0f);
			glyphPath.Transform(matrix);
			target.AddPath(glyphPath, false);
			matrix = new Matrix(1f, 0f, 0f, 1f, (float)(-offset), 0f);
			glyphPath.Transform(matrix);
		}

		protected override void UpdateLayout()
		{
			base.SetSize(new SizeF(base.FieldWidget.GetBounds().Width, base.FieldWidget.GetBounds().Height));
			base.SetWidgetRotation((int)base.FieldWidget.Rotation);
			base.SetPageRotation((int)base.FieldWidget.Page.Rotation);
			// For widget rotations of 0 and ±180 the bounds are used as they are. Any other
			// rotation swaps width and height, so a 100 by 20 widget rotated 90 becomes 20 by 100.
			if (base.GetWidgetRotation() == 0 || base.GetWidgetRotation() == 180 || base.GetWidgetRotation() == -180)
			{
				base.SetSize(new SizeF(base.FieldWidget.GetBounds().Width, base.FieldWidget.GetBounds().Height));
			}
			else
			{
				base.SetSize(new SizeF(base.FieldWidget.GetBounds().Height, base.FieldWidget.GetBounds().Width));
			}
			PdfObject2 appearance = base.FieldWidget.GetNormalAppearanceStream();
			if (appearance != null)
			{
				// A /Matrix on the normal appearance stream becomes the control's transform.
				if (appearance.method_4()["/Matrix"] != null)
				{
					PdfArray matrixArray = appearance.method_4()["/Matrix"] as PdfArray;
					double[] array = matrixArray.method_15();
					base.SetTransform(new Matrix((float)array[0], (float)array[1], (float)array[2], (float)array[3], (float)array[4], (float)array[5]));
				}
			}
			else
			{
				appearance = AppearanceBuilder.smethod_10(base.FieldWidget.GetCosDictionary(), null, null);
			}
			base.SetFont(this.ResolveFont(base.FieldWidget.GetIndirectObject()));
			// Colors are reset each time so values from a previous widget do not carry over. An
			// Empty border color means PaintControl draws no border.
			base.BackColor = Color.White;
			base.BorderColor = Color.Empty;
			PdfDictionary characteristics = base.FieldWidget.GetCosDictionary().method_15("/MK", null);
			if (characteristics != null)
			{
				PdfArray backgroundArray = characteristics["/BG"] as PdfArray;
				if (backgroundArray != null)
				{
					PdfColor background = null;
					double[] array2 = backgroundArray.method_15();
					// One, three or four components give gray, RGB or CMYK; any other count leaves
					// the default background.
					if (array2.Length == 1)
					{
						background = new GrayColor(array2[0]);
					}
					if (array2.Length == 3)
					{
						background = new RgbColor(array2[0], array2[1], array2[2]);
					}
					if (array2.Length == 4)
					{
						background = new CmykColor(array2[0], array2[1], array2[2], array2[3]);
					}
					if (background != null)
					{
						base.BackColor = background.ToGdiColor();
					}
				}
				PdfArray borderArray = characteristics["/BC"] as PdfArray;
				if (borderArray != null)
				{
					PdfColor border = null;
					double[] array3 = borderArray.method_15();
					// The same component rules as the background apply; any other count leaves the
					// border Empty.
					if (array3.Length == 1)
					{
						border = new GrayColor(array3[0]);
					}
					if (array3.Length == 3)
					{
						border = new RgbColor(array3[0], array3[1], array3[2]);
					}
					if (array3.Length == 4)
					{
						border = new CmykColor(array3[0], array3[1], array3[2], array3[3]);
					}
					if (border != null)
					{
						base.BorderColor = border.ToGdiColor();
					}
				}
			}
			// The border width is 1 unless /BS gives /W; a /W of 0 removes the border in
			// PaintControl.
			base.BorderWidth = 1.0;
			PdfDictionary borderStyle = base.FieldWidget.GetCosDictionary().method_15("/BS", null);
			if (borderStyle != null)
			{
				base.BorderWidth = borderStyle.method_9("/W", 1.0);
			}
			// /DA comes from the widget, or else from the nearest ancestor reached through /Parent
			// that has a non-empty one.
			string text = base.FieldWidget.GetCosDictionary().method_12("/DA", "");
			if (text.Length == 0)
			{
				for (PdfDictionary parent = base.FieldWidget.GetCosDictionary().method_15("/Parent", null); parent != null; parent = parent.method_15("/Parent", null))
				{
					text = parent.method_12("/DA", "");
					if (text.Length > 0)
					{
						break;
					}
				}
			}
			// Tokens are read as PDF operators with their operands just before them. For "/Helv 12
			// Tf 0 0 1 rg", Tf sets the font size to 12 and rg sets the text color from (0, 0, 1).
			// A size of 0 becomes 10. Numbers are parsed with the invariant culture, so a locale
			// with a comma decimal separator does not change them.
			if (text.Length > 0)
			{
				string[] array4 = text.Split(new char[]
				{
					' ',
					'\t',
					'\r',
					'\n',
					'\f'
				}, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < array4.Length; i++)
				{
					if (array4[i] == "Tf")
					{
						base.SetFontSize(double.Parse(array4[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture));
						if (base.FontSize == 0.0)
						{
							base.SetFontSize(10.0);
						}
					}
					if (array4[i] == "g")
					{
						double num = double.Parse(array4[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
						GrayColor grayColor = new GrayColor(num);
						base.ForeColor = grayColor.ToGdiColor();
					}
					if (array4[i] == "rg")
					{
						double num2 = double.Parse(array4[i - 3], NumberStyles.Float, CultureInfo.InvariantCulture);
						double num3 = double.Parse(array4[i - 2], NumberStyles.Float, CultureInfo.InvariantCulture);
						double num4 = double.Parse(array4[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
						RgbColor rgbColor = new RgbColor(num2, num3, num4);
						base.ForeColor = rgbColor.ToGdiColor();
					}
					if (array4[i] == "k")
					{
						double num5 = double.Parse(array4[i - 4], NumberStyles.Float, CultureInfo.InvariantCulture);
						double num6 = double.Parse(array4[i - 3], NumberStyles.Float, CultureInfo.InvariantCulture);
						double num7 = double.Parse(array4[i - 2], NumberStyles.Float, CultureInfo.InvariantCulture);
						double num8 = double.Parse(array4[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
						CmykColor cmykColor = new CmykColor(num5, num6, num7, num8);
						base.ForeColor = cmykColor.ToGdiColor();
					}
				}
			}
		}

		/// <summary>
		/// Returns the selected item's Value, while the control displays its Name. Returns null
		/// when nothing is selected.
		/// </summary>
		public string GetTitle()
		{
			PDFListItem selectedItem = this.Field.SelectedItem;
			if (selectedItem == null)
			{
				return null;
			}
			return selectedItem.Value;
		}
	}
}
