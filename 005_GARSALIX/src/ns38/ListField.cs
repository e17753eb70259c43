/*
 * Hosts an editable PDF list box as a Windows Forms control that is drawn from the PDF field's own
 * items and appearance settings. UpdateLayout reads the widget dictionary once for size, rotation,
 * colors, border width, font and the stored top index. Rendering, hit testing and the key handlers
 * then share topIndex and the field's SelectedIndex. A vertical scroll bar exists only while the
 * control has focus and the items overflow, and the Committed event reports when editing ends by
 * focus loss or by tab navigation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Forms;

using ns38;
using PdfRendering;

namespace ns38
{
	internal class ListField : TextField, IFieldWidgetHolder
	{
		#region Private Fields
		/// <summary>
		/// Index of the first item drawn. Scrolling, arrow keys, clicks and DrawItems all read or
		/// adjust it, and it is written back under the /TI key that UpdateLayout reads.
		/// </summary>
		private int topIndex = 0;
		/// <summary>
		/// Private so subscribers must go through AddCommitted and RemoveCommitted. It is raised
		/// once from OnLostFocus (not busy) or from OnTabNavigate (navigation succeeded).
		/// </summary>
		private event EventHandler<DropDownClosedEventArgs> Committed;
		#endregion
		#region Constructors
		public ListField()
		{
		}
		#endregion
		#region Properties
		public PDFListField Field
		{
			get { return FieldWidget.Field as PDFListField; }
		}
		public int SelectedIndex
		{
			get { return Field.SelectedIndex; }
			set
			{
				// Returning early on an equal value skips a redundant write to the PDF field and a
				// repaint.
				if (SelectedIndex == value)
					return;
				Field.SelectedIndex = value;
				this.Refresh();
			}
		}
		#endregion
		#region Methods
        /// <summary>
        /// Truncates to whole rows, so a partly visible last row is not counted. For example, a
        /// height of 55 and a font size of 10 give 55 / 11 = 5.0, which is 5 rows.
        /// </summary>
        public int VisibleItemCount()
        {
            return (int)(GetSize().Height / ItemHeight());
        }
        /// <summary>
        /// Rows get 10% of extra leading over the font size, so a 12 pt font yields 13.2 pt rows.
        /// </summary>
        public double ItemHeight()
		{
			return FontSize * 1.1f;
		}

		#region 事件

		public void AddCommitted(EventHandler<DropDownClosedEventArgs> handler)
		{
			this.Committed += handler;
		}
		public void RemoveCommitted(EventHandler<DropDownClosedEventArgs> handler)
		{
			this.Committed -= handler;
		}

		#endregion
		#endregion

		#region Event responders
		/// <summary>
		/// Claiming the arrow keys keeps Windows Forms from using them to move focus, so OnKeyUp
		/// receives them.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			if (keyData == Keys.Left)
				return true;
			if (keyData == Keys.Right)
				return true;
			if (keyData == Keys.Up)
				return true;
			if (keyData == Keys.Down)
				return true;
			return base.IsInputKey(keyData);
		}
		/// <summary>
		/// The scroll range is the number of hidden rows. For example, 12 items with 5 visible give
		/// values 0 to 7. Because LargeChange is 1, the thumb can reach Maximum itself and show the
		/// last five items.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);

            if (Field.Items.Count > this.VisibleItemCount())
			{
				ScrollBar scroll = new VScrollBar();
				scroll.Dock = DockStyle.Right;
				this.Controls.Add(scroll);

				scroll.Minimum = 0;
				scroll.Maximum = Field.Items.Count - this.VisibleItemCount();
				scroll.SmallChange = 1;
				scroll.LargeChange = 1;
				scroll.Scroll += new ScrollEventHandler(this.OnScrollBarScroll);
			}
		}
        /// <summary>
        /// The new value is written to /TI before the clamp below, so the stored value is the raw
        /// scroll position.
        /// </summary>
        private void OnScrollBarScroll(object sender, ScrollEventArgs e)
		{
			this.topIndex = e.NewValue;
			this.Field.method_0().method_4().method_20("/TI", this.topIndex);
			if (this.topIndex + this.VisibleItemCount() > Field.Items.Count)
				this.topIndex = Field.Items.Count - this.VisibleItemCount();
			this.Refresh();
		}
		/// <summary>
		/// While OnTabNavigate holds the busy flag, the focus change it causes neither removes the
		/// scroll bar nor raises Committed. OnTabNavigate raises its own Committed with the
		/// navigation flag instead.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			if (!this.IsBusy())
			{
				if (this.Controls.Count > 0)
				{
					// Only the scroll bar from OnGotFocus is ever added to Controls, so the first
					// child is taken to be it.
					ScrollBar scroll = this.Controls[0] as ScrollBar;
					scroll.Scroll -= new ScrollEventHandler(this.OnScrollBarScroll);
					this.Controls.Remove(scroll);
					scroll.Dispose();
				}

				if (this.Committed != null)
					this.Committed(this, new DropDownClosedEventArgs(false, false, Point.Empty));
			}

			base.OnLostFocus(e);
		}

		/// <summary>
		/// The busy flag brackets method_42 so that OnLostFocus stays quiet during the move.
		/// Committed is raised only when method_42 reports success, carrying true and the
		/// direction.
		/// </summary>
		protected override void OnTabNavigate(bool backward)
		{
			this.SetBusy(true);
            bool success = this.PageView.method_42(this.FieldWidget);
			this.SetBusy(false);
			if (!success)
				return;

			if (this.Committed != null)
				this.Committed(this, new DropDownClosedEventArgs(true, backward, Point.Empty));
		}
		protected override void OnMouseClick(MouseEventArgs e)
        {
            // Hit testing turns the click into an item index using the current topIndex, rotation
            // and zoom.
            int selected = this.GetIndexAt(e.X, e.Y);
			if(selected != this.SelectedIndex)
			{
				this.SelectedIndex = selected;
				this.Refresh();
			}

			base.OnMouseClick(e);
		}
		/// <summary>
		/// Acts on key release. Up and Down scroll by one row only when the new selection leaves
		/// the visible window, keeping the scroll bar and /TI in step.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.End:
					this.SelectedIndex = Field.Items.Count - 1;
					break;
				case Keys.Home:
					this.SelectedIndex = 0;
					break;
				case Keys.Up:
					if (this.SelectedIndex > 0)
					{
						this.SelectedIndex--;
						if (this.SelectedIndex < this.topIndex)
						{
							this.topIndex = this.SelectedIndex;
							(this.Controls[0] as ScrollBar).Value = this.topIndex;
							this.Field.method_0().method_4().method_20("/TI", this.topIndex);
						}
					}
					break;
				case Keys.Down:
					if (this.SelectedIndex < Field.Items.Count - 1)
					{
						this.SelectedIndex++;
                        if (this.SelectedIndex >= this.topIndex + this.VisibleItemCount())
						{
							this.topIndex++;
							(this.Controls[0] as ScrollBar).Value = this.topIndex;
							this.Field.method_0().method_4().method_20("/TI", this.topIndex);
						}
					}
					break;
			}
            // Draws straight onto a fresh Graphics so the change shows at once without waiting for
            // a paint message.
            Graphics graphics = this.CreateGraphics();
            this.Render(graphics);
            graphics.Dispose();
			base.OnKeyUp(e);
		}
        protected override void OnPaint(PaintEventArgs e)
        {
            this.Render(e.Graphics);
        }
        /// <summary>
        /// Draws into an offscreen 24-bit bitmap, then copies it to the control in one step.
        /// Setting the bitmap DPI to screen DPI times zoom makes point units map to zoomed pixels.
        /// </summary>
        private void Render(Graphics graphics)
        {
			Bitmap image = new Bitmap(this.Width, this.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            image.SetResolution(graphics.DpiX * (float)this.GetZoom(), graphics.DpiY * (float)this.GetZoom());
			Graphics graphicsX = Graphics.FromImage(image);
			graphicsX.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graphicsX.PageUnit = GraphicsUnit.Point;
			
            // Applies the widget's rotation so the later drawing can use unrotated field
            // coordinates.
            PageGeometry.ApplyGraphicsTransform(0, 0, this.GetSize().Width, this.GetSize().Height, this.GetRelativeRotation(), graphicsX);

			graphicsX.Clear(this.BackColor);
			if (!this.BorderColor.Equals(Color.Empty) && this.BorderWidth > 0)
			{
				Pen border = new Pen(this.BorderColor, (float)this.BorderWidth);
				// The pen is centred on the path, so insetting by half the width keeps the whole
				// stroke inside the field.
				graphicsX.DrawRectangle(border, (float)this.BorderWidth / 2.0f, (float)this.BorderWidth / 2.0f,
                    this.GetSize().Width - (float)this.BorderWidth, this.GetSize().Height - (float)this.BorderWidth);
				border.Dispose();
			}
            this.DrawItems(graphicsX); 
			graphics.DrawImage(image, 0, 0, this.Width, this.Height);

			graphicsX.Dispose();
			image.Dispose();
		}
        /// <summary>
        /// Rows start at yOffset, one item height below the field's top edge, and each row then
        /// shifts the origin by minus one item height.
        /// </summary>
        private void DrawItems(Graphics graphics)
        {
            SizeF size = this.GetSize();
            double yOffset = size.Height - this.ItemHeight();
			graphics.TranslateTransform((float)this.BorderWidth + 2, (float)yOffset, System.Drawing.Drawing2D.MatrixOrder.Prepend);
            // When fewer items remain after topIndex than fit, the list restarts from the top. For
            // example, with 10 items, 4 visible and a topIndex of 8, 10 - 8 = 2 < 4, so topIndex
            // becomes 0.
            if (Field.Items.Count - this.topIndex < this.VisibleItemCount() )
				this.topIndex = 0;
            var bottomIndex = this.topIndex + VisibleItemCount();
			if (bottomIndex > Field.Items.Count)
				bottomIndex = Field.Items.Count;

            for (int i = this.topIndex; i < bottomIndex; i++)
			{
				if (i == this.SelectedIndex)
				{
                    // The highlight starts 10% of a row below the baseline to cover descenders.
                    graphics.FillRectangle(SystemBrushes.Highlight, 0, (float)(-this.ItemHeight()) * 0.1f, this.GetSize().Width, (float)this.ItemHeight());
				}
                this.DrawItemText(graphics, Field.Items[i].Name);
                graphics.TranslateTransform(0, (float)(-this.ItemHeight()), System.Drawing.Drawing2D.MatrixOrder.Prepend);
			}
		}
        /// <summary>
        /// Builds the whole string as one glyph path, laying glyphs out by their advance widths,
        /// then scales the path to the font size and fills it with ForeColor.
        /// </summary>
        private void DrawItemText(Graphics graphics, string text)
        {
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			double x = 0;
			double w = 0;
			double s_1000 = 1000;
			for (int i = 0; i < text.Length; i++)
			{
				w = GetFont().method_38().vmethod_4(text[i]) / GetFont().method_38().method_2();
				int c = text[i];
				// When the font outline reports a zero width, the width array from method_4 is
				// used, but only for codes within its length.
				if (w == 0 && c < GetFont().method_4().Length)
					w = GetFont().method_4()[c] / GetFont().method_38().method_2();

                // Control characters below 32 still advance x but add no outline.
                if (text[i] >= 32)
                {
                    GraphicsPath graphicsPath = GetFont().method_38().vmethod_5(text[i]);
                    // The offset is divided by vmethod_7 because the scaling below multiplies x by
                    // it again. The net advance is therefore x * FontSize / 1000, which is 0.012
                    // per unit at 12 pt.
                    this.AppendGlyph(gp, graphicsPath, x / GetFont().method_38().vmethod_7());
                }
                x += w;
            }

            double s_xd2 = (FontSize / s_1000) * GetFont().method_38().vmethod_7();
            double s_yd2 = (FontSize / s_1000) * GetFont().method_38().vmethod_8();
			Matrix matrix2 = new Matrix((float)s_xd2, 0, 0, (float)s_yd2, 0, 0);
			gp.Transform(matrix2);

			gp.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
			SolidBrush brush = new SolidBrush(this.ForeColor);
			graphics.FillPath(brush, gp);
			gp.Dispose();
			brush.Dispose();
		}
        /// <summary>
        /// Shifts the glyph into place, copies it into the target, then shifts it back, so the
        /// caller's glyph path ends unchanged.
        /// </summary>
        private void AppendGlyph(System.Drawing.Drawing2D.GraphicsPath target, System.Drawing.Drawing2D.GraphicsPath glyph, double xOffset)
        {
            if (glyph == null || glyph.PointCount == 0)
                return;
            Matrix matrix = new Matrix(1, 0, 0, 1, (float)xOffset, 0);
            glyph.Transform(matrix);
            target.AddPath(glyph, false);
            matrix = new Matrix(1, 0, 0, 1, (float)-xOffset, 0);
            glyph.Transform(matrix);
        }
		#endregion

        protected override void UpdateLayout()
        {
            // Restores the saved scroll position, defaulting to 0 when /TI is absent.
            topIndex = Field.method_0().method_4().method_10("/TI", 0);
            this.SetSize(new SizeF(this.FieldWidget.method_8().Width, this.FieldWidget.method_8().Height));
            this.SetWidgetRotation((int)this.FieldWidget.Rotation);
            this.SetPageRotation((int)this.FieldWidget.Page.Rotation);
            // At 90 or 270 degrees the rectangle's width and height are swapped so that GetSize
            // matches the unrotated field.
            if (this.GetWidgetRotation() == 0 || this.GetWidgetRotation() == 180 || this.GetWidgetRotation() == -180)
                this.SetSize(new SizeF(this.FieldWidget.method_8().Width, this.FieldWidget.method_8().Height));
            else
                this.SetSize(new SizeF(this.FieldWidget.method_8().Height, this.FieldWidget.method_8().Width));

            PdfObject2 dict = this.FieldWidget.method_10();
            if (dict != null)
            {
                if (dict.method_4()["/Matrix"] != null)
                {
                    double[] vals = (dict.method_4()["/Matrix"] as PdfArray).method_15();
                    this.SetTransform(new Matrix((float)vals[0], (float)vals[1], (float)vals[2], (float)vals[3], (float)vals[4], (float)vals[5]));
                }
            }
            else
            {
                dict = AppearanceBuilder.smethod_10(this.FieldWidget.method_4(), null, null);
            }
            this.SetFont(this.ResolveFont(this.FieldWidget.method_5()));
            this.BackColor = Color.White;
            this.BorderColor = Color.Empty;
            PdfDictionary objectDict;
            // Colors in /MK arrays are gray, RGB or CMYK by length (1, 3 or 4). Any other length
            // keeps the white background or the missing border.
            if ((objectDict = this.FieldWidget.method_4().method_15("/MK", null)) != null)
            {
                PdfArray obj = objectDict["/BG"] as PdfArray;
                if (obj != null)
                {
                    PdfColor fillColor = null;
                    double[] ds = obj.method_15();
                    if (ds.Length == 1) fillColor = new GrayColor(ds[0]);
                    if (ds.Length == 3) fillColor = new RgbColor(ds[0], ds[1], ds[2]);
                    if (ds.Length == 4) fillColor = new CmykColor(ds[0], ds[1], ds[2], ds[3]);
                    if (fillColor != null)
                        this.BackColor = fillColor.ToGdiColor();
                }
                obj = objectDict["/BC"] as PdfArray;
                if (obj != null)
                {
                    PdfColor fillColor = null;
                    double[] ds = obj.method_15();
                    if (ds.Length == 1) fillColor = new GrayColor(ds[0]);
                    if (ds.Length == 3) fillColor = new RgbColor(ds[0], ds[1], ds[2]);
                    if (ds.Length == 4) fillColor = new CmykColor(ds[0], ds[1], ds[2], ds[3]);
                    if (fillColor != null)
                        this.BorderColor = fillColor.ToGdiColor();
                }
            }
            this.BorderWidth = 1;
            if ((objectDict = this.FieldWidget.method_4().method_15("/BS", null)) != null)
            {
                this.BorderWidth = objectDict.method_9("/W", 1);
            }
            // An empty /DA is looked up through the /Parent chain, and the first non-empty
            // ancestor value wins.
            string text = this.FieldWidget.method_4().method_12("/DA", "");
            if (text.Length == 0)
            {
                objectDict = this.FieldWidget.method_4().method_15("/Parent", null);
                while (objectDict != null)
                {
                    text = objectDict.method_12("/DA", "");
                    if (text.Length > 0)
                        break;
                    objectDict = objectDict.method_15("/Parent", null);
                }
            }
            if (text.Length > 0)
            {
                // Operands come before their operator, so each operator reads the tokens just
                // before it. For example, "/Helv 0 Tf 0 g" sets the size to 10, because 0 is
                // replaced, and sets the color to black gray.
                string[] parts = text.Split(new char[] { ' ', '\t', '\r', '\n', '\f' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < parts.Length; ++i)
                {
                    if (parts[i] == "Tf")
                    {
                        this.SetFontSize(double.Parse(parts[i - 1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture));
                        if (this.FontSize == 0)
                            this.SetFontSize(10);
                    }
                    if (parts[i] == "g")
                    {
                        double value = double.Parse(parts[i - 1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        GrayColor color = new GrayColor(value);
                        this.ForeColor = color.ToGdiColor();
                    }
                    if (parts[i] == "rg")
                    {
                        double value = double.Parse(parts[i - 3], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        double value2 = double.Parse(parts[i - 2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        double value3 = double.Parse(parts[i - 1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        RgbColor color = new RgbColor(value, value2, value3);
                        this.ForeColor = color.ToGdiColor();
                    }
                    if (parts[i] == "k")
                    {
                        double value = double.Parse(parts[i - 4], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        double value2 = double.Parse(parts[i - 3], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        double value3 = double.Parse(parts[i - 2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        double value4 = double.Parse(parts[i - 1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                        CmykColor color = new CmykColor(value, value2, value3, value4);
                        this.ForeColor = color.ToGdiColor();
                    }
                }
            }
		}
        /// <summary>
        /// Maps the click to the axis that runs down the list for the current rotation. It turns
        /// the row height from points into pixels: 13.2 * 1 * 96 / 72 + 0.5 gives 18 px, so y = 40
        /// selects topIndex + 2. The result is clamped to the last item.
        /// </summary>
        private int GetIndexAt(int pointX, int pointY)
        {
            int x = pointY;
            switch (this.GetRelativeRotation())
            {
                case 270:
                    x = pointX;
                    break;
                case 180:
                    x = this.Height - pointY;
                    break;
                case 90:
                    x = this.Width - pointX;
                    break;
            }
            int itemHeight = (int)(this.ItemHeight() * this.GetZoom() * this.GetDisplayScale() / 72d + 0.5);
            int selected = this.topIndex + (x / itemHeight);
            if (selected >= this.Field.Items.Count)
                selected = this.Field.Items.Count - 1;
            return selected;
        }
        /// <summary>
        /// Gives the Value of the selected item, not its display Name, or null when nothing is
        /// selected.
        /// </summary>
        public string GetTitle()
        {
            PDFListItem item = Field.SelectedItem;
            if (item == null)
                return null;
            return item.Value;
        }
    }
}
