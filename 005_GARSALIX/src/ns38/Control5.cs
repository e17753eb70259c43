/*
 * Hosts a WinForms text box as an in-page editor for a PDF text field widget, styling it from the
 * widget's dictionary and keeping the field value in step with the typed text. UpdateLayout reads
 * size, rotation, appearance matrix, colors, border and the default-appearance string into the
 * base control's state, then loads the field value into the box. When the box loses focus the text
 * is written back to the field and subscribers are told; Tab keys are taken over to ask the page
 * view to move on. A busy flag, set around that page-view call, decides whether the lost-focus
 * handler raises its own notification.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Drawing2D;
using PdfRendering;

namespace ns38 {
    internal class Control5 : Control2, IFieldWidgetHolder {
        /// <summary>
        /// Child editor that fills the whole control. Its font is owned here and disposed whenever
        /// it is replaced or the control is disposed.
        /// </summary>
        private TextBox textBox;

        /// <summary>
        /// Multicast delegate built by the add and remove methods below. Its first event-args flag
        /// is true for Tab navigation and false for a plain focus loss.
        /// </summary>
        private EventHandler<DropDownClosedEventArgs> navigationRequested;

        internal Control5() {
            this.textBox = new TextBox();
            this.textBox.Font = new Font("Arial", 10f);
            this.textBox.Visible = true;
            this.textBox.PreviewKeyDown += this.textBox_PreviewKeyDown;
            this.textBox.GotFocus += this.textBox_GotFocus;
            this.textBox.LostFocus += this.textBox_LostFocus;
            base.Controls.Add(this.textBox);
        }

        public void AddNavigationRequested(EventHandler<DropDownClosedEventArgs> handler) {
            this.navigationRequested = (EventHandler<DropDownClosedEventArgs>)Delegate.Combine(this.navigationRequested, handler);
        }

        public void RemoveNavigationRequested(EventHandler<DropDownClosedEventArgs> handler) {
            this.navigationRequested = (EventHandler<DropDownClosedEventArgs>)Delegate.Remove(this.navigationRequested, handler);
        }

        internal PDFTextBoxField Field => base.FieldWidget.Field as PDFTextBoxField;

        internal int MaxLength {
            set {
                this.textBox.MaxLength = value;
            }
        }

        /// <summary>
        /// The getter returns the raw box text. The setter normalizes line breaks before display.
        /// </summary>
        public override string Text {
            get {
                return this.textBox.Text;
            }
            set {
                // Tabs become four spaces. CRLF pairs are first swapped for a placeholder token so
                // the lone-CR and lone-LF passes cannot split them, then restored. For example,
                // "a\rb\nc\r\nd" ends up as "a\r\nb\r\nc\r\nd".
                string text = value.Replace("\t", "    ");
                text = text.Replace("\r\n", "@#$111$#@");
                text = text.Replace("\r", "\n");
                text = text.Replace("\n", "\r\n");
                text = text.Replace("@#$111$#@", "\r\n");
                this.textBox.Text = text;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                base.Controls.Clear();
                // Only the PreviewKeyDown subscription is removed here before the box and its font
                // are disposed.
                this.textBox.PreviewKeyDown -= this.textBox_PreviewKeyDown;
                this.textBox.Font.Dispose();
                this.textBox.Dispose();
            }
            base.Dispose(disposing);
        }

        private void textBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Tab) {
                this.OnTabNavigate(e.Shift);
                // Marking Tab as an input key stops the form's default focus-cycling. Navigation
                // then goes through OnTabNavigate, with Shift+Tab meaning backward.
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Rebuilds the editor's look from the widget each time it is called. Later steps override
        /// earlier ones, so the order of the color lookups matters.
        /// </summary>
        protected override void UpdateLayout() {
            this.textBox.Multiline = (base.FieldWidget.Field as PDFTextBoxField).Multiline;
            if (this.textBox.Multiline) {
                this.textBox.ScrollBars = ScrollBars.Vertical;
            }
            base.SetWidgetRotation((int)base.FieldWidget.Rotation);
            base.SetPageRotation((int)base.FieldWidget.Page.Rotation);
            // For a widget rotated 90 or 270 degrees, the rectangle's width and height are
            // swapped. A 100x20 field rotated 90 degrees becomes 20x100.
            if (base.GetWidgetRotation() == 0 || base.GetWidgetRotation() == 180 || base.GetWidgetRotation() == -180) {
                base.SetSize(new SizeF(base.FieldWidget.method_8().Width, base.FieldWidget.method_8().Height));
            } else {
                base.SetSize(new SizeF(base.FieldWidget.method_8().Height, base.FieldWidget.method_8().Width));
            }
            PdfObject2 form = base.FieldWidget.method_10();
            if (form != null) {
                // Only an existing appearance form contributes a /Matrix transform. A form built
                // as a fallback in the else branch is not read further here.
                if (form.method_4()["/Matrix"] != null) {
                    double[] number = ((form.method_4()["/Matrix"] as PdfArray).method_15());
                    base.SetTransform(new Matrix((float)number[0], (float)number[1], (float)number[2], (float)number[3], (float)number[4], (float)number[5]));
                }
            } else {
                form = AppearanceBuilder.smethod_10(base.FieldWidget.method_4(), null, null);
            }
            base.SetFont(base.ResolveFont(base.FieldWidget.method_5()));
            // Background defaults to white and is replaced first by /C, then by /MK /BG if
            // present. The border starts empty and takes only /MK /BC.
            this.BackColor = Color.White;
            this.BorderColor = Color.Empty;
            PdfArray pdfarray = (base.FieldWidget.method_4()["/C"] as PdfArray);
            if (pdfarray != null && pdfarray.method_3() > 0) {
                PdfColor color = null;
                double[] number = pdfarray.method_15();
                if (number.Length == 1) {
                    color = new GrayColor(number[0]);
                }
                if (number.Length == 3) {
                    color = new RgbColor(number[0], number[1], number[2]);
                }
                if (number.Length == 4) {
                    color = new CmykColor(number[0], number[1], number[2], number[3]);
                }
                this.BackColor = color.ToGdiColor();
            }
            PdfDictionary pdfdictionary = base.FieldWidget.method_4().method_15("/MK", null);
            if (pdfdictionary != null) {
                pdfarray = (pdfdictionary["/BG"] as PdfArray);
                if (pdfarray != null) {
                    PdfColor color = null;
                    double[] number2 = pdfarray.method_15();
                    if (number2.Length == 1) {
                        color = new GrayColor(number2[0]);
                    }
                    if (number2.Length == 3) {
                        color = new RgbColor(number2[0], number2[1], number2[2]);
                    }
                    if (number2.Length == 4) {
                        color = new CmykColor(number2[0], number2[1], number2[2], number2[3]);
                    }
                    if (color != null) {
                        this.BackColor = color.ToGdiColor();
                    }
                }
                pdfarray = (pdfdictionary["/BC"] as PdfArray);
                if (pdfarray != null) {
                    PdfColor color = null;
                    double[] number3 = pdfarray.method_15();
                    if (number3.Length == 1) {
                        color = new GrayColor(number3[0]);
                    }
                    if (number3.Length == 3) {
                        color = new RgbColor(number3[0], number3[1], number3[2]);
                    }
                    if (number3.Length == 4) {
                        color = new CmykColor(number3[0], number3[1], number3[2], number3[3]);
                    }
                    if (color != null) {
                        this.BorderColor = color.ToGdiColor();
                    }
                }
            }
            // Border width defaults to 1 unless /BS supplies /W. It is forced to 0 further down
            // when no border color was found.
            this.BorderWidth = 1.0;
            PdfDictionary pdfdictionary2 = base.FieldWidget.method_4().method_15("/BS", null);
            if (pdfdictionary2 != null) {
                this.BorderWidth = pdfdictionary2.method_9("/W", 1.0);
            }
            // The default-appearance string is taken from the widget, or else from the nearest
            // ancestor in the /Parent chain that has a non-empty one.
            string text = base.FieldWidget.method_4().method_12("/DA", "");
            if (text.Length == 0) {
                PdfDictionary pdfdictionary3 = base.FieldWidget.method_4().method_15("/Parent", null);
                while (pdfdictionary3 != null) {
                    text = pdfdictionary3.method_12("/DA", "");
                    if (text.Length > 0) {
                        break;
                    }
                    pdfdictionary3 = pdfdictionary3.method_15("/Parent", null);
                }
            }
            // The DA string is split into whitespace-separated tokens. Each operator reads its
            // operands from the tokens just before it: Tf takes one, g one, rg three and k four.
            // For "/Helv 0 Tf 0 g", the font size 0 is replaced by 10 and the text color becomes
            // gray 0. Later operators overwrite earlier ones.
            base.SetFontSize(10.0);
            if (text.Length > 0) {
                string[] array = text.Split(new char[] {
                ' ', '\r', '\n'
            }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < array.Length; i++) {
                    if (array[i] == "Tf") {
                        base.SetFontSize(double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture));
                        if (this.FontSize == 0.0) {
                            base.SetFontSize(10.0);
                        }
                    }
                    if (array[i] == "g") {
                        double gray = double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
                        GrayColor grayColor = new GrayColor(gray);
                        this.ForeColor = grayColor.ToGdiColor();
                    }
                    if (array[i] == "rg") {
                        double red = double.Parse(array[i - 3], NumberStyles.Float, CultureInfo.InvariantCulture);
                        double green = double.Parse(array[i - 2], NumberStyles.Float, CultureInfo.InvariantCulture);
                        double blue = double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
                        RgbColor rgbColor = new RgbColor(red, green, blue);
                        this.ForeColor = rgbColor.ToGdiColor();
                        // For FreeText annotations, an RGB text color is also used as the border
                        // color.
                        if (base.FieldWidget.method_4().method_12("/Subtype", "") == "/FreeText") {
                            this.BorderColor = this.ForeColor;
                        }
                    }
                    if (array[i] == "k") {
                        double cyan = double.Parse(array[i - 4], NumberStyles.Float, CultureInfo.InvariantCulture);
                        double magenta = double.Parse(array[i - 3], NumberStyles.Float, CultureInfo.InvariantCulture);
                        double yellow = double.Parse(array[i - 2], NumberStyles.Float, CultureInfo.InvariantCulture);
                        double black = double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
                        CmykColor cmykColor = new CmykColor(cyan, magenta, yellow, black);
                        this.ForeColor = cmykColor.ToGdiColor();
                    }
                }
            }
            // When zoomed out, the box font is rebuilt at 8.5 times the zoom, so a zoom of 0.5
            // gives a 4.25-point Arial. The old font is disposed first.
            if (base.GetZoom() < 1.0) {
                this.textBox.Font.Dispose();
                this.textBox.Font = new Font("Arial", (float)(8.5 * base.GetZoom()));
            }
            if (this.BorderColor.Equals(Color.Empty)) {
                this.BorderWidth = 0.0;
            }
            // Loading the value goes through the Text setter, so line breaks are normalized before
            // display.
            this.Text = (base.FieldWidget.Field.Value != null) ? base.FieldWidget.Field.Value.ToString() : "";
        }

        /// <summary>
        /// Positions this control. The inner box is placed at the origin, and its minimum size is
        /// pinned to the full size so it always covers the control.
        /// </summary>
        internal void SetBounds(Point location, Size size) {
            this.Location = location;
            base.Size = size;
            this.textBox.Location = new Point(0, 0);
            this.textBox.MinimumSize = size;
            this.textBox.Size = size;
        }

        public string GetTitle() {
            return this.textBox.Text;
        }

        internal void SelectAll() {
            this.textBox.SelectAll();
        }

        /// <summary>
        /// Focus given to the host control is passed on to the inner box.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            this.textBox.Focus();
        }

        private void textBox_GotFocus(object sender, EventArgs e) {
        }

        /// <summary>
        /// Commits the typed text to the field. The notification is skipped while OnTabNavigate
        /// holds the busy flag, so focus leaving during that call does not also raise a plain close
        /// event.
        /// </summary>
        private void textBox_LostFocus(object sender, EventArgs e) {
            this.Field.Value = this.textBox.Text;
            if (!this.IsBusy() && this.navigationRequested != null) {
                this.navigationRequested(this, new DropDownClosedEventArgs(false, false, new Point(0, 0)));
            }
        }

        /// <summary>
        /// The page view is asked about the widget while the busy flag is set. Subscribers are told
        /// only when the page view answers true, with the direction in the second flag.
        /// </summary>
        protected override void OnTabNavigate(bool backward) {
            this.SetBusy(true);
            bool flag = base.PageView.method_42(base.FieldWidget);
            this.SetBusy(false);
            if (!flag) {
                return;
            }
            if (this.navigationRequested != null) {
                this.navigationRequested(this, new DropDownClosedEventArgs(true, backward, new Point(0, 0)));
            }
        }
    }
}
