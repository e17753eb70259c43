/*
 * Represents a form field's widget annotation by reading and writing its PDF dictionary: /BS for
 * border width and style, /MK for colors and rotation, /AP /N for the normal appearance, /AA for
 * focus and blur actions, and /DA with /DR for text font and color. Most setters create the
 * sub-dictionary on demand and raise a property change. The internal constructor loads the
 * appearance and actions from an existing object. LoadAppearance parses the inherited /DA to cache
 * the font, which the TextColor and Font setters reuse when rebuilding /DA. DrawBackground and
 * DrawBorder paint into an appearance, and DrawBorder returns the inner area left for content.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Drawing;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Actions;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms {

	public class PDFFieldWidget : PDFAnnotation {
		private PDFField field;
		private PDFAction focusAction;
		private PDFAction blurAction;
		/// <summary>
		/// Font parsed from /DA by LoadAppearance or set through Font; stays null when /DA has no
		/// Tf operator, and the TextColor setter reuses it.
		/// </summary>
		private PDFFontBase font;

		/// <summary>
		/// Starts a new widget by writing /Subtype /Widget into its dictionary.
		/// </summary>
		public PDFFieldWidget() {
			GetCosDictionary().method_21("/Subtype", "/Widget");
			annotationType = PDFAnnotationType.Widget;
		}

		/// <summary>
		/// Wraps an existing dictionary, so the cached font and the focus and blur actions are
		/// loaded from it before use.
		/// </summary>
		internal PDFFieldWidget(PdfObject2 cosObject) : base(cosObject) {
			annotationType = PDFAnnotationType.Widget;
			LoadAppearance();
			LoadActions();
		}

		public bool AllowResize {
			get {
				return isResizable;
			}
			set {
				isResizable = value;
			}
		}

		public PDFField Field {
			get {
				return field;
			}
			internal set {
				field = value;
			}
		}

		public PDFAction Focus {
			get {
				return focusAction;
			}
			set {
				focusAction = value;
				// Also written to the additional actions under /Fo, where LoadActions reads it
				// back from /AA.
				SetAdditionalAction("/Fo", focusAction);
			}
		}

		public PDFAction Blur {
			get {
				return blurAction;
			}
			set {
				blurAction = value;
				SetAdditionalAction("/Bl", blurAction);
			}
		}

		public override PDFAnnotationAppearance Appearance {
			get {
				return appearance;
			}
			set {
				// Reassigning the same instance does nothing, so there is no dictionary write or
				// notification.
				if (appearance != value) {
					appearance = value;
					if (appearance != null) {
						PdfDictionary dictionary = GetCosDictionary().method_15("/AP", null);
						if (dictionary == null) {
							dictionary = new PdfDictionary();
							GetCosDictionary().method_26("/AP", dictionary);
						}
						// The appearance's object becomes the normal (/N) entry of /AP.
						dictionary.method_27("/N", appearance.GetCosObject());
						PDFImageAppearance pdfimageAppearance = value as PDFImageAppearance;
						if (pdfimageAppearance != null) {
							// An image appearance takes the widget's current Rotation value.
							pdfimageAppearance.Rotation = Rotation;
						}
					}
					else {
						PdfDictionary dictionary2 = GetCosDictionary().method_15("/AP", null);
						if (dictionary2 != null) {
							dictionary2.Remove("/N");
							// /AP itself is removed when method_3 reports zero after /N is gone.
							if (dictionary2.method_3() == 0) {
								GetCosDictionary().Remove("/AP");
							}
						}
					}
					// A change is only flagged and announced while
					// enableAppearanceChangedNotification is set.
					if (enableAppearanceChangedNotification) {
						hasAppearanceChanged = true;
						NotifyPropertyChanged("Appearance");
					}
				}
			}
		}

		public double BorderWidth {
			get {
				// -1 means the widget has no /BS dictionary; DrawBorder treats -1 as width 1 when
				// a border color exists.
				double result = -1.0;
				PdfDictionary dictionary = GetCosDictionary().method_15("/BS", null);
				if (dictionary != null) {
					result = dictionary.method_8("/W", 1.0);
				}
				return result;
			}
			set {
				// Negative widths are clamped to zero.
				if (value < 0.0) {
					value = 0.0;
				}
				PdfDictionary dictionary = GetCosDictionary().method_15("/BS", null);
				if (dictionary == null) {
					dictionary = new PdfDictionary();
					GetCosDictionary().method_26("/BS", dictionary);
				}
				dictionary.method_18("/W", value);
				NotifyPropertyChanged("BorderWidth", true);
			}
		}

		public PDFBorderStyle BorderStyle {
			get {
				PDFBorderStyle result = PDFBorderStyle.Solid;
				PdfDictionary dictionary = GetCosDictionary().method_15("/BS", null);
				if (dictionary != null) {
					switch (dictionary.method_12("/S", "/S")) {
						case "/S": {
							result = PDFBorderStyle.Solid;
							break;
						}
						case "/D": {
							result = PDFBorderStyle.Dashed;
							break;
						}
						case "/U": {
							result = PDFBorderStyle.Underline;
							break;
						}
						case "/B": {
							result = PDFBorderStyle.Beveled;
							break;
						}
						case "/I": {
							result = PDFBorderStyle.Inset;
							break;
						}
					}
				}
				return result;
			}
			set {
				PdfDictionary dictionary = GetCosDictionary().method_15("/BS", null);
				if (dictionary == null) {
					dictionary = new PdfDictionary();
					GetCosDictionary().method_26("/BS", dictionary);
				}
				// The style name's first letter becomes the /S value: Solid gives /S, Dashed /D,
				// Underline /U, Beveled /B, Inset /I, matching the getter's cases.
				dictionary.method_21("/S", "/" + value.ToString().Substring(0, 1));
				// Dashed also gets a /D dash array of [3]; switching away from Dashed leaves an
				// existing /D entry in place.
				if (value == PDFBorderStyle.Dashed) {
					PdfArray dashArray = new PdfArray(new double[] { 3.0 });
					dictionary.method_29("/D", dashArray);
				}
				NotifyPropertyChanged("BorderStyle", true);
			}
		}

		public PDFDeviceColor BorderColor {
			get {
				PDFDeviceColor result = null;
				PdfDictionary dictionary = GetCosDictionary().method_15("/MK", null);
				if (dictionary != null) {
					PdfArray cosColor = dictionary.method_7("/BC", null);
					result = PDFDeviceColor.FromPdfArray(cosColor);
				}
				return result;
			}
			set {
				if (value != null) {
					PdfDictionary dictionary = GetCosDictionary().method_15("/MK", null);
					if (dictionary == null) {
						dictionary = new PdfDictionary();
						GetCosDictionary().method_26("/MK", dictionary);
					}
					double[] array = value.ToComponents();
					// Three components are RGB in the 0 to 255 range and are scaled to 0..1 for
					// the PDF array, e.g. (255, 128, 0) becomes [1, 0.50196, 0]; gray and CMYK
					// components are written as they are.
					if (array.Length == 3) {
						array[0] /= 255.0;
						array[1] /= 255.0;
						array[2] /= 255.0;
					}
					PdfArray colorArray = new PdfArray(array);
					dictionary.method_29("/BC", colorArray);
				}
				else {
					PdfDictionary dictionary2 = GetCosDictionary().method_15("/MK", null);
					if (dictionary2 != null) {
						dictionary2.Remove("/BC");
						if (dictionary2.method_3() == 0) {
							GetCosDictionary().Remove("/MK");
						}
					}
				}
				NotifyPropertyChanged("BorderColor", true);
			}
		}

		public PDFDeviceColor BackColor {
			get {
				PDFDeviceColor result = null;
				PdfDictionary dictionary = GetCosDictionary().method_15("/MK", null);
				if (dictionary != null) {
					PdfArray cosColor = dictionary.method_7("/BG", null);
					result = PDFDeviceColor.FromPdfArray(cosColor);
				}
				return result;
			}
			set {
				if (value != null) {
					PdfDictionary dictionary = GetCosDictionary().method_15("/MK", null);
					if (dictionary == null) {
						dictionary = new PdfDictionary();
						GetCosDictionary().method_26("/MK", dictionary);
					}
					double[] array = value.ToComponents();
					// Same scaling as BorderColor: RGB components are divided by 255 before being
					// stored under /BG.
					if (array.Length == 3) {
						array[0] /= 255.0;
						array[1] /= 255.0;
						array[2] /= 255.0;
					}
					PdfArray colorArray = new PdfArray(array);
					dictionary.method_29("/BG", colorArray);
				}
				else {
					PdfDictionary dictionary2 = GetCosDictionary().method_15("/MK", null);
					if (dictionary2 != null) {
						dictionary2.Remove("/BG");
						if (dictionary2.method_3() == 0) {
							GetCosDictionary().Remove("/MK");
						}
					}
				}
				NotifyPropertyChanged("BackColor", true);
			}
		}

		public PDFDeviceColor TextColor {
			get {
				PDFDeviceColor result = null;
				string defaultAppearance = FormFieldHelper.GetInheritedDefaultAppearance(GetCosDictionary());
				if (defaultAppearance != "") {
					// Splitting on spaces and slashes strips the slash from names, e.g. "/Helv 12
					// Tf 1 0 0 rg" gives Helv, 12, Tf, 1, 0, 0, rg.
					string[] array = defaultAppearance.Split(new[]
					{
						' ',
						'/',
						'\n',
						'\r'
					}, StringSplitOptions.RemoveEmptyEntries);
					// Scanning from the end and stopping at the first recognized color means the
					// last color operator in /DA wins; its operands sit just before it.
					for (int i = array.Length - 1; i >= 0; i--) {
						switch (array[i]) {
							case "g": {
								double grayValue = double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
								result = new PDFGrayColor(grayValue);
								break;
							}
							case "rg": {
								double blueValue = double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
								double greenValue = double.Parse(array[i - 2], NumberStyles.Float, CultureInfo.InvariantCulture);
								double redValue = double.Parse(array[i - 3], NumberStyles.Float, CultureInfo.InvariantCulture);
								// Components in 0..1 are scaled to bytes with rounding, e.g. 1 0 0
								// rg gives (byte)255.5 = 255 red.
								result = new PDFRgbColor((byte) (redValue * 255.0 + 0.5), (byte) (greenValue * 255.0 + 0.5), (byte) (blueValue * 255.0 + 0.5));
								break;
							}
							case "k": {
								double blackValue = double.Parse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture);
								double yellowValue = double.Parse(array[i - 2], NumberStyles.Float, CultureInfo.InvariantCulture);
								double magentaValue = double.Parse(array[i - 3], NumberStyles.Float, CultureInfo.InvariantCulture);
								double cyanValue = double.Parse(array[i - 4], NumberStyles.Float, CultureInfo.InvariantCulture);
								result = new PDFCmykColor(cyanValue, magentaValue, yellowValue, blackValue);
								break;
							}
							case "sc": {
								// Collects the numeric operands directly before sc, stopping at
								// the first non-number, and keeps them in their original order.
								List<double> list = new List<double>();
								for (int j = i - 1; j >= 0; j--) {
									double num = 0.0;
									if (!double.TryParse(array[j], NumberStyles.Float, CultureInfo.InvariantCulture, out num)) {
										break;
									}
									list.Insert(0, num);
								}
								// Only one, three or four operands map to gray, RGB or CMYK; any
								// other count leaves the result null, so the scan moves on to
								// earlier tokens.
								switch (list.Count) {
									case 1: {
										result = new PDFGrayColor(list[0]);
										break;
									}
									case 3: {
										result = new PDFRgbColor((byte) (list[0] * 255.0 + 0.5), (byte) (list[1] * 255.0 + 0.5), (byte) (list[2] * 255.0 + 0.5));
										break;
									}
									case 4: {
										result = new PDFCmykColor(list[0], list[1], list[2], list[3]);
										break;
									}
								}
								break;
							}
						}
						if (result != null) {
							break;
						}
					}
				}
				if (result == null) {
					// Without any recognized color operator the text color defaults to gray 0.
					result = new PDFGrayColor(0.0);
				}
				return result;
			}
			set {
				// Rebuilds /DA with the cached font field, so when no font was loaded the new /DA
				// holds only the color operator.
				SetDefaultAppearance(font, value);
				NotifyPropertyChanged("TextColor", true);
			}
		}

		public override PDFRotationMode Rotation {
			get {
				int num = 0;
				PdfDictionary dictionary = GetCosDictionary().method_15("/MK", null);
				if (dictionary != null) {
					// /MK /R is read as an integer defaulting to 0, and -90 is reported as 270.
					num = dictionary.method_10("/R", 0);
				}
				if (num == -90) {
					num = 270;
				}
				return (PDFRotationMode) num;
			}
			set {
				// Writes only when the value differs, so setting the current rotation raises no
				// change notification.
				if (value != Rotation) {
					PdfDictionary dictionary = GetCosDictionary().method_15("/MK", null);
					if (dictionary == null) {
						dictionary = new PdfDictionary();
						GetCosDictionary().method_26("/MK", dictionary);
					}
					dictionary.method_20("/R", (int) value);
					NotifyPropertyChanged("Rotation", true);
				}
			}
		}

		public PDFFontBase Font {
			get {
				return font;
			}
			set {
				font = value;
				// Rebuilds /DA from the new font and the color currently parsed from /DA.
				SetDefaultAppearance(font, TextColor);
				NotifyPropertyChanged("Font", true);
			}
		}

		public PDFFieldWidgetVisibilityStatus VisibilityStatus {
			get {
				PDFFieldWidgetVisibilityStatus result = PDFFieldWidgetVisibilityStatus.Visible;
				// In num, value 2 stands for shown on screen and 1 for printed; Hidden or NoView
				// clears 2, and a missing Print flag clears 1. E.g. Hidden with Print gives 1,
				// HiddenPrintable.
				int num = 3;
				if ((Flags & PDFAnnotationFlags.Hidden) == PDFAnnotationFlags.Hidden || (Flags & PDFAnnotationFlags.NoView) == PDFAnnotationFlags.NoView) {
					num &= 1;
				}
				if ((Flags & PDFAnnotationFlags.Print) != PDFAnnotationFlags.Print) {
					num &= 2;
				}
				switch (num) {
					case 0: {
						result = PDFFieldWidgetVisibilityStatus.Hidden;
						break;
					}
					case 1: {
						result = PDFFieldWidgetVisibilityStatus.HiddenPrintable;
						break;
					}
					case 2: {
						result = PDFFieldWidgetVisibilityStatus.VisibleNonPrintable;
						break;
					}
					case 3: {
						result = PDFFieldWidgetVisibilityStatus.Visible;
						break;
					}
				}
				return result;
			}
			set {
				Flags = (PDFAnnotationFlags) value;
			}
		}

		public override PDFRectangle PDFRectangle {
			get {
				return base.PDFRectangle;
			}
			set {
				if (value == null) {
					throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
				}
				// Swapped corners are normalized in the caller's rectangle object itself, e.g. LLX
				// 100 and URX 50 become 50 and 100, before the coordinates are stored as /Rect.
				if (value.LLX > value.URX) {
					double lLX = value.LLX;
					value.LLX = value.URX;
					value.URX = lLX;
				}
				if (value.LLY > value.URY) {
					double lLY = value.LLY;
					value.LLY = value.URY;
					value.URY = lLY;
				}
				GetCosDictionary()["/Rect"] = value.GetCoordinates();
				NotifyPropertyChanged("PDFRectangle", true);
			}
		}

		public int TabOrder {
			get {
				// Counts widgets in page order up to and including this one, giving its zero-based
				// position among widgets; -1 without a page, and the widget count minus one if
				// this widget is not in the list.
				int num = -1;
				if (page != null) {
					for (int i = 0; i < page.Annotations.Count; i++) {
						if (page.Annotations[i].Type == PDFAnnotationType.Widget) {
							num++;
						}
						if (page.Annotations[i] == this) {
							break;
						}
					}
				}
				return num;
			}
			set {
				if (value < 0) {
					value = 0;
				}
				// Negative targets become 0; without a page nothing moves.
				if (TabOrder != value && page != null) {
					// i is the number of widgets still to pass and num the annotation offset
					// walked so far.
					int i = value - TabOrder;
					int num = 0;
					int num2 = page.Annotations.IndexOf(this);
					if (i < 0) {
						// E.g. annotations [W, text, W, this] with TabOrder 2 set to 0: i starts
						// at -2, stepping back passes W at num -1, text at -2 and W at -3, leaving
						// i at 0 and an offset of -3.
						for (int j = num2 - 1; j >= 0; j--) {
							num--;
							if (page.Annotations[j].Type == PDFAnnotationType.Widget) {
								i++;
							}
							if (i == 0) {
								break;
							}
						}
					}
					else {
						// Moving later walks forward the same way; past the last widget the offset
						// stops at the list end.
						for (int j = num2 + 1; j < page.Annotations.Count; j++) {
							num++;
							if (page.Annotations[j].Type == PDFAnnotationType.Widget) {
								i--;
							}
							if (i == 0) {
								break;
							}
						}
					}
					// Relocates this annotation by the walked offset; non-widget annotations in
					// between count as steps.
					page.Annotations.MoveItem(this, num);
				}
			}
		}

		internal override void LoadActions() {
			base.LoadActions();
			// Focus and blur actions come from the /AA entries /Fo and /Bl.
			PdfDictionary dictionary = GetCosDictionary().method_15("/AA", null);
			if (dictionary != null) {
				LoadAction(dictionary, "/Fo", ref focusAction);
				LoadAction(dictionary, "/Bl", ref blurAction);
			}
		}

		internal override void LoadAppearance() {
			base.LoadAppearance();
			string text = "";
			double num = 0.0;
			string defaultAppearance = FormFieldHelper.GetInheritedDefaultAppearance(GetCosDictionary());
			if (defaultAppearance != "") {
				string[] array = defaultAppearance.Split(new[]
				{
					' ',
					'/',
					'\r',
					'\n'
				}, StringSplitOptions.RemoveEmptyEntries);
				// The loop does not break, so when /DA has several Tf operators the earliest one's
				// name and size are kept.
				for (int i = array.Length - 1; i >= 0; i--) {
					if (array[i] == "Tf") {
						if (i - 2 >= 0) {
							// Tf's operands precede it: the font name two tokens back, the size
							// one token back.
							text = array[i - 2];
						}
						double.TryParse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out num);
					}
				}
			}
			if (text != "") {
				// The split removed the slash, so it is restored before looking up the font
				// resource.
				if (!text.StartsWith("/")) {
					text = "/" + text;
				}
				PdfObject2 fontObject = FormFieldHelper.FindFontReference(GetIndirectObject(), text);
				if (fontObject == null) {
					// Without a font reference the widget falls back to Helvetica at size 10, not
					// the /DA size.
					font = new PDFFont(PDFFontFace.Helvetica, 10.0);
					return;
				}
				font = PDFFontBase.smethod_0(fontObject);
				// A created font gets the size parsed from /DA, which stays 0 when the size token
				// does not parse.
				if (font != null) {
					font.Size = num;
				}
			}
		}

		/// <summary>
		/// Produces the /DA text: font name and size with Tf, then the color operator, each with a
		/// trailing space; e.g. RGB (255, 0, 0) yields "1 0 0 rg ", and numbers print with at most
		/// six decimals.
		/// </summary>
		internal virtual string BuildAppearanceString(PDFFontBase fontBase, PDFDeviceColor color) {
			string text = "";
			if (fontBase != null) {
				text = string.Format(CultureInfo.InvariantCulture, "{0} {1:0.######} Tf ", new object[]
				{
					fontBase.FontName,
					fontBase.Size
				});
			}
			string text2 = "";
			if (color != null) {
				double[] array = color.ToComponents();
				// The component count selects the operator: one for g, three (0 to 255, scaled to
				// 0..1) for rg, four for k; other counts emit no color.
				switch (array.Length) {
					case 1: {
						text2 = string.Format(CultureInfo.InvariantCulture, "{0:0.######} g ", new object[]
						{
							array[0]
						});
						break;
					}
					case 3: {
						text2 = string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} rg ", new object[]
						{
							array[0] / 255.0,
							array[1] / 255.0,
							array[2] / 255.0
						});
						break;
					}
					case 4: {
						text2 = string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######} k ", new object[]
						{
							array[0],
							array[1],
							array[2],
							array[3]
						});
						break;
					}
				}
			}
			return text + text2;
		}

		internal void SetDefaultAppearance(PDFFontBase fontBase, PDFDeviceColor color) {
			string value = BuildAppearanceString(fontBase, color);
			// /DA is written first; /DR is only touched when a font is given.
			GetCosDictionary().method_24("/DA", value);
			if (fontBase != null) {
				PdfDictionary dictionary = GetCosDictionary().method_15("/DR", null);
				if (dictionary == null) {
					dictionary = new PdfDictionary();
					GetCosDictionary()["/DR"] = dictionary;
				}
				// The font resource dictionary is replaced by one holding only this font under its
				// FontName, so other fonts previously listed under /DR /Font are dropped.
				PdfDictionary dictionary2 = new PdfDictionary();
				dictionary2[fontBase.FontName] = fontBase.method_0();
				dictionary["/Font"] = dictionary2;
			}
		}

		internal virtual void DrawBackground(PDFAnnotationAppearance targetAppearance) {
			PDFDeviceColor backColor = BackColor;
			// Without a background color nothing is painted.
			if (backColor != null) {
				StrokeStyle brush = new StrokeStyle(backColor);
				// The back color brush covers the whole appearance box, from the origin to Width
				// by Height.
				targetAppearance.GetAppearanceResource().method_6(brush, 0.0, 0.0, targetAppearance.Width, targetAppearance.Height);
			}
		}

		/// <summary>
		/// Returns the area left inside the border: the left and bottom insets, then width and
		/// height minus the right and top insets.
		/// </summary>
		internal virtual PDFRectangle DrawBorder(PDFAnnotationAppearance targetAppearance, bool isDown) {
			PDFDeviceColor borderColor = BorderColor;
			double borderWidth = BorderWidth;
			PDFBorderStyle borderStyle = BorderStyle;
			// A missing /BS (width -1) with a border color still draws a border of width 1.
			if (borderWidth == -1.0 && borderColor != null) {
				borderWidth = 1.0;
			}
			// num, num2, num3 and num4 are the left, bottom, right and top insets.
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			if (borderWidth > 0.0 && borderColor != null) {
				StrokeStyle2 pen = new StrokeStyle2(borderColor, borderWidth);
				if (borderStyle == PDFBorderStyle.Underline) {
					// Underline draws one line half a width above the bottom edge and insets only
					// the bottom.
					targetAppearance.GetAppearanceResource().method_4(pen, 0.0, borderWidth / 2.0, targetAppearance.Width, borderWidth / 2.0);
					num2 = borderWidth;
				}
				else {
					if (borderStyle == PDFBorderStyle.Dashed) {
						pen.SetDashStyle(TokenKind.Seven);
						pen.SetDashPattern(new[]
						{
							3.0 * borderWidth
						});
					}
					// The stroke is centered on a rectangle inset by half the width, keeping the
					// line inside the box; e.g. width 2 on a 100 by 20 box strokes (1, 1, 98, 18)
					// and insets each side by 2.
					targetAppearance.GetAppearanceResource().method_5(pen, borderWidth / 2.0, borderWidth / 2.0, targetAppearance.Width - borderWidth, targetAppearance.Height - borderWidth);
					double num5 = borderWidth;
					num4 = num5;
					num3 = num5;
					num2 = num5;
					num = num5;
				}
			}
			// Beveled and inset styles add a second band of borderWidth inside the stroked border,
			// painted as two six-point polygons whose gray brushes swap when isDown.
			if (borderStyle == PDFBorderStyle.Beveled || borderStyle == PDFBorderStyle.Inset) {
				StrokeStyle brush = null;
				StrokeStyle brush2 = null;
				if (borderStyle == PDFBorderStyle.Beveled) {
					if (!isDown) {
						brush = new StrokeStyle(new PDFGrayColor(0.75293));
						brush2 = new StrokeStyle(new PDFGrayColor(0.501953));
					}
					else {
						brush = new StrokeStyle(new PDFGrayColor(0.501953));
						brush2 = new StrokeStyle(new PDFGrayColor(0.75293));
					}
				}
				else if (borderStyle == PDFBorderStyle.Inset) {
					if (!isDown) {
						brush = new StrokeStyle(new PDFGrayColor(0.501953));
						brush2 = new StrokeStyle(new PDFGrayColor(0.75293));
					}
					else {
						brush = new StrokeStyle(new PDFGrayColor(0.75293));
						brush2 = new StrokeStyle(new PDFGrayColor(0.501953));
					}
				}
				// Left and top band, from the outer corners to the inner ones.
				PDFPoint[] points = new[]
				{
					new PDFPoint(num, num2),
					new PDFPoint(num, targetAppearance.Height - num4),
					new PDFPoint(targetAppearance.Width - num3, targetAppearance.Height - num4),
					new PDFPoint(targetAppearance.Width - num3 - borderWidth, targetAppearance.Height - num4 - borderWidth),
					new PDFPoint(num + borderWidth, targetAppearance.Height - num4 - borderWidth),
					new PDFPoint(num + borderWidth, num2 + borderWidth)
				};
				targetAppearance.GetAppearanceResource().method_8(null, brush, points, LineEnding.Crlf);
				// Bottom and right band.
				PDFPoint[] points2 = new[]
				{
					new PDFPoint(num, num2),
					new PDFPoint(targetAppearance.Width - num3, num2),
					new PDFPoint(targetAppearance.Width - num3, targetAppearance.Height - num4),
					new PDFPoint(targetAppearance.Width - num3 - borderWidth, targetAppearance.Height - num4 - borderWidth),
					new PDFPoint(targetAppearance.Width - num3 - borderWidth, num2 + borderWidth),
					new PDFPoint(num + borderWidth, num2 + borderWidth)
				};
				targetAppearance.GetAppearanceResource().method_8(null, brush2, points2, LineEnding.Crlf);
				// The bevel band grows every inset by another width, e.g. a beveled width-2 border
				// on 100 by 20 returns insets of 4 on each side.
				num += borderWidth;
				num2 += borderWidth;
				num3 += borderWidth;
				num4 += borderWidth;
			}
			return new PDFRectangle(num, num2, targetAppearance.Width - num3, targetAppearance.Height - num4);
		}
	}
}
