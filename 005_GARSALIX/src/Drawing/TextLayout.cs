/*
 * Positions single strings and splits text into lines for drawing with a PDFFontBase.
 * PositionString measures the text and hands its width to OffsetAndRotate. OffsetAndRotate turns
 * alignment flags into offsets, and RotateAroundOrigin applies them before rotating through
 * ContentWriter.RotatePoint. WrapText cuts text into lines with the font's GetFittedTextLength,
 * and ResolveColorSource reports which of a pen and a brush carry a color.
 */
using Forms;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using System;
using System.Collections.Generic;
using System.Text;

namespace Drawing
{
	internal class TextLayout
	{
		private const MarkerKind AlignTop = (MarkerKind)1;

		private const MarkerKind AlignMiddle = (MarkerKind)2;

		private const MarkerKind AlignBottom = (MarkerKind)4;

		private const MarkerKind AlignLeft = (MarkerKind)8;

		private const MarkerKind AlignCenter = (MarkerKind)16;

		private const MarkerKind AlignRight = (MarkerKind)32;

		/// <summary>
		/// Returns 2 when pen and brush both have a color, 1 for the pen only, 0 for the brush only
		/// and 3 when neither does. A null style counts as having no color.
		/// </summary>
		internal static int ResolveColorSource(StrokeStyle2 pen, StrokeStyle brush)
		{
			int result = 3;
			if (pen != null && pen.Color != null && brush != null && brush.Color != null)
			{
				result = 2;
			}
			else
			{
				if (pen != null && pen.Color != null)
				{
					result = 1;
				}
				else
				{
					if (brush != null && brush.Color != null)
					{
						result = 0;
					}
				}
			}
			return result;
		}

		internal static void PositionString(string text, PDFFontBase font, MarkerKind alignment, ref double x, ref double y, double angle)
		{
			double textWidth = font.MeasureString(text);
			TextLayout.OffsetAndRotate(textWidth, font, alignment, ref x, ref y, angle);
		}

		/// <summary>
		/// The flags are tested in order and later ones win: Bottom beats Middle beats Top, and
		/// Right beats Center beats Left. For example, Center|Bottom (20) with a text width of 100
		/// gives offsetX 50 and offsetY 0, so the anchor moves 50 to the left of x. With no flags
		/// set, both offsets stay 0.
		/// </summary>
		internal static void OffsetAndRotate(double textWidth, PDFFontBase font, MarkerKind alignment, ref double x, ref double y, double angle)
		{
			double offsetX = 0.0;
			double offsetY = 0.0;
			if ((alignment & AlignTop) == AlignTop)
			{
				offsetY = font.vmethod_0();
			}
			if ((alignment & AlignMiddle) == AlignMiddle)
			{
				offsetY = font.vmethod_0() / 2.0;
			}
			if ((alignment & AlignBottom) == AlignBottom)
			{
				offsetY = 0.0;
			}
			if ((alignment & AlignLeft) == AlignLeft)
			{
				offsetX = 0.0;
			}
			if ((alignment & AlignCenter) == AlignCenter)
			{
				offsetX = textWidth / 2.0;
			}
			if ((alignment & AlignRight) == AlignRight)
			{
				offsetX = textWidth;
			}
			TextLayout.RotateAroundOrigin(ref x, ref y, offsetX, offsetY, angle);
		}

		/// <summary>
		/// Subtracts offsetX from x and adds offsetY to y. It then passes the original point, the
		/// shifted one and the angle to ContentWriter.RotatePoint, which writes the result back
		/// into x and y.
		/// </summary>
		internal static void RotateAroundOrigin(ref double x, ref double y, double offsetX, double offsetY, double angle)
		{
			double newX = x - offsetX;
			double newY = y + offsetY;
			ContentWriter.RotatePoint(x, y, newX, newY, angle, out x, out y);
		}

		/// <summary>
		/// Tabs become four spaces and every line break becomes a lone \r, so \r is the only
		/// paragraph marker the loop checks. The first line of each paragraph is fitted into width
		/// minus the format's padding, and later lines into the full width, each with 0.01 of
		/// slack. A negative fitted length is used as its absolute value. A zero length stops
		/// wrapping with whatever lines were found so far.
		/// </summary>
		internal static List<string> WrapText(string text, PDFFontBase font, double width, TextFormat format)
		{
			List<string> lines = new List<string>();
			int length = 0;
			bool paragraphStart = true;
			StringBuilder builder = new StringBuilder(text);
			builder.Replace("\t", "    ");
			builder.Replace("\r\n", "\r");
			builder.Replace("\n", "\r");
			string remaining = builder.ToString();
			while (true)
			{
				double lineWidth = paragraphStart ? (width - format.GetPadding()) : width;
				length = font.GetFittedTextLength(remaining, lineWidth + 0.01f);
				if (length == 0)
				{
					break;
				}
				paragraphStart = false;
				if (length < 0)
				{
					length = -length;
				}
				string line = remaining.Substring(0, length);
				lines.Add(line);
				// A line ending in \r closed a paragraph, so the next line gets the padded width
				// again.
				if (line[line.Length - 1] == '\r')
				{
					paragraphStart = true;
				}
				if (length == remaining.Length)
				{
					break;
				}
				remaining = remaining.Substring(length);
			}
			return lines;
		}
	}
}
