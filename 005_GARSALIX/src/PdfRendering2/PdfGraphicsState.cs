/*
 * Holds one snapshot of drawing state: transform and clip matrices, stroke and fill color spaces,
 * components, colors and alpha, line and dash style, text parameters, blend mode name, fill
 * pattern and transfer functions. The copy constructor makes an independent snapshot. It copies
 * matrices, component arrays and colors, but shares color spaces, the font and the
 * transfer-function objects. Most setters raise isDirty only when the value actually changes, and
 * only SetIsDirty clears it. CreatePen and CreateFillBrush turn the current values into GDI+
 * objects, and Dispose releases the brush kept from the last CreateFillBrush call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using PdfFonts;
using App.Cmap;
using PdfRendering;
using GARSALIX.Components.PDFView4NET;

namespace PdfRendering2
{
	internal class PdfGraphicsState : IDisposable
	{
		/// <summary>
		/// Set to true by both constructors and by setters on change. Only SetIsDirty(false) clears
		/// it, so a consumer can rebuild derived objects just when something moved.
		/// </summary>
		private bool isDirty;

		/// <summary>
		/// While false, a blend mode name of "/Multiply" makes CreatePen and CreateFillBrush use
		/// fixed alpha values in place of the stored ones.
		/// </summary>
		private bool blendModeSet;

		private int counter;

		private List<PdfFunction> transferFunctions;

		/// <summary>
		/// Added to lineWidth when CreatePen sizes the pen.
		/// </summary>
		private double outlineExtra;

		private double horizontalScale;

		private double verticalScale;

		private GraphicsState savedGraphicsState;

		private PDFMatrix ctmMatrix;

		private PDFMatrix clipMatrix;

		private ColorSpace strokeColorSpace;

		private ColorSpace fillColorSpace;

		private double[] strokeComponents;

		private PdfColor strokeColor;

		/// <summary>
		/// Raised when the fill color really changes and cleared by CreateFillBrush.
		/// </summary>
		private bool fillColorChanged;

		private double[] fillComponents;

		private PdfColor fillColor;

		private double strokeAlpha;

		/// <summary>
		/// Raised when the fill alpha really changes and cleared by CreateFillBrush.
		/// </summary>
		private bool fillAlphaChanged;

		private double fillAlpha;

		private double miterLimit;

		private double lineWidth;

		/// <summary>
		/// Mapped to a GDI+ cap by GetGdiLineCap.
		/// </summary>
		private Orientation lineCapStyle;

		/// <summary>
		/// Mapped to a GDI+ join by GetGdiLineJoin.
		/// </summary>
		private Justification lineJoinStyle;

		private double[] dashArray;

		private double dashPhase;

		private BlendMode renderingIntent;

		private double characterSpacing;

		private double wordSpacing;

		private double textLeading;

		private double textRise;

		private PdfFontInfo font;

		private double fontSize;

		private string fontName;

		private double horizontalScaling;

		private PDFMatrix textLineMatrix;

		private PDFMatrix textMatrix;

		private string blendModeName;

		private string fillPatternName;

		private PDFMatrix patternMatrix;

		/// <summary>
		/// The most recent brush from CreateFillBrush. Dispose releases it.
		/// </summary>
		private Brush fillBrush;

		/// <summary>
		/// Defaults are a one-component DeviceGray space with black for both stroke and fill, full
		/// opacity, width 1, identity matrices, horizontal scaling 100 and the "/Normal" blend
		/// name. The empty pattern name makes CreateFillBrush produce a solid brush. miterLimit is
		/// left at 0. All change flags start raised, so the first consumer treats everything as
		/// new.
		/// </summary>
		internal PdfGraphicsState()
		{
			strokeColorSpace = new NamedColorSpace("/DeviceGray");
			strokeComponents = new double[1];
			strokeColor = new GrayColor(0.0);
			fillColorSpace = new NamedColorSpace("/DeviceGray");
			fillComponents = new double[1];
			fillColor = new GrayColor(0.0);
			fillColorChanged = true;
			strokeAlpha = 1.0;
			fillAlpha = 1.0;
			fillAlphaChanged = true;
			lineWidth = 1.0;
			lineCapStyle = Orientation.Portrait;
			lineJoinStyle = Justification.Start;
			dashPhase = 0.0;
			dashArray = null;
			savedGraphicsState = null;
			renderingIntent = BlendMode.const_0;
			font = null;
			fontSize = 0.0;
			fontName = "";
			horizontalScaling = 100.0;
			ctmMatrix = new PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			clipMatrix = new PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			textMatrix = new PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			textLineMatrix = new PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			characterSpacing = 0.0;
			wordSpacing = 0.0;
			textLeading = 0.0;
			textRise = 0.0;
			blendModeName = "/Normal";
			fillPatternName = "";
			patternMatrix = new PDFMatrix(1.0, 0.0, 0.0, 1.0, 0.0, 0.0);
			outlineExtra = 0.0;
			horizontalScale = 1f;
			verticalScale = 1.0;
			counter = 0;
			transferFunctions = new List<PdfFunction>();
			isDirty = true;
		}

		/// <summary>
		/// The source's stroke color must not be null, because it is cloned without a check. A null
		/// fill color is copied as null. Matrices, component arrays and the dash array are copied,
		/// so changing them in the copy leaves the source alone. Color spaces, the font and the
		/// PdfFunction instances are shared. blendModeSet, savedGraphicsState and fillBrush are not
		/// copied, so the copy starts with blendModeSet false and owns no brush.
		/// </summary>
		internal PdfGraphicsState(PdfGraphicsState other)
		{
			ctmMatrix = new PDFMatrix(other.GetCtmMatrix());
			clipMatrix = new PDFMatrix(other.GetClipMatrix());
			strokeComponents = new double[other.GetStrokeComponents().Length];
			Array.Copy(other.GetStrokeComponents(), strokeComponents, strokeComponents.Length);
			strokeColor = other.GetStrokeColor().Clone();
			fillComponents = new double[other.GetFillComponents().Length];
			Array.Copy(other.GetFillComponents(), fillComponents, fillComponents.Length);
			fillColor = ((other.GetFillColor() != null) ? other.GetFillColor().Clone() : null);
			fillColorChanged = true;
			strokeAlpha = other.GetStrokeAlpha();
			fillAlpha = other.GetFillAlpha();
			fillAlphaChanged = true;
			miterLimit = other.GetMiterLimit();
			lineWidth = other.LineWidth;
			lineCapStyle = other.GetLineCapStyle();
			lineJoinStyle = other.GetLineJoinStyle();
			dashPhase = other.GetDashPhase();
			if (other.GetDashArray() != null)
			{
				dashArray = new double[other.GetDashArray().Length];
				Array.Copy(other.GetDashArray(), 0, dashArray, 0, dashArray.Length);
			}
			strokeColorSpace = other.GetStrokeColorSpace();
			fillColorSpace = other.GetFillColorSpace();
			renderingIntent = other.GetRenderingIntent();
			font = other.GetFont();
			fontSize = other.FontSize;
			fontName = other.GetFontName();
			characterSpacing = other.GetCharacterSpacing();
			wordSpacing = other.GetWordSpacing();
			horizontalScaling = other.GetHorizontalScaling();
			textLeading = other.GetTextLeading();
			textRise = other.GetTextRise();
			textMatrix = new PDFMatrix(other.TextMatrix);
			textLineMatrix = new PDFMatrix(other.GetTextLineMatrix());
			blendModeName = other.GetBlendModeName();
			fillPatternName = other.GetFillPatternName();
			patternMatrix = new PDFMatrix(other.GetPatternMatrix());
			outlineExtra = other.GetOutlineExtra();
			horizontalScale = other.GetHorizontalScale();
			verticalScale = other.GetVerticalScale();
			transferFunctions = new List<PdfFunction>();
			// A new list is built so that adding functions to one state does not affect the other,
			// though the function objects themselves stay shared.
			for (int i = 0; i < other.GetTransferFunctions().Count; i++)
			{
				transferFunctions.Add(other.GetTransferFunctions()[i]);
			}
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal bool GetIsDirty()
		{
			return isDirty;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetIsDirty(bool value)
		{
			isDirty = value;
		}

		/// <summary>
		/// Marks the state dirty even when the value is unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void MarkBlendModeSet(bool value)
		{
			blendModeSet = value;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal List<PdfFunction> GetTransferFunctions()
		{
			return transferFunctions;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetOutlineExtra()
		{
			return outlineExtra;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetHorizontalScale()
		{
			return horizontalScale;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetVerticalScale()
		{
			return verticalScale;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PDFMatrix GetCtmMatrix()
		{
			return ctmMatrix;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PDFMatrix GetClipMatrix()
		{
			return clipMatrix;
		}

		/// <summary>
		/// The matrix is stored by reference and the state is always marked dirty. This setter and
		/// the color-space, component and stroke-color setters skip the equality test the scalar
		/// setters use.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetClipMatrix(PDFMatrix matrix)
		{
			clipMatrix = matrix;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal ColorSpace GetStrokeColorSpace()
		{
			return strokeColorSpace;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeColorSpace(ColorSpace colorSpace)
		{
			strokeColorSpace = colorSpace;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal ColorSpace GetFillColorSpace()
		{
			return fillColorSpace;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFillColorSpace(ColorSpace colorSpace)
		{
			fillColorSpace = colorSpace;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetStrokeComponents()
		{
			return strokeComponents;
		}

		/// <summary>
		/// The array is kept, not copied, so later edits by the caller change this state without
		/// raising isDirty.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeComponents(double[] value)
		{
			strokeComponents = value;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PdfColor GetStrokeColor()
		{
			return strokeColor;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeColor(PdfColor color)
		{
			strokeColor = color;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetFillComponents()
		{
			return fillComponents;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFillComponents(double[] value)
		{
			fillComponents = value;
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PdfColor GetFillColor()
		{
			return fillColor;
		}

		/// <summary>
		/// When the current color is null, a null argument leaves it as it is. Otherwise
		/// replacement depends on PdfColor.Equals, and fillColorChanged is raised only on a real
		/// change. isDirty is set in every case.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFillColor(PdfColor color)
		{
			if (fillColor != null)
			{
				if (!fillColor.Equals(color))
				{
					fillColor = color;
					fillColorChanged = true;
				}
			}
			else if (color != null)
			{
				fillColor = color;
				fillColorChanged = true;
			}
			isDirty = true;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetStrokeAlpha()
		{
			return strokeAlpha;
		}

		/// <summary>
		/// The comparison is exact. Equal values leave the state clean, and NaN always counts as a
		/// change.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeAlpha(double value)
		{
			if (strokeAlpha != value)
			{
				strokeAlpha = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetFillAlpha()
		{
			return fillAlpha;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFillAlpha(double value)
		{
			if (fillAlpha != value)
			{
				fillAlpha = value;
				fillAlphaChanged = true;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetMiterLimit()
		{
			return miterLimit;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetMiterLimit(double value)
		{
			if (miterLimit != value)
			{
				miterLimit = value;
				isDirty = true;
			}
		}

		internal double LineWidth
		{
			get
			{
				return lineWidth;
			}
			set
			{
				if (lineWidth != value)
				{
					lineWidth = value;
					isDirty = true;
				}
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal Orientation GetLineCapStyle()
		{
			return lineCapStyle;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetLineCapStyle(Orientation value)
		{
			if (lineCapStyle != value)
			{
				lineCapStyle = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal Justification GetLineJoinStyle()
		{
			return lineJoinStyle;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetLineJoinStyle(Justification value)
		{
			if (lineJoinStyle != value)
			{
				lineJoinStyle = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetDashArray()
		{
			return dashArray;
		}

		/// <summary>
		/// The test compares references. A new array with the same contents counts as a change,
		/// while editing the current array in place does not.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetDashArray(double[] value)
		{
			if (dashArray != value)
			{
				dashArray = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetDashPhase()
		{
			return dashPhase;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetDashPhase(double value)
		{
			if (dashPhase != value)
			{
				dashPhase = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal BlendMode GetRenderingIntent()
		{
			return renderingIntent;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetRenderingIntent(BlendMode value)
		{
			if (renderingIntent != value)
			{
				renderingIntent = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetCharacterSpacing()
		{
			return characterSpacing;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetCharacterSpacing(double value)
		{
			if (characterSpacing != value)
			{
				characterSpacing = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetWordSpacing()
		{
			return wordSpacing;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetWordSpacing(double value)
		{
			if (wordSpacing != value)
			{
				wordSpacing = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetTextLeading()
		{
			return textLeading;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetTextLeading(double value)
		{
			if (textLeading != value)
			{
				textLeading = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetTextRise()
		{
			return textRise;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetTextRise(double value)
		{
			if (textRise != value)
			{
				textRise = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PdfFontInfo GetFont()
		{
			return font;
		}

		/// <summary>
		/// Reference equality: the same font object set again leaves the state clean.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFont(PdfFontInfo value)
		{
			if (!ReferenceEquals(font, value))
			{
				font = value;
				isDirty = true;
			}
		}

		internal double FontSize
		{
			get
			{
				return fontSize;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFontSize(double value)
		{
			if (fontSize != value)
			{
				fontSize = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal string GetFontName()
		{
			return fontName;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFontName(string value)
		{
			if (fontName != value)
			{
				fontName = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal double GetHorizontalScaling()
		{
			return horizontalScaling;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetHorizontalScaling(double value)
		{
			if (horizontalScaling != value)
			{
				horizontalScaling = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PDFMatrix GetTextLineMatrix()
		{
			return textLineMatrix;
		}

		internal PDFMatrix TextMatrix
		{
			get
			{
				return textMatrix;
			}
		}

		/// <summary>
		/// The new matrix is stored by reference, and the line matrix is reset to a separate copy
		/// of it, so later edits to one do not move the other.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetTextMatrix(PDFMatrix matrix)
		{
			if (!ReferenceEquals(textMatrix, matrix))
			{
				textMatrix = matrix;
				textLineMatrix = new PDFMatrix(textMatrix);
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal string GetBlendModeName()
		{
			return blendModeName;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetBlendModeName(string value)
		{
			if (blendModeName != value)
			{
				blendModeName = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal string GetFillPatternName()
		{
			return fillPatternName;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFillPatternName(string value)
		{
			if (fillPatternName != value)
			{
				fillPatternName = value;
				isDirty = true;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal PDFMatrix GetPatternMatrix()
		{
			return patternMatrix;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetPatternMatrix(PDFMatrix matrix)
		{
			if (!ReferenceEquals(patternMatrix, matrix))
			{
				patternMatrix = matrix;
				isDirty = true;
			}
		}

		/// <summary>
		/// Start maps to Miter, Middle to Round and End to Bevel. Any other value falls back to
		/// Miter.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal LineJoin GetGdiLineJoin()
		{
			LineJoin lineJoin = LineJoin.Miter;
			switch (lineJoinStyle)
			{
			case Justification.Start:
				lineJoin = LineJoin.Miter;
				break;
			case Justification.Middle:
				lineJoin = LineJoin.Round;
				break;
			case Justification.End:
				lineJoin = LineJoin.Bevel;
				break;
			}
			return lineJoin;
		}

		/// <summary>
		/// Portrait maps to Flat, Landscape to Round and Auto to Square. Any other value falls back
		/// to Flat.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal LineCap GetGdiLineCap()
		{
			LineCap lineCap = LineCap.Flat;
			switch (lineCapStyle)
			{
			case Orientation.Portrait:
				lineCap = LineCap.Flat;
				break;
			case Orientation.Landscape:
				lineCap = LineCap.Round;
				break;
			case Orientation.Auto:
				lineCap = LineCap.Square;
				break;
			}
			return lineCap;
		}

		/// <summary>
		/// Returns a new Pen on each call and does not keep it, so the caller must dispose it. With
		/// the "/Multiply" name and blendModeSet false, the stroke alpha becomes 0.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal Pen CreatePen()
		{
			double num = strokeAlpha;
			if (!blendModeSet && blendModeName == "/Multiply")
			{
				num = 0.0;
			}
			Color color = strokeColor.ToGdiColor((float)num);
			// The outline extra widens the stroke beyond the stored line width.
			Pen pen = new Pen(color, (float)(lineWidth + outlineExtra));
			pen.LineJoin = GetGdiLineJoin();
			pen.StartCap = GetGdiLineCap();
			pen.EndCap = GetGdiLineCap();
			// GDI+ measures dash lengths and offset in multiples of the pen width, so the stored
			// values are divided by the width. For example, width 2 with dashes [6, 0] gives [3,
			// 1], since a zero entry becomes 1. Negative entries become their absolute value.
			if (dashArray != null && dashArray.Length > 0)
			{
				if (dashPhase > 0.0 && pen.Width > 0f)
				{
					pen.DashOffset = (float)dashPhase / pen.Width;
				}
				float[] array = new float[dashArray.Length];
				for (int i = 0; i < dashArray.Length; i++)
				{
					if (dashArray[i] == 0.0)
					{
						array[i] = 1f;
						continue;
					}
					// A zero-width pen keeps the raw lengths, because dividing by zero is not
					// possible.
					if (pen.Width != 0f)
					{
						array[i] = (float)Math.Abs(dashArray[i] / (double)pen.Width);
					}
					else
					{
						array[i] = (float)Math.Abs(dashArray[i]);
					}
					// Very short entries are enlarged. With width 2 and a dash of 0.01, the entry
					// is 0.005, and 2 / 0.005 = 400 > 100, so it becomes 0.5.
					if (pen.Width / array[i] > 100f)
					{
						array[i] *= 100f;
					}
				}
				pen.DashPattern = array;
			}
			return pen;
		}

		/// <summary>
		/// Returns null when a fill pattern name is set, and the caller has to paint the pattern
		/// some other way. Otherwise it builds a solid brush from the fill color. The alpha becomes
		/// 0.5 under the "/Multiply" override. The brush is kept in fillBrush, and the fill change
		/// flags are cleared.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal Brush CreateFillBrush()
		{
			if (fillPatternName == "")
			{
				double num = fillAlpha;
				if (!blendModeSet && blendModeName == "/Multiply")
				{
					num = 0.5;
				}
				Color color = fillColor.ToGdiColor((float)num);
				fillBrush = new SolidBrush(color);
				fillColorChanged = false;
				fillAlphaChanged = false;
				return fillBrush;
			}
			return null;
		}

		/// <summary>
		/// With no transfer functions the same array comes back uncopied. Otherwise each component
		/// is passed alone to a function, and the first output value is kept. Component i uses
		/// function i only when the counts match exactly. Otherwise every component uses function
		/// 0: three components with three functions pair up, but with one or two functions all
		/// three use the first.
		/// </summary>
		internal double[] ApplyTransferFunctions(double[] components)
		{
			double[] array = null;
			if (transferFunctions.Count > 0)
			{
				array = new double[components.Length];
				for (int i = 0; i < components.Length; i++)
				{
					double[] array2 = new double[1] { components[i] };
					int num = ((components.Length == transferFunctions.Count) ? i : 0);
					array2 = transferFunctions[num].Evaluate(array2);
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
		/// Releases only the brush from the last CreateFillBrush call. Pens from CreatePen are the
		/// caller's to dispose.
		/// </summary>
		public void Dispose()
		{
			if (fillBrush != null)
			{
				fillBrush.Dispose();
			}
		}
	}
}
