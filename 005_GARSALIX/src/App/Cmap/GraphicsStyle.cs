/*
 * Holds one set of PDF drawing settings and turns them into System.Drawing pens and brushes. A new
 * instance starts from /DeviceGray colour spaces, full alpha, width 1 and identity matrices. The
 * copy constructor builds a state from an existing one: arrays are copied and matrices are rebuilt
 * as new instances, while colour spaces, the soft mask and each PdfFunction are shared. Setters
 * raise the dirty flag so callers can tell the state must be applied again. CreatePen and
 * CreateBrush read the current values on each call, and ApplyTransforms runs values through the
 * stored function list.
 */
using System;
using System.Collections.Generic;
using App.Transforms;
using App.GlyphData;
using App.Fonts.Type1;
using System.Drawing;
using System.Drawing.Drawing2D;
using App.Errors;
using Tables;
using App.Pdf;
using App.GlyphIndexing;

namespace App.Cmap {

	/// <summary>
	/// Implements IDisposable only to release the brush kept by CreateBrush; pens from CreatePen
	/// are not stored, so disposing them is left to the caller.
	/// </summary>
	internal class GraphicsStyle : IDisposable {

		/// <summary>
		/// Colour values start as one-element arrays holding 0, opacity starts at 100 and no dash
		/// array is set. blendAlpha is not assigned here and so starts at 0.0, and scaleFactorX/Y
		/// start at 0.0 while shapeScaleX/Y start at 1.0.
		/// </summary>
		internal GraphicsStyle() {
			this.strokeColorSpace = new DeviceColorSpace("/DeviceGray");
			this.strokeColorValues = new double[1];
			this.strokeColor = new GrayscaleColor(0.0);
			this.fillColorSpace = new DeviceColorSpace("/DeviceGray");
			this.fillColorValues = new double[1];
			this.fillColor = new GrayscaleColor(0.0);
			this.fillColorChanged = true;
			this.strokeAlpha = 1.0;
			this.fillAlpha = 1.0;
			this.fillAlphaChanged = true;
			this.lineWidth = 1.0;
			// Flow and Top are the values that GetLineCap and GetLineJoin map to LineCap.Flat and
			// LineJoin.Miter.
			this.capStyle = LayoutMode.Flow;
			this.joinStyle = TableAlignment.Top;
			this.dashPhase = 0.0;
			this.dashArray = null;
			this.savedState = null;
			this.blendMode = BlendMode.Normal;
			this.softMask = null;
			this.strokeOffset = 0.0;
			this.patternName = "";
			this.opacityPercent = 100.0;
			// Each matrix is its own AffineMatrix instance, so changing one through its getter
			// leaves the others alone.
			this.baseMatrix = new AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.currentMatrix = new AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.softMaskTransform = new AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.softMaskCopy = new AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.rotationAngle = 0.0;
			this.skewAngle = 0.0;
			this.scaleFactorX = 0.0;
			this.scaleFactorY = 0.0;
			this.blendModeName = "/Normal";
			this.patternResource = "";
			this.finalMatrix = new AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.extraLineWidth = 0.0;
			this.shapeScaleX = 1.0;
			this.shapeScaleY = 1.0;
			this.level = 0;
			this.transforms = new List<PdfFunction>();
			this.dirty = true;
		}

		/// <summary>
		/// The colour value arrays and the dash array are copied element by element with
		/// Array.Copy. Matrices become new AffineMatrix instances built from the source's, and
		/// strings, colour spaces and the soft mask are shared by reference.
		/// </summary>
		internal GraphicsStyle(GraphicsStyle source) {
			this.baseMatrix = new AffineMatrix(source.get_BaseMatrix());
			this.currentMatrix = new AffineMatrix(source.get_CurrentMatrix());
			this.strokeColorValues = new double[source.get_StrokeColorValues().Length];
			Array.Copy(source.get_StrokeColorValues(), this.strokeColorValues, this.strokeColorValues.Length);
			// Only the fill colour is null-checked, so the source must have a stroke colour set. A
			// null fill colour stays null.
			this.strokeColor = source.get_StrokeColor().Resolve();
			this.fillColorValues = new double[source.get_FillColorValues().Length];
			Array.Copy(source.get_FillColorValues(), this.fillColorValues, this.fillColorValues.Length);
			if (source.get_FillColor() != null) {
				this.fillColor = source.get_FillColor().Resolve();
			}
			else {
				this.fillColor = null;
			}
			// ignoreBlendMode, level, the saved state and the brush are not taken from the source,
			// so here they start as false, 0, null and null.
			this.fillColorChanged = true;
			this.strokeAlpha = source.get_StrokeAlpha();
			this.fillAlpha = source.get_FillAlpha();
			this.fillAlphaChanged = true;
			this.blendAlpha = source.get_BlendAlpha();
			this.lineWidth = source.get_LineWidth();
			this.capStyle = source.get_CapStyle();
			this.joinStyle = source.get_JoinStyle();
			this.dashPhase = source.get_DashPhase();
			// A null dash array in the source leaves this one null.
			if (source.get_DashArray() != null) {
				this.dashArray = new double[source.get_DashArray().Length];
				Array.Copy(source.get_DashArray(), 0, this.dashArray, 0, this.dashArray.Length);
			}
			this.strokeColorSpace = source.get_StrokeColorSpace();
			this.fillColorSpace = source.get_FillColorSpace();
			this.blendMode = source.get_BlendMode();
			this.softMask = source.get_SoftMask();
			this.strokeOffset = source.get_StrokeOffset();
			this.patternName = source.get_PatternName();
			this.rotationAngle = source.get_RotationAngle();
			this.skewAngle = source.get_SkewAngle();
			this.opacityPercent = source.get_OpacityPercent();
			this.scaleFactorX = source.get_ScaleFactorX();
			this.scaleFactorY = source.get_ScaleFactorY();
			this.softMaskTransform = new AffineMatrix(source.get_SoftMaskTransform());
			this.softMaskCopy = new AffineMatrix(source.get_SoftMaskCopy());
			this.blendModeName = source.get_BlendModeName();
			this.patternResource = source.get_PatternResource();
			this.finalMatrix = new AffineMatrix(source.get_FinalMatrix());
			this.extraLineWidth = source.get_ExtraLineWidth();
			this.shapeScaleY = source.get_ShapeScaleY();
			this.shapeScaleX = source.get_ShapeScaleX();
			// A new list holding the same PdfFunction objects, so adding or removing functions on
			// the copy leaves the source's list unchanged.
			this.transforms = new List<PdfFunction>();
			for (int num = 0; num < source.get_Transforms().Count; num++) {
				this.transforms.Add(source.get_Transforms()[num]);
			}
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal bool get_Dirty() {
			return this.dirty;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_Dirty(bool value) {
			this.dirty = value;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_IgnoreBlendMode(bool value) {
			this.ignoreBlendMode = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal List<PdfFunction> get_Transforms() {
			return this.transforms;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_ExtraLineWidth() {
			return this.extraLineWidth;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_ShapeScaleY() {
			return this.shapeScaleY;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_ShapeScaleX() {
			return this.shapeScaleX;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal AffineMatrix get_BaseMatrix() {
			return this.baseMatrix;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal AffineMatrix get_CurrentMatrix() {
			return this.currentMatrix;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_CurrentMatrix(AffineMatrix value) {
			this.currentMatrix = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal ColorSpace get_StrokeColorSpace() {
			return this.strokeColorSpace;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_StrokeColorSpace(ColorSpace value) {
			this.strokeColorSpace = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal ColorSpace get_FillColorSpace() {
			return this.fillColorSpace;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_FillColorSpace(ColorSpace value) {
			this.fillColorSpace = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double[] get_StrokeColorValues() {
			return this.strokeColorValues;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_StrokeColorValues(double[] value) {
			this.strokeColorValues = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal Color2 get_StrokeColor() {
			return this.strokeColor;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_StrokeColor(Color2 value) {
			this.strokeColor = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double[] get_FillColorValues() {
			return this.fillColorValues;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_FillColorValues(double[] value) {
			this.fillColorValues = value;
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal Color2 get_FillColor() {
			return this.fillColor;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_FillColor(Color2 value) {
			if (this.fillColor != null) {
				if (!this.fillColor.Equals(value)) {
					this.fillColor = value;
					this.fillColorChanged = true;
				}
			}
			else if (value != null) {
				this.fillColor = value;
				this.fillColorChanged = true;
			}
			this.dirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_StrokeAlpha() {
			return this.strokeAlpha;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_StrokeAlpha(double value) {
			if (this.strokeAlpha != value) {
				this.strokeAlpha = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_FillAlpha() {
			return this.fillAlpha;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_FillAlpha(double value) {
			if (this.fillAlpha != value) {
				this.fillAlpha = value;
				this.fillAlphaChanged = true;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_BlendAlpha() {
			return this.blendAlpha;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_BlendAlpha(double value) {
			if (this.blendAlpha != value) {
				this.blendAlpha = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_LineWidth() {
			return this.lineWidth;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_LineWidth(double value) {
			if (this.lineWidth != value) {
				this.lineWidth = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal LayoutMode get_CapStyle() {
			return this.capStyle;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_CapStyle(LayoutMode value) {
			if (this.capStyle != value) {
				this.capStyle = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal TableAlignment get_JoinStyle() {
			return this.joinStyle;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_JoinStyle(TableAlignment value) {
			if (this.joinStyle != value) {
				this.joinStyle = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double[] get_DashArray() {
			return this.dashArray;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_DashArray(double[] value) {
			if (this.dashArray != value) {
				this.dashArray = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_DashPhase() {
			return this.dashPhase;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_DashPhase(double value) {
			if (this.dashPhase != value) {
				this.dashPhase = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal BlendMode get_BlendMode() {
			return this.blendMode;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_BlendMode(BlendMode value) {
			if (this.blendMode != value) {
				this.blendMode = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_RotationAngle() {
			return this.rotationAngle;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_RotationAngle(double value) {
			if (this.rotationAngle != value) {
				this.rotationAngle = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_SkewAngle() {
			return this.skewAngle;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_SkewAngle(double value) {
			if (this.skewAngle != value) {
				this.skewAngle = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_ScaleFactorX() {
			return this.scaleFactorX;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_ScaleFactorX(double value) {
			if (this.scaleFactorX != value) {
				this.scaleFactorX = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_ScaleFactorY() {
			return this.scaleFactorY;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_ScaleFactorY(double value) {
			if (this.scaleFactorY != value) {
				this.scaleFactorY = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PdfFont get_SoftMask() {
			return this.softMask;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_SoftMask(PdfFont value) {
			// Compared by reference; passing the same instance again does nothing.
			if ((object)this.softMask != (object)value) {
				this.softMask = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_StrokeOffset() {
			return this.strokeOffset;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_StrokeOffset(double value) {
			if (this.strokeOffset != value) {
				this.strokeOffset = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal string get_PatternName() {
			return this.patternName;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_PatternName(string value) {
			if (this.patternName != value) {
				this.patternName = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double get_OpacityPercent() {
			return this.opacityPercent;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_OpacityPercent(double value) {
			if (this.opacityPercent != value) {
				this.opacityPercent = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal AffineMatrix get_SoftMaskCopy() {
			return this.softMaskCopy;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal AffineMatrix get_SoftMaskTransform() {
			return this.softMaskTransform;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_SoftMaskTransform(AffineMatrix value) {
			if ((object)this.softMaskTransform != (object)value) {
				this.softMaskTransform = value;
				this.softMaskCopy = new AffineMatrix(this.softMaskTransform);
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal string get_BlendModeName() {
			return this.blendModeName;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_BlendModeName(string value) {
			if (this.blendModeName != value) {
				this.blendModeName = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal string get_PatternResource() {
			return this.patternResource;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_PatternResource(string value) {
			if (this.patternResource != value) {
				this.patternResource = value;
				this.dirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal AffineMatrix get_FinalMatrix() {
			return this.finalMatrix;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void set_FinalMatrix(AffineMatrix value) {
			if ((object)this.finalMatrix != (object)value) {
				this.finalMatrix = value;
				this.dirty = true;
			}
		}

		/// <summary>
		/// Top maps to Miter, Middle to Round and Bottom to Bevel; any other value keeps the Miter
		/// default.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal LineJoin GetLineJoin() {
			LineJoin result = LineJoin.Miter;
			switch (this.joinStyle) {
				case TableAlignment.Top:
					result = LineJoin.Miter;
					break;
				case TableAlignment.Middle:
					result = LineJoin.Round;
					break;
				case TableAlignment.Bottom:
					result = LineJoin.Bevel;
					break;
			}
			return result;
		}

		/// <summary>
		/// Flow maps to Flat, Columns to Round and Grid to Square; any other value keeps the Flat
		/// default.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal LineCap GetLineCap() {
			LineCap result = LineCap.Flat;
			switch (this.capStyle) {
				case LayoutMode.Flow:
					result = LineCap.Flat;
					break;
				case LayoutMode.Columns:
					result = LineCap.Round;
					break;
				case LayoutMode.Grid:
					result = LineCap.Square;
					break;
			}
			return result;
		}

		/// <summary>
		/// Builds a new Pen on each call with width lineWidth + extraLineWidth and the same cap at
		/// both ends.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal Pen CreatePen() {
			// The colour uses the alpha read here, as adjusted by the multiply check below.
			double num = this.strokeAlpha;
			// With the "/Multiply" name set and ignoreBlendMode false, the stroke alpha becomes 0
			// whatever strokeAlpha holds.
			if (!this.ignoreBlendMode && this.blendModeName == "/Multiply") {
				num = 0.0;
			}
			Color color = this.strokeColor.ToDrawingColorWithAlpha((float)num);
			Pen pen = new Pen(color, (float)(this.lineWidth + this.extraLineWidth));
			pen.LineJoin = this.GetLineJoin();
			pen.StartCap = this.GetLineCap();
			pen.EndCap = this.GetLineCap();
			// GDI+ measures DashPattern and DashOffset in multiples of the pen width, so the
			// stored lengths are divided by the width. Example: width 2, phase 4 and dashes [6, 0]
			// give offset 2 and pattern [3, 1].
			if (this.dashArray != null && this.dashArray.Length > 0) {
				if (this.dashPhase > 0.0 && pen.Width > 0f) {
					pen.DashOffset = (float)this.dashPhase / pen.Width;
				}
				float[] array = new float[this.dashArray.Length];
				for (int i = 0; i < this.dashArray.Length; i++) {
					// A zero entry becomes 1, one pen width, and Math.Abs below turns negative
					// entries positive.
					if (this.dashArray[i] == 0.0) {
						array[i] = 1f;
					}
					else {
						if (pen.Width != 0f) {
							array[i] = (float)Math.Abs(this.dashArray[i] / pen.Width);
						}
						else {
							array[i] = (float)Math.Abs(this.dashArray[i]);
						}
						// Entries much shorter than the pen width are scaled up. Example: width 1
						// and dash 0.001 give 0.001, and since 1 / 0.001 = 1000 exceeds 100, the
						// entry becomes 0.1.
						if (pen.Width / array[i] > 100f) {
							array[i] = array[i] * 100f;
						}
					}
				}
				pen.DashPattern = array;
			}
			return pen;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal Brush CreateBrush() {
			if (this.patternResource == "") {
				double num = this.fillAlpha;
				if (!this.ignoreBlendMode && this.blendModeName == "/Multiply") {
					num = 0.5;
				}
				Color color = this.fillColor.ToDrawingColorWithAlpha((float)num);
				// The brush is kept so that Dispose can release it; each call replaces the stored
				// brush with the new one.
				this.brush = new SolidBrush(color);
				// Building a brush clears both fill change flags; the fill setters raise them
				// again on the next real change.
				this.fillColorChanged = false;
				this.fillAlphaChanged = false;
				return this.brush;
			}
			return null;
		}

		/// <summary>
		/// Each value is passed alone to a PdfFunction and the first output is kept. Component i
		/// uses function i when the counts match; otherwise every value uses the first function.
		/// Example: three values with three functions give f0(v0), f1(v1), f2(v2), while three
		/// values with two functions give f0 on each.
		/// </summary>
		internal double[] ApplyTransforms(double[] values) {
			double[] array = null;
			if (this.transforms.Count > 0) {
				array = new double[values.Length];
				for (int i = 0; i < values.Length; i++) {
					double[] array2 = new double[1];
					array2[0] = values[i];
					int num3 = values.Length == this.transforms.Count ? i : 0;
					array2 = this.transforms[num3].Evaluate(array2);
					array[i] = array2[0];
				}
			}
			else {
				// With no functions the input array itself is returned, so writing to the result
				// changes the caller's array.
				array = values;
			}
			return array;
		}

		/// <summary>
		/// Releases only the brush stored by the latest CreateBrush call.
		/// </summary>
		void IDisposable.Dispose() {
			if (this.brush != null) {
				this.brush.Dispose();
			}
		}

		/// <summary>
		/// Raised by both constructors and by the setters; nothing here lowers it except a caller
		/// passing false to set_Dirty.
		/// </summary>
		private bool dirty;

		private bool ignoreBlendMode;

		private int level;

		private List<PdfFunction> transforms;

		private double extraLineWidth;

		private double shapeScaleY;

		private double shapeScaleX;

		private GraphicsState savedState;

		private AffineMatrix baseMatrix;

		private AffineMatrix currentMatrix;

		private ColorSpace strokeColorSpace;

		private ColorSpace fillColorSpace;

		private double[] strokeColorValues;

		private Color2 strokeColor;

		/// <summary>
		/// True from construction and after a real fill colour change; cleared each time
		/// CreateBrush builds a brush.
		/// </summary>
		private bool fillColorChanged;

		private double[] fillColorValues;

		private Color2 fillColor;

		private double strokeAlpha;

		private bool fillAlphaChanged;

		private double fillAlpha;

		private double blendAlpha;

		private double lineWidth;

		private LayoutMode capStyle;

		private TableAlignment joinStyle;

		private double[] dashArray;

		private double dashPhase;

		private BlendMode blendMode;

		private double rotationAngle;

		private double skewAngle;

		private double scaleFactorX;

		private double scaleFactorY;

		private PdfFont softMask;

		private double strokeOffset;

		private string patternName;

		private double opacityPercent;

		private AffineMatrix softMaskCopy;

		private AffineMatrix softMaskTransform;

		private string blendModeName;

		private string patternResource;

		private AffineMatrix finalMatrix;

		private Brush brush;
	}
}
