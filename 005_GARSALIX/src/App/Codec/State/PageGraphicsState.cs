/*
 * Holds the mutable drawing state for page rendering: stroke and fill colours with their colour
 * spaces and components, alphas, line and dash style, text parameters, several affine matrices,
 * blend mode and transfer functions. The default constructor sets the starting values, and the
 * copy constructor builds an independent state from another one. Component arrays, the dash array
 * and the transfer-function list are copied into new containers, while colour spaces and the soft
 * mask stay shared references. GetFillBrush caches one brush and rebuilds it only when the dirty
 * flags are set; the fill and blend setters raise those flags. CreateStrokePen builds a new pen on
 * every call. Dispose releases the cached brush.
 */
namespace App.Codec.State
{
	internal class PageGraphicsState : System.IDisposable
	{
		/// <summary>
		/// When true, the "/Multiply" rule that forces alpha to zero in CreateStrokePen and
		/// GetFillBrush is skipped.
		/// </summary>
		private bool blendDisabled;

		/// <summary>
		/// Used by ApplyTransferFunctions. An empty list means components pass through unchanged.
		/// </summary>
		private System.Collections.Generic.List<App.GlyphData.PdfFunction> transferFunctions;

		/// <summary>
		/// Added to lineWidth when the stroke pen is built, so the pen width is lineWidth +
		/// lineWidthOffset.
		/// </summary>
		private double lineWidthOffset;

		private double flatness;

		private double smoothness;

		/// <summary>
		/// Stored and returned only, with no use inside this class. It starts as null.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsState savedGraphicsState;

		private App.Cmap.AffineMatrix currentMatrix;

		private App.Cmap.AffineMatrix textLineMatrix;

		private App.Fonts.Type1.ColorSpace strokeColorSpace;

		private App.Fonts.Type1.ColorSpace fillColorSpace;

		private double[] strokeComponents;

		private App.Fonts.Type1.Color2 strokeColor;

		/// <summary>
		/// Dirty flag for the cached fill brush. SetFillColor and both constructors set it, and
		/// GetFillBrush clears it after rebuilding.
		/// </summary>
		private bool fillColorChanged;

		private double[] fillComponents;

		private App.Fonts.Type1.Color2 fillColor;

		private double strokeAlpha;

		/// <summary>
		/// Second dirty flag for the cached brush. It is raised by changes to fill alpha, blend
		/// mode name or blendDisabled, since each of these can change the brush alpha.
		/// </summary>
		private bool fillAlphaChanged;

		private double fillAlpha;

		private double textLeading;

		private double lineWidth;

		private System.Drawing.Drawing2D.LineCap lineCap;

		private System.Drawing.Drawing2D.LineJoin lineJoin;

		private double[] dashArray;

		private double dashPhase;

		private App.Pdf.BlendMode blendMode;

		private double charSpacing;

		private double wordSpacing;

		private double fontSize;

		private double textRise;

		private App.GlyphIndexing.PdfFont softMask;

		private double textRenderMode;

		private string fontName;

		private double horizontalScaling;

		private App.Cmap.AffineMatrix textMatrix;

		private App.Cmap.AffineMatrix patternMatrix;

		/// <summary>
		/// The drawing methods here compare this string, not the blendMode enum, against
		/// "/Multiply".
		/// </summary>
		private string blendModeName;

		/// <summary>
		/// When non-empty, GetFillBrush returns null instead of a solid brush.
		/// </summary>
		private string fillPatternName;

		private App.Cmap.AffineMatrix shadingMatrix;

		/// <summary>
		/// Cached brush owned by this object. It is disposed when rebuilt and in Dispose. The copy
		/// constructor leaves it null, so copies never share a brush.
		/// </summary>
		private System.Drawing.Brush fillBrush;

		internal void SetBlendDisabled(bool value)
		{
			// Raises the flag only on a real change, so repeated calls with the same value keep
			// the cached brush.
			if (this.blendDisabled != value)
			{
				this.fillAlphaChanged = true;
			}
			this.blendDisabled = value;
		}

		internal System.Collections.Generic.List<App.GlyphData.PdfFunction> GetTransferFunctions()
		{
			return this.transferFunctions;
		}

		internal double GetLineWidthOffset()
		{
			return this.lineWidthOffset;
		}

		internal void SetLineWidthOffset(double value)
		{
			this.lineWidthOffset = value;
		}

		internal double GetFlatness()
		{
			return this.flatness;
		}

		internal double GetSmoothness()
		{
			return this.smoothness;
		}

		internal System.Drawing.Drawing2D.GraphicsState GetSavedGraphicsState()
		{
			return this.savedGraphicsState;
		}

		internal void SetSavedGraphicsState(System.Drawing.Drawing2D.GraphicsState value)
		{
			this.savedGraphicsState = value;
		}

		internal App.Cmap.AffineMatrix GetCurrentMatrix()
		{
			return this.currentMatrix;
		}

		internal void SetCurrentMatrix(App.Cmap.AffineMatrix value)
		{
			this.currentMatrix = value;
		}

		internal App.Cmap.AffineMatrix GetTextLineMatrix()
		{
			return this.textLineMatrix;
		}

		internal App.Fonts.Type1.ColorSpace GetStrokeColorSpace()
		{
			return this.strokeColorSpace;
		}

		internal void SetStrokeColorSpace(App.Fonts.Type1.ColorSpace value)
		{
			this.strokeColorSpace = value;
		}

		internal App.Fonts.Type1.ColorSpace GetFillColorSpace()
		{
			return this.fillColorSpace;
		}

		internal void SetFillColorSpace(App.Fonts.Type1.ColorSpace value)
		{
			this.fillColorSpace = value;
		}

		internal double[] GetStrokeComponents()
		{
			return this.strokeComponents;
		}

		internal void SetStrokeComponents(double[] value)
		{
			this.strokeComponents = value;
		}

		internal App.Fonts.Type1.Color2 GetStrokeColor()
		{
			return this.strokeColor;
		}

		internal void SetStrokeColor(App.Fonts.Type1.Color2 value)
		{
			this.strokeColor = value;
		}

		internal double[] GetFillComponents()
		{
			return this.fillComponents;
		}

		internal void SetFillComponents(double[] value)
		{
			this.fillComponents = value;
		}

		internal App.Fonts.Type1.Color2 GetFillColor()
		{
			return this.fillColor;
		}

		internal void SetFillColor(App.Fonts.Type1.Color2 value)
		{
			// The equality check lets an unchanged colour keep the cached brush. When both the
			// current and new values are null, nothing happens.
			if (this.fillColor != null)
			{
				if (this.fillColor.Equals(value))
				{
					return;
				}
				this.fillColor = value;
				this.fillColorChanged = true;
				return;
			}
			else if (value != null)
			{
				this.fillColor = value;
				this.fillColorChanged = true;
				return;
			}
		}

		internal double GetStrokeAlpha()
		{
			return this.strokeAlpha;
		}

		internal void SetStrokeAlpha(double value)
		{
			this.strokeAlpha = value;
		}

		internal double GetFillAlpha()
		{
			return this.fillAlpha;
		}

		internal void SetFillAlpha(double value)
		{
			// Exact double comparison. Any different value, however small the difference, forces a
			// brush rebuild.
			if (this.fillAlpha != value)
			{
				this.fillAlpha = value;
				this.fillAlphaChanged = true;
			}
		}

		internal double GetTextLeading()
		{
			return this.textLeading;
		}

		internal void SetTextLeading(double value)
		{
			this.textLeading = value;
		}

		internal double GetLineWidth()
		{
			return this.lineWidth;
		}

		internal void SetLineWidth(double value)
		{
			this.lineWidth = value;
		}

		internal System.Drawing.Drawing2D.LineCap GetLineCap()
		{
			return this.lineCap;
		}

		internal void SetLineCap(System.Drawing.Drawing2D.LineCap value)
		{
			this.lineCap = value;
		}

		internal System.Drawing.Drawing2D.LineJoin GetLineJoin()
		{
			return this.lineJoin;
		}

		internal void SetLineJoin(System.Drawing.Drawing2D.LineJoin value)
		{
			this.lineJoin = value;
		}

		internal double[] GetDashArray()
		{
			return this.dashArray;
		}

		internal void SetDashArray(double[] value)
		{
			this.dashArray = value;
		}

		internal double GetDashPhase()
		{
			return this.dashPhase;
		}

		internal void SetDashPhase(double value)
		{
			this.dashPhase = value;
		}

		internal App.Pdf.BlendMode GetBlendMode()
		{
			return this.blendMode;
		}

		internal void SetBlendMode(App.Pdf.BlendMode value)
		{
			this.blendMode = value;
		}

		internal double GetCharSpacing()
		{
			return this.charSpacing;
		}

		internal void SetCharSpacing(double value)
		{
			this.charSpacing = value;
		}

		internal double GetWordSpacing()
		{
			return this.wordSpacing;
		}

		internal void SetWordSpacing(double value)
		{
			this.wordSpacing = value;
		}

		internal double GetFontSize()
		{
			return this.fontSize;
		}

		internal void SetFontSize(double value)
		{
			this.fontSize = value;
		}

		internal double GetTextRise()
		{
			return this.textRise;
		}

		internal void SetTextRise(double value)
		{
			this.textRise = value;
		}

		internal App.GlyphIndexing.PdfFont GetSoftMask()
		{
			return this.softMask;
		}

		internal void SetSoftMask(App.GlyphIndexing.PdfFont value)
		{
			this.softMask = value;
		}

		internal double GetTextRenderMode()
		{
			return this.textRenderMode;
		}

		internal void SetTextRenderMode(double value)
		{
			this.textRenderMode = value;
		}

		internal string GetFontName()
		{
			return this.fontName;
		}

		internal void SetFontName(string value)
		{
			this.fontName = value;
		}

		internal double GetHorizontalScaling()
		{
			return this.horizontalScaling;
		}

		internal void SetHorizontalScaling(double value)
		{
			this.horizontalScaling = value;
		}

		internal App.Cmap.AffineMatrix GetTextMatrix()
		{
			return this.textMatrix;
		}

		internal App.Cmap.AffineMatrix GetPatternMatrix()
		{
			return this.patternMatrix;
		}

		internal void SetPatternMatrix(App.Cmap.AffineMatrix value)
		{
			this.patternMatrix = value;
		}

		internal string GetBlendModeName()
		{
			return this.blendModeName;
		}

		internal void SetBlendModeName(string value)
		{
			// A name change can switch the "/Multiply" alpha override on or off, so the brush is
			// marked stale.
			if (this.blendModeName != value)
			{
				this.fillAlphaChanged = true;
			}
			this.blendModeName = value;
		}

		internal string GetFillPatternName()
		{
			return this.fillPatternName;
		}

		internal void SetFillPatternName(string value)
		{
			this.fillPatternName = value;
		}

		internal App.Cmap.AffineMatrix GetShadingMatrix()
		{
			return this.shadingMatrix;
		}

		internal void SetShadingMatrix(App.Cmap.AffineMatrix value)
		{
			this.shadingMatrix = value;
		}

		/// <summary>
		/// Both colour spaces start as "/DeviceGray" with one zero component and black colour. Both
		/// alphas start at 1. All matrices start as identity (1, 0, 0, 1, 0, 0). Both dirty flags
		/// are true, so the first GetFillBrush call builds the brush.
		/// </summary>
		internal PageGraphicsState()
		{
			this.strokeColorSpace = new App.Errors.DeviceColorSpace("/DeviceGray");
			this.strokeComponents = new double[1];
			this.strokeColor = new Geometry.RgbColor(0.0, 0.0, 0.0);
			this.fillColorSpace = new App.Errors.DeviceColorSpace("/DeviceGray");
			this.fillComponents = new double[1];
			this.fillColor = new Geometry.RgbColor(0.0, 0.0, 0.0);
			this.fillColorChanged = true;
			this.strokeAlpha = 1.0;
			this.fillAlpha = 1.0;
			this.fillAlphaChanged = true;
			this.lineWidth = 1.0;
			this.lineCap = System.Drawing.Drawing2D.LineCap.Flat;
			this.lineJoin = System.Drawing.Drawing2D.LineJoin.Miter;
			this.savedGraphicsState = null;
			this.dashPhase = 0.0;
			this.dashArray = null;
			this.blendMode = App.Pdf.BlendMode.Normal;
			this.softMask = null;
			this.textRenderMode = 0.0;
			this.fontName = "";
			this.horizontalScaling = 100.0;
			this.currentMatrix = new App.Cmap.AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.textLineMatrix = new App.Cmap.AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.patternMatrix = new App.Cmap.AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.textMatrix = new App.Cmap.AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.charSpacing = 0.0;
			this.wordSpacing = 0.0;
			this.fontSize = 0.0;
			this.textRise = 0.0;
			this.blendModeName = "/Normal";
			this.fillPatternName = "";
			this.shadingMatrix = new App.Cmap.AffineMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			this.lineWidthOffset = 0.0;
			// Flatness and smoothness both start at 1.0.
			this.flatness = (this.smoothness = 1.0);
			this.transferFunctions = new System.Collections.Generic.List<App.GlyphData.PdfFunction>();
		}

		/// <summary>
		/// Colours are taken through Resolve, and both dirty flags are set. This makes the new
		/// state build its own brush on first use instead of reusing the source's.
		/// </summary>
		internal PageGraphicsState(PageGraphicsState source)
		{
			this.currentMatrix = new App.Cmap.AffineMatrix(source.GetCurrentMatrix());
			this.textLineMatrix = new App.Cmap.AffineMatrix(source.GetTextLineMatrix());
			this.strokeComponents = new double[source.GetStrokeComponents().Length];
			System.Array.Copy(source.GetStrokeComponents(), this.strokeComponents, this.strokeComponents.Length);
			this.strokeColor = source.GetStrokeColor().Resolve();
			this.fillComponents = new double[source.GetFillComponents().Length];
			System.Array.Copy(source.GetFillComponents(), this.fillComponents, this.fillComponents.Length);
			this.fillColor = source.GetFillColor().Resolve();
			this.fillColorChanged = true;
			this.strokeAlpha = source.GetStrokeAlpha();
			this.fillAlpha = source.GetFillAlpha();
			this.fillAlphaChanged = true;
			this.textLeading = source.GetTextLeading();
			this.lineWidth = source.GetLineWidth();
			this.lineCap = source.GetLineCap();
			this.lineJoin = source.GetLineJoin();
			this.dashPhase = source.GetDashPhase();
			// A null dash array in the source stays null here, meaning no dashing.
			if (source.GetDashArray() != null)
			{
				this.dashArray = new double[source.GetDashArray().Length];
				System.Array.Copy(source.GetDashArray(), 0, this.dashArray, 0, this.dashArray.Length);
			}
			// Colour spaces, soft mask and name strings are assigned by reference, not rebuilt.
			this.strokeColorSpace = source.GetStrokeColorSpace();
			this.fillColorSpace = source.GetFillColorSpace();
			this.blendMode = source.GetBlendMode();
			this.softMask = source.GetSoftMask();
			this.textRenderMode = source.GetTextRenderMode();
			this.fontName = source.GetFontName();
			this.charSpacing = source.GetCharSpacing();
			this.wordSpacing = source.GetWordSpacing();
			this.horizontalScaling = source.GetHorizontalScaling();
			this.fontSize = source.GetFontSize();
			this.textRise = source.GetTextRise();
			this.patternMatrix = new App.Cmap.AffineMatrix(source.GetPatternMatrix());
			this.textMatrix = new App.Cmap.AffineMatrix(source.GetTextMatrix());
			this.blendModeName = source.GetBlendModeName();
			this.fillPatternName = source.GetFillPatternName();
			this.shadingMatrix = new App.Cmap.AffineMatrix(source.GetShadingMatrix());
			this.lineWidthOffset = source.GetLineWidthOffset();
			this.flatness = source.GetFlatness();
			this.smoothness = source.GetSmoothness();
			// A new list holds the same function objects, so adding or removing entries on either
			// state leaves the other's list alone.
			this.transferFunctions = new System.Collections.Generic.List<App.GlyphData.PdfFunction>();
			for (int i = 0; i < source.GetTransferFunctions().Count; i++)
			{
				this.transferFunctions.Add(source.GetTransferFunctions()[i]);
			}
		}

		/// <summary>
		/// Returns a new pen each call, which the caller must dispose. Worked example: lineWidth 2
		/// and offset 0 give width 2. Dash [6, 0] becomes [3, 1], and phase 4 becomes DashOffset 2.
		/// This matches GDI+, which measures dash lengths in multiples of pen width.
		/// </summary>
		internal System.Drawing.Pen CreateStrokePen()
		{
			double alpha = this.strokeAlpha;
			// "/Multiply" makes the pen fully transparent unless blending is disabled.
			if (!this.blendDisabled && this.blendModeName == "/Multiply")
			{
				alpha = 0.0;
			}
			System.Drawing.Color color = this.strokeColor.ToDrawingColorWithAlpha(alpha);
			System.Drawing.Pen pen = new System.Drawing.Pen(color, (float)(this.lineWidth + this.lineWidthOffset));
			pen.LineJoin = this.lineJoin;
			pen.StartCap = this.lineCap;
			pen.EndCap = this.lineCap;
			// The miter limit is fixed at 1, whatever the state holds.
			pen.MiterLimit = 1f;
			if (this.dashArray != null && this.dashArray.Length > 0)
			{
				// A zero-width pen uses 1 as the unit, which avoids division by zero.
				float dashUnit = (pen.Width > 0f) ? pen.Width : 1f;
				if (this.dashPhase > 0.0)
				{
					// Only a positive phase is applied. Zero or negative phase leaves the default
					// offset.
					pen.DashOffset = (float)this.dashPhase / dashUnit;
				}
				float[] array = new float[this.dashArray.Length];
				for (int i = 0; i < this.dashArray.Length; i++)
				{
					if (this.dashArray[i] == 0.0)
					{
						// A zero-length entry becomes one pen width.
						array[i] = 1f;
					}
					else
					{
						array[i] = (float)System.Math.Abs(this.dashArray[i] / (double)dashUnit);
						// Entries tiny relative to the unit are enlarged 100 times. Example: width
						// 10 and dash 0.5 give 0.05; 10 / 0.05 = 200 > 100, so the entry becomes
						// 5.
						if (dashUnit / array[i] > 100f)
						{
							array[i] *= 100f;
						}
					}
				}
				pen.DashPattern = array;
			}
			return pen;
		}

		/// <summary>
		/// The returned brush stays owned by this object and is disposed on the next rebuild, so
		/// callers must not dispose it or hold it across fill changes.
		/// </summary>
		internal System.Drawing.Brush GetFillBrush()
		{
			if (!(this.fillPatternName == ""))
			{
				return null;
			}
			if (this.fillColorChanged || this.fillAlphaChanged)
			{
				if (this.fillBrush != null)
				{
					this.fillBrush.Dispose();
				}
				double alpha = this.fillAlpha;
				if (!this.blendDisabled && this.blendModeName == "/Multiply")
				{
					alpha = 0.0;
				}
				System.Drawing.Color color = this.fillColor.ToDrawingColorWithAlpha(alpha);
				this.fillBrush = new System.Drawing.SolidBrush(color);
				this.fillColorChanged = false;
				this.fillAlphaChanged = false;
			}
			return this.fillBrush;
		}

		/// <summary>
		/// When the component count equals the function count, each component uses its own
		/// function; otherwise every component uses function 0. Example: 3 components with 1
		/// function all go through function 0, while 4 with 4 pair up index by index. Each call
		/// passes a one-element input and keeps the first output. With no functions, the same array
		/// instance is returned.
		/// </summary>
		internal double[] ApplyTransferFunctions(double[] components)
		{
			double[] array = null;
			if (this.transferFunctions.Count > 0)
			{
				array = new double[components.Length];
				for (int i = 0; i < components.Length; i++)
				{
					double[] array2 = new double[1];
					array2[0] = components[i];
					int num = (components.Length == this.transferFunctions.Count) ? i : 0;
					array2 = this.transferFunctions[num].Evaluate(array2);
					array[i] = array2[0];
				}
			}
			else
			{
				array = components;
			}
			return array;
		}

		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IDisposable
		/// reference, such as a using block. Pens from CreateStrokePen are not tracked here.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			if (this.fillBrush != null)
			{
				this.fillBrush.Dispose();
			}
		}
	}
}
