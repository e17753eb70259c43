/*
 * Plain two-field holder with no logic; other code sets and reads Seconds and Ticks.
 */
using App.Cmap;
using Geometry;
using App.Transforms;
using App.Names;
using System.Drawing.Drawing2D;

namespace App.FontFormat
{
	internal class OffsetValue
	{
		public double Seconds;

		public uint Ticks;
	}
}
