/*
 * Holds one level of drawing state for a renderer: the transformation, text and pattern matrices;
 * stroke and fill color spaces, components and colors; alphas; line and dash settings; blend mode;
 * font and text spacing; and transfer functions. The copy constructor snapshots another state,
 * duplicating its arrays and colors while sharing its color spaces, font and function objects.
 * CreateStrokePen builds a new Pen on each call. GetFillBrush caches a SolidBrush and rebuilds it
 * only after the fill color, fill alpha, blend name or bypass flag changes, and Dispose releases
 * that brush.
 */
using PdfFonts;
using App.Cmap;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PdfRendering {
	internal class PdfGraphicsState : IDisposable {
		/// <summary>
		/// When true, the /Multiply blend name no longer forces alpha to 0 in CreateStrokePen and
		/// GetFillBrush.
		/// </summary>
		private bool blendBypass;

		private int counter;

		/// <summary>
		/// Used by ApplyTransferFunctions, either one function per value or the first function for
		/// every value.
		/// </summary>
		private List<PdfFunction> transferFunctions;

		/// <summary>
		/// Added to lineWidth when the stroke pen is built.
		/// </summary>
		private double extraLineWidth;

		private double smoothness;

		private double transparency;

        /// <summary>
        /// The copy constructor does not set this, so a copied state starts with null here.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsState savedGraphicsState;

		private GARSALIX.Components.PDFView4NET.PDFMatrix ctm;

		private GARSALIX.Components.PDFView4NET.PDFMatrix initialMatrix;

		private ColorSpace strokeColorSpace;

		private ColorSpace fillColorSpace;

		private double[] strokeComponents;

		private PdfColor strokeColor;

		/// <summary>
		/// This flag and fillAlphaChanged are set whenever the fill color, fill alpha, blend name
		/// or blend bypass changes. GetFillBrush rebuilds its cached brush while either flag is set
		/// and then clears both.
		/// </summary>
		private bool fillColorChanged;

		private double[] fillComponents;

		private PdfColor fillColor;

		/// <summary>
		/// Needs no change flag, because CreateStrokePen reads it afresh each time it builds a pen.
		/// </summary>
		private double strokeAlpha;

		private bool fillAlphaChanged;

		private double fillAlpha;

		private double flatness;

		private double lineWidth;

		private LineCap lineCap;

		private LineJoin lineJoin;

		/// <summary>
		/// Null or empty means a solid line; CreateStrokePen applies a dash pattern only when this
		/// has entries.
		/// </summary>
		private double[] dashArray;

		private double dashPhase;

		private BlendMode blendMode;

		private double charSpacing;

		private double wordSpacing;

		private double textRise;

		private double leading;

		private PdfFontInfo font;

		private double fontSize;

		private string fontName;

		private double horizontalScaling;

		private GARSALIX.Components.PDFView4NET.PDFMatrix textLineMatrix;

		private GARSALIX.Components.PDFView4NET.PDFMatrix textMatrix;

		private string blendModeName;

		/// <summary>
		/// GetFillBrush returns a solid brush only while this is the empty string.
		/// </summary>
		private string patternName;

		private GARSALIX.Components.PDFView4NET.PDFMatrix patternMatrix;

		/// <summary>
		/// This brush belongs to the state and is disposed when it is rebuilt and in Dispose.
		/// </summary>
		private Brush fillBrush;

		/// <summary>
		/// Starts with identity matrices, DeviceGray spaces holding one zero component, RGB black
		/// colors, full alpha, width 1, flat caps, miter joins, no dash, 100 horizontal scaling and
		/// no font. Both change flags start true, so the first GetFillBrush call creates a brush.
		/// </summary>
		internal PdfGraphicsState() {
			this.strokeColorSpace = new NamedColorSpace("/DeviceGray");
			this.strokeComponents = new double[1];
			this.strokeColor = new RgbColor(0.0, 0.0, 0.0);
			this.fillColorSpace = new NamedColorSpace("/DeviceGray");
			this.fillComponents = new double[1];
			this.fillColor = new RgbColor(0.0, 0.0, 0.0);
			this.fillColorChanged = true;
			this.strokeAlpha = 1.0;
			this.fillAlpha = 1.0;
			this.fillAlphaChanged = true;
			this.lineWidth = 1.0;
			this.lineCap = LineCap.Flat;
			this.lineJoin = LineJoin.Miter;
			this.savedGraphicsState = null;
			this.dashPhase = 0.0;
			this.dashArray = null;
			this.blendMode = BlendMode.Normal;
			this.font = null;
			this.fontSize = 0.0;
			this.fontName = "";
			this.horizontalScaling = 100.0;
			this.ctm = new GARSALIX.Components.PDFView4NET.PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.initialMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.textMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.textLineMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.charSpacing = 0.0;
			this.wordSpacing = 0.0;
			this.textRise = 0.0;
			this.leading = 0.0;
			this.blendModeName = "/Normal";
			this.patternName = "";
			this.patternMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.extraLineWidth = 0.0;
                        this.transparency = (this.smoothness = 1f);
			this.counter = 0;
			this.transferFunctions = new List<PdfFunction>();
		}

		/// <summary>
		/// Gets its own component and dash arrays, new matrices built from the other state's, and
		/// cloned colors. Color spaces, font and the PdfFunction objects in the transfer list are
		/// shared by reference. The cached brush is not taken over and both flags are set, so this
		/// state builds its own brush. blendBypass is not copied and starts false.
		/// </summary>
		internal PdfGraphicsState(PdfGraphicsState other) {
			this.ctm = new GARSALIX.Components.PDFView4NET.PDFMatrix(other.GetCtm());
			this.initialMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(other.GetInitialMatrix());
			this.strokeComponents = new double[other.GetStrokeComponents().Length];
			Array.Copy(other.GetStrokeComponents(), this.strokeComponents, this.strokeComponents.Length);
			this.strokeColor = other.GetStrokeColor().Clone();
			this.fillComponents = new double[other.GetFillComponents().Length];
			Array.Copy(other.GetFillComponents(), this.fillComponents, this.fillComponents.Length);
			this.fillColor = other.GetFillColor().Clone();
			this.fillColorChanged = true;
			this.strokeAlpha = other.GetStrokeAlpha();
			this.fillAlpha = other.GetFillAlpha();
			this.fillAlphaChanged = true;
			this.flatness = other.GetFlatness();
			this.lineWidth = other.LineWidth;
			this.lineCap = other.GetLineCap();
			this.lineJoin = other.GetLineJoin();
			this.dashPhase = other.GetDashPhase();
			if (other.GetDashArray() != null) {
				this.dashArray = new double[other.GetDashArray().Length];
				Array.Copy(other.GetDashArray(), 0, this.dashArray, 0, this.dashArray.Length);
			}
			this.strokeColorSpace = other.GetStrokeColorSpace();
			this.fillColorSpace = other.GetFillColorSpace();
			this.blendMode = other.GetBlendMode();
			this.font = other.GetFont();
			this.fontSize = other.FontSize;
			this.fontName = other.GetFontName();
			this.charSpacing = other.GetCharSpacing();
			this.wordSpacing = other.GetWordSpacing();
			this.horizontalScaling = other.GetHorizontalScaling();
			this.textRise = other.GetTextRise();
			this.leading = other.GetLeading();
			this.textMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(other.TextMatrix);
			this.textLineMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(other.GetTextLineMatrix());
			this.blendModeName = other.GetBlendModeName();
			this.patternName = other.GetPatternName();
			this.patternMatrix = new GARSALIX.Components.PDFView4NET.PDFMatrix(other.GetPatternMatrix());
			this.extraLineWidth = other.GetExtraLineWidth();
			this.smoothness = other.GetSmoothness();
			this.transparency = other.GetTransparency();
			this.transferFunctions = new List<PdfFunction>();
			for (int i = 0; i < other.GetTransferFunctions().Count; i++) {
				this.transferFunctions.Add(other.GetTransferFunctions()[i]);
			}
		}
                /// <summary>
                /// Switching the bypass changes which alpha the brush uses, so a real change marks
                /// the brush for rebuilding.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetBlendBypass(bool value) {
			if (this.blendBypass != value) {
				this.fillAlphaChanged = true;
			}
			this.blendBypass = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal List<PdfFunction> GetTransferFunctions() {
			return this.transferFunctions;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetExtraLineWidth() {
			return this.extraLineWidth;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetExtraLineWidth(double value) {
			this.extraLineWidth = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetSmoothness() {
			return this.smoothness;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetTransparency() {
			return this.transparency;
		}
                [System.Runtime.CompilerServices.SpecialName]
                internal System.Drawing.Drawing2D.GraphicsState GetSavedGraphicsState()
		{
			return this.savedGraphicsState;
		}
                [System.Runtime.CompilerServices.SpecialName]
                internal void SetSavedGraphicsState(System.Drawing.Drawing2D.GraphicsState value)
		{
			this.savedGraphicsState = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal GARSALIX.Components.PDFView4NET.PDFMatrix GetCtm() {
			return this.ctm;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetCtm(GARSALIX.Components.PDFView4NET.PDFMatrix value) {
			this.ctm = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal GARSALIX.Components.PDFView4NET.PDFMatrix GetInitialMatrix() {
			return this.initialMatrix;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal ColorSpace GetStrokeColorSpace() {
			return this.strokeColorSpace;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeColorSpace(ColorSpace value) {
			this.strokeColorSpace = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal ColorSpace GetFillColorSpace() {
			return this.fillColorSpace;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFillColorSpace(ColorSpace value) {
			this.fillColorSpace = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double[] GetStrokeComponents() {
			return this.strokeComponents;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeComponents(double[] value) {
			this.strokeComponents = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal PdfColor GetStrokeColor() {
			return this.strokeColor;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeColor(PdfColor value) {
			this.strokeColor = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double[] GetFillComponents() {
			return this.fillComponents;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFillComponents(double[] value) {
			this.fillComponents = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal PdfColor GetFillColor() {
			return this.fillColor;
		}
                /// <summary>
                /// When a color is already set, the brush is marked for rebuilding only if the new
                /// value is not Equal to it, so an equal color keeps the cached brush. From a null
                /// color, any non-null value is stored and marks it. A null value over a null color
                /// changes nothing.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFillColor(PdfColor value) {
			if (this.fillColor != null) {
				if (!this.fillColor.Equals(value)) {
					this.fillColor = value;
					this.fillColorChanged = true;
                                                       return;
				}
			} else if (value != null) {
				this.fillColor = value;
				this.fillColorChanged = true;
			}
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetStrokeAlpha() {
			return this.strokeAlpha;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeAlpha(double value) {
			this.strokeAlpha = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetFillAlpha() {
			return this.fillAlpha;
		}
                /// <summary>
                /// Marks the brush for rebuilding only when the value actually differs.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFillAlpha(double value) {
			if (this.fillAlpha != value) {
				this.fillAlpha = value;
				this.fillAlphaChanged = true;
			}
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetFlatness() {
			return this.flatness;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFlatness(double value) {
			this.flatness = value;
		}
		internal double LineWidth {
			get {
				return this.lineWidth;
			}
			set {
				this.lineWidth = value;
			}
		}
                [System.Runtime.CompilerServices.SpecialName]
                internal System.Drawing.Drawing2D.LineCap GetLineCap()
		{
			return this.lineCap;
		}
                [System.Runtime.CompilerServices.SpecialName]
                internal void SetLineCap(System.Drawing.Drawing2D.LineCap value)
		{
			this.lineCap = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
                internal System.Drawing.Drawing2D.LineJoin GetLineJoin()
		{
			return this.lineJoin;
		}
                [System.Runtime.CompilerServices.SpecialName]
                internal void SetLineJoin(System.Drawing.Drawing2D.LineJoin value)
		{
			this.lineJoin = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double[] GetDashArray() {
			return this.dashArray;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetDashArray(double[] value) {
			this.dashArray = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetDashPhase() {
			return this.dashPhase;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetDashPhase(double value) {
			this.dashPhase = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal BlendMode GetBlendMode() {
			return this.blendMode;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetBlendMode(BlendMode value) {
			this.blendMode = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetCharSpacing() {
			return this.charSpacing;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetCharSpacing(double value) {
			this.charSpacing = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetWordSpacing() {
			return this.wordSpacing;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetWordSpacing(double value) {
			this.wordSpacing = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetTextRise() {
			return this.textRise;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetTextRise(double value) {
			this.textRise = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetLeading() {
			return this.leading;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetLeading(double value) {
			this.leading = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal PdfFontInfo GetFont() {
			return this.font;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFont(PdfFontInfo value) {
			this.font = value;
		}
		internal double FontSize {
			get {
				return this.fontSize;
			}
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFontSize(double value) {
			this.fontSize = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal string GetFontName() {
			return this.fontName;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetFontName(string value) {
			this.fontName = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal double GetHorizontalScaling() {
			return this.horizontalScaling;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetHorizontalScaling(double value) {
			this.horizontalScaling = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal GARSALIX.Components.PDFView4NET.PDFMatrix GetTextLineMatrix() {
			return this.textLineMatrix;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetTextLineMatrix(GARSALIX.Components.PDFView4NET.PDFMatrix value) {
			this.textLineMatrix = value;
		}
		internal GARSALIX.Components.PDFView4NET.PDFMatrix TextMatrix {
			get {
				return this.textMatrix;
			}
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetTextMatrix(GARSALIX.Components.PDFView4NET.PDFMatrix value) {
			this.textMatrix = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal string GetBlendModeName() {
			return this.blendModeName;
		}
                /// <summary>
                /// A new blend name can turn the /Multiply alpha override on or off, so a change
                /// marks the brush for rebuilding.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetBlendModeName(string value) {
			if (this.blendModeName != value) {
				this.fillAlphaChanged = true;
			}
			this.blendModeName = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal string GetPatternName() {
			return this.patternName;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetPatternName(string value) {
			this.patternName = value;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal GARSALIX.Components.PDFView4NET.PDFMatrix GetPatternMatrix() {
			return this.patternMatrix;
		}
                [System.Runtime.CompilerServices.SpecialName]
		internal void SetPatternMatrix(GARSALIX.Components.PDFView4NET.PDFMatrix value) {
			this.patternMatrix = value;
		}
                /// <summary>
                /// Returns a new Pen on each call, and the caller must dispose it. Under /Multiply
                /// without bypass the alpha becomes 0, so the stroke is fully transparent.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
		internal System.Drawing.Pen CreateStrokePen() {
			double num = this.strokeAlpha;
			if (!this.blendBypass && this.blendModeName == "/Multiply") {
				num = 0.0;
			}
			Color color = this.strokeColor.ToGdiColor(num);
			// The pen width is the state width plus extraLineWidth; for example, 1 and 0.5 give
			// 1.5.
			Pen pen = new Pen(color, (float)(this.lineWidth + this.extraLineWidth));
			pen.LineJoin = this.lineJoin;
			pen.StartCap = this.lineCap;
			pen.EndCap = this.lineCap;
			// The miter limit is fixed at 1; the state holds no miter limit of its own.
			pen.MiterLimit = 1f;
			if (this.dashArray != null && this.dashArray.Length > 0) {
				// GDI+ measures dash lengths and offset in multiples of the pen width, so PDF
				// lengths are divided by that width. A zero-width pen uses 1, which avoids
				// dividing by zero.
				float dashUnit = (pen.Width > 0f) ? pen.Width : 1f;
				// The phase is applied only when it is positive; otherwise the pen keeps its
				// default offset.
				if (this.dashPhase > 0.0) {
					pen.DashOffset = (float)this.dashPhase / dashUnit;
				}
				float[] array = new float[this.dashArray.Length];
				for (int i = 0; i < this.dashArray.Length; i++) {
					// A zero-length dash becomes one pen width; for a width-2 pen, [3, 0] becomes
					// [1.5, 1].
					if (this.dashArray[i] == 0.0) {
						array[i] = 1f;
					} else {
						array[i] = (float)Math.Abs(this.dashArray[i] / dashUnit);
						// Entries that end up below a hundredth of the unit are scaled up by 100.
						// With width 10 and entry 0.05 the result is 0.005, and since 10/0.005 =
						// 2000 > 100 it becomes 0.5.
						if (dashUnit / array[i] > 100f) {
							array[i] *= 100f;
						}
					}
				}
				pen.DashPattern = array;
			}
			return pen;
		}
                /// <summary>
                /// Returns null unless patternName is empty. Otherwise the cached SolidBrush is
                /// reused until a change flag is set; the old brush is then disposed and a new one
                /// is made from the fill color and alpha, with alpha 0 under /Multiply unless
                /// bypassed.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
		internal Brush GetFillBrush() {
			if (this.patternName == "") {
				if (this.fillColorChanged || this.fillAlphaChanged) {
					if (this.fillBrush != null) {
						this.fillBrush.Dispose();
					}
					double num = this.fillAlpha;
					if (!this.blendBypass && this.blendModeName == "/Multiply") {
						num = 0.0;
					}
					Color color = this.fillColor.ToGdiColor(num);
					this.fillBrush = new SolidBrush(color);
					this.fillColorChanged = false;
					this.fillAlphaChanged = false;
				}
				// The returned brush stays owned by this state and is disposed on the next rebuild
				// or in Dispose, so callers should neither dispose it nor keep it across changes.
				return this.fillBrush;
			}
			return null;
		}
		/// <summary>
		/// When the number of values equals the number of functions, value i goes through function
		/// i; otherwise every value goes through function 0, so three values with one function all
		/// use function 0. Each call passes a one-element array and keeps the first result. With no
		/// functions, the input array itself is returned, not a copy.
		/// </summary>
		internal double[] ApplyTransferFunctions(double[] values) {
			double[] array = null;
			if (this.transferFunctions.Count > 0) {
				array = new double[values.Length];
				for (int i = 0; i < values.Length; i++) {
					double[] array2 = new double[1];
					array2[0] = values[i];
					int num = (values.Length == this.transferFunctions.Count) ? i : 0;
					array2 = this.transferFunctions[num].Evaluate(array2);
					array[i] = array2[0];
				}
			} else {
				array = values;
			}
			return array;
		}
		/// <summary>
		/// Releases only the cached fill brush; pens from CreateStrokePen are for the caller to
		/// dispose.
		/// </summary>
		public void Dispose() {
			if (this.fillBrush != null) {
				this.fillBrush.Dispose();
			}
		}
	}
}
