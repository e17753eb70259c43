/*
 * Pairs a GDI+ path with its drawing style under an operator kind, which MapRenderer uses to pick
 * stroke, fill, clip or text handling.
 */
using System.Drawing.Drawing2D;
using App.Cmap;
using App.GlyphData;

namespace App.Transforms
{
	internal class PathCommand : OperatorParser
	{
		private GraphicsPath path;

		private GraphicsStyle style;

		internal PathCommand()
		{
		}

		internal PathCommand(CommandKind kind, GraphicsPath commandPath, GraphicsStyle commandStyle)
		{
			Operator = kind;
			path = commandPath;
			style = commandStyle;
		}

		internal GraphicsPath GetPath()
		{
			return path;
		}

		internal GraphicsStyle GetFeature()
		{
			return style;
		}

		/// <summary>
		/// Disposes the path only, not the style.
		/// </summary>
		protected override void OnDispose()
		{
			if (path != null)
			{
				path.Dispose();
			}
		}
	}
}
