/*
 * Holds the settings for stroking a line: color, width, cap, join, and dash style, phase and
 * pattern, with the dash pattern steering the dash style. SetDashPattern with an array sets the
 * style to TokenKind.Seven. With null it resets the style to TokenKind.Zero and the phase to 0, so
 * a style or phase set before it is overwritten.
 */
namespace Drawing
{
	internal sealed class StrokeStyle2
	{
		private GARSALIX.Components.PDFView4NET.Graphics.PDFColor color;

		private double width;

		private AlignMode lineCap;

		private SortOrder lineJoin;

		private TokenKind dashStyle;

		private double dashPhase;

		private double[] dashPattern;

		public GARSALIX.Components.PDFView4NET.Graphics.PDFColor Color
		{
			get
			{
				return this.color;
			}
			set
			{
				this.color = value;
			}
		}

		public double Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
			}
		}

		/// <summary>
		/// SetDashPattern(null) runs last and itself resets style and phase, to the same values the
		/// two calls before it set.
		/// </summary>
		public StrokeStyle2(GARSALIX.Components.PDFView4NET.Graphics.PDFColor color, double width)
		{
			this.Color = color;
			this.Width = width;
			this.SetLineCap(AlignMode.Left);
			this.SetLineJoin(SortOrder.None);
			this.SetDashStyle(TokenKind.Zero);
			this.SetDashPhase(0.0);
			this.SetDashPattern(null);
		}

		/// <summary>
		/// Defaults to a new PDFRgbColor and a width of 1.
		/// </summary>
		public StrokeStyle2()
			: this(new GARSALIX.Components.PDFView4NET.Graphics.PDFRgbColor(), 1.0)
		{
		}

		public AlignMode GetLineCap()
		{
			return this.lineCap;
		}

		public void SetLineCap(AlignMode value)
		{
			this.lineCap = value;
		}

		public SortOrder GetLineJoin()
		{
			return this.lineJoin;
		}

		public void SetLineJoin(SortOrder value)
		{
			this.lineJoin = value;
		}

		public TokenKind GetDashStyle()
		{
			return this.dashStyle;
		}

		public void SetDashStyle(TokenKind value)
		{
			this.dashStyle = value;
		}

		public double GetDashPhase()
		{
			return this.dashPhase;
		}

		public void SetDashPhase(double value)
		{
			this.dashPhase = value;
		}

		public double[] GetDashPattern()
		{
			return this.dashPattern;
		}

		public void SetDashPattern(double[] value)
		{
			this.dashPattern = value;
			if (this.dashPattern != null)
			{
				this.dashStyle = TokenKind.Seven;
				return;
			}
			this.dashStyle = TokenKind.Zero;
			this.dashPhase = 0.0;
		}
	}
}
