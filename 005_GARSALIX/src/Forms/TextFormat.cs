/*
 * Holds paragraph settings for laid-out text. Only the padding is readable here; it starts at 0,
 * and WrapText subtracts it from the first line of each paragraph.
 */
using Drawing;

namespace Forms
{
	internal class TextFormat
	{
		protected double spacing;

		private BookmarkLevel level;

		private double indent;

		private MarkerKind alignment;

		private double padding;

		private bool wordWrap;

		[System.Runtime.CompilerServices.SpecialName]
		public double GetPadding()
		{
			return this.padding;
		}

		public TextFormat()
		{
			this.level = BookmarkLevel.Section;
			this.indent = 0.0;
			this.spacing = 0.0;
			this.alignment = MarkerKind.Dot;
			this.wordWrap = false;
		}
	}
}
