/*
 * Plain holder for two sizes, two indices, flags and a string array.
 */
using System;

namespace App.Names
{
	internal class FontNameInfo
	{
		public double Width;

		public double Height;

		public int FamilyIndex;

		public int StyleIndex;

		public uint Flags;

		public string[] Names;
	}
}
