/*
 * Holds a color for stroking or filling, exposed read-only through the virtual Color; the
 * parameterless constructor gives RGB white (255, 255, 255).
 */
namespace Drawing
{
	using GARSALIX.Components.PDFView4NET.Graphics;

	internal class StrokeStyle
	{
		protected PDFColor color;

		public StrokeStyle()
			: this(new PDFRgbColor(byte.MaxValue, byte.MaxValue, byte.MaxValue))
		{
		}

		public StrokeStyle(PDFColor color)
		{
			this.color = color;
		}

		public virtual PDFColor Color
		{
			get
			{
				return this.color;
			}
		}
	}
}
