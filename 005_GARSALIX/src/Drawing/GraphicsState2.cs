/*
 * Caches the graphics state last written to a content stream, so stroke and fill settings are
 * emitted only when they change. ApplyStroke and ApplyFill resolve the colour's colour space
 * through the container and compare each requested property with the cached one. When a property
 * differs, they store the new value and write its operator through ContentWriter. The cache is
 * only correct while it matches what the stream has actually received, so any state operators
 * written by other means must be reflected here.
 */
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Graphics;
using System;
using System.IO;
namespace Drawing
{
	internal class GraphicsState2
	{
		private PDFXAxisDirection xAxisDirection;
		private PDFYAxisDirection yAxisDirection;
		private double scaleX;
		private double scaleY;
		private PDFColor strokeColor;
		private PDFColor fillColor;
		private double lineWidth;
		private SortOrder lineCap;
		private AlignMode lineJoin;
		private TokenKind dashStyle;
		private double dashPhase;
		private double[] dashArray;
		/// <summary>
		/// These starting values are what the first ApplyStroke or ApplyFill compares against, so a
		/// request equal to them writes nothing.
		/// </summary>
		internal GraphicsState2()
		{
			this.strokeColor = new PDFGrayColor();
			this.fillColor = new PDFGrayColor();
			this.lineWidth = 1.0;
			this.lineCap = SortOrder.None;
			this.lineJoin = AlignMode.Left;
			this.dashPhase = 0.0;
			this.dashArray = null;
			this.xAxisDirection = PDFXAxisDirection.LeftToRight;
			this.yAxisDirection = PDFYAxisDirection.TopToBottom;
			this.scaleY = 1.0;
			this.scaleX = 1.0;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal PDFColor GetStrokeColor()
		{
			return this.strokeColor;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetStrokeColor(PDFColor value)
		{
			this.strokeColor = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal PDFColor GetFillColor()
		{
			return this.fillColor;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetFillColor(PDFColor value)
		{
			this.fillColor = value;
		}
		internal double LineWidth
		{
			get
			{
				return this.lineWidth;
			}
			set
			{
				this.lineWidth = value;
			}
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal SortOrder GetLineCap()
		{
			return this.lineCap;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetLineCap(SortOrder value)
		{
			this.lineCap = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal AlignMode GetLineJoin()
		{
			return this.lineJoin;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetLineJoin(AlignMode value)
		{
			this.lineJoin = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal TokenKind GetDashStyle()
		{
			return this.dashStyle;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetDashStyle(TokenKind value)
		{
			this.dashStyle = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal double GetDashPhase()
		{
			return this.dashPhase;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetDashPhase(double value)
		{
			this.dashPhase = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetDashArray()
		{
			return this.dashArray;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetDashArray(double[] value)
		{
			this.dashArray = value;
		}
		/// <summary>
		/// Returns without writing when the stroke or its colour is null. The colour space is
		/// resolved first because its cos object and Name must be set before WriteStrokeColorSpace
		/// writes that Name.
		/// </summary>
		internal void ApplyStroke(MemoryStream stream, StrokeStyle2 stroke, PDFGraphicsContainer container)
		{
			if (stroke == null || stroke.Color == null)
			{
				return;
			}
			string colorSpaceName = null;
			// ResolveColorSpace returns the object and, through colorSpaceName, the name to use;
			// the Name is overwritten only when a name comes back.
			stroke.Color.GetColorSpace().SetCosObject(container.ResolveColorSpace(stroke.Color.GetColorSpace(), out colorSpaceName));
			if (colorSpaceName != null)
			{
				stroke.Color.GetColorSpace().Name = colorSpaceName;
			}
			// The colour-space operator is written only when the space differs from the cached
			// colour's space. The colour is cloned so that later changes to the caller's object
			// leave the cache unchanged.
			if (!stroke.Color.Equals(this.GetStrokeColor()))
			{
				if (!stroke.Color.GetColorSpace().Equals(this.GetStrokeColor().GetColorSpace()))
				{
					ContentWriter.WriteStrokeColorSpace(stream, stroke.Color);
				}
				this.SetStrokeColor((PDFColor)stroke.Color.Clone());
				ContentWriter.WriteStrokeColor(stream, this.GetStrokeColor());
			}
			// Each block below compares one stroke property with the cached value and, only when
			// they differ, updates the cache and writes the operator.
			if (stroke.Width != this.LineWidth)
			{
				this.LineWidth = stroke.Width;
				ContentWriter.WriteLineWidth(stream, this.LineWidth);
			}
			if (stroke.GetLineJoin() != this.GetLineCap())
			{
				this.SetLineCap(stroke.GetLineJoin());
				ContentWriter.WriteLineCap(stream, this.GetLineCap());
			}
			if (stroke.GetLineCap() != this.GetLineJoin())
			{
				this.SetLineJoin(stroke.GetLineCap());
				ContentWriter.WriteLineJoin(stream, this.GetLineJoin());
			}
			// Maps the dash style to a fixed pattern with phase 0: Zero gives an empty array
			// (solid), One [3], Two [1], Three [3 3 1 3], Four [3 3 1 3 1 3]. Any other value
			// leaves pattern null, which WriteDashPattern also writes as solid.
			if (stroke.GetDashStyle() != this.GetDashStyle())
			{
				this.SetDashStyle(stroke.GetDashStyle());
				double[] pattern = null;
				switch (this.GetDashStyle())
				{
					case TokenKind.Zero:
						pattern = new double[0];
						break;
					case TokenKind.One:
						pattern = new double[]
						{
							3.0
						};
						break;
					case TokenKind.Two:
						pattern = new double[]
						{
							1.0
						};
						break;
					case TokenKind.Three:
						pattern = new double[]
						{
							3.0,
							3.0,
							1.0,
							3.0
						};
						break;
					case TokenKind.Four:
						pattern = new double[]
						{
							3.0,
							3.0,
							1.0,
							3.0,
							1.0,
							3.0
						};
						break;
				}
				ContentWriter.WriteDashPattern(stream, pattern, 0.0);
			}
			// The explicit pattern and phase are checked here, and the arrays are compared by
			// reference, not by contents. If both this block and the style block run, two dash
			// operators are written and the later one takes effect.
			if (stroke.GetDashPhase() != this.GetDashPhase() || stroke.GetDashPattern() != this.GetDashArray())
			{
				this.SetDashPhase(stroke.GetDashPhase());
				// Stores a clone so later edits to the caller's array can't change the cached
				// pattern; a null pattern stays null.
				this.SetDashArray((stroke.GetDashPattern() != null) ? ((double[])stroke.GetDashPattern().Clone()) : null);
				ContentWriter.WriteDashPattern(stream, this.GetDashArray(), this.GetDashPhase());
			}
		}
		/// <summary>
		/// Fill counterpart of ApplyStroke, covering colour only. It returns without writing when
		/// the fill or its colour is null, and resolves the colour space before any comparison for
		/// the same reason.
		/// </summary>
		internal void ApplyFill(MemoryStream stream, StrokeStyle fill, PDFGraphicsContainer container)
		{
			if (fill == null || fill.Color == null)
			{
				return;
			}
			string colorSpaceName = null;
			fill.Color.GetColorSpace().SetCosObject(container.ResolveColorSpace(fill.Color.GetColorSpace(), out colorSpaceName));
			if (colorSpaceName != null)
			{
				fill.Color.GetColorSpace().Name = colorSpaceName;
			}
			if (!fill.Color.Equals(this.GetFillColor()))
			{
				if (!fill.Color.GetColorSpace().Equals(this.GetFillColor().GetColorSpace().Type))
				{
					ContentWriter.WriteFillColorSpace(stream, fill.Color);
				}
				this.SetFillColor((PDFColor)fill.Color.Clone());
				ContentWriter.WriteFillColor(stream, this.GetFillColor());
			}
		}
	}
}
