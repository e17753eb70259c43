/*
 * Plain record of eleven public integer Max fields covering points, contours, zones, storage,
 * definitions, stack and instruction size, with no logic or checks.
 */
namespace PdfRendering
{
	internal class FontProfile
	{
		public int MaxPoints;

		public int MaxContours;

		public int MaxCompositePoints;

		public int MaxCompositeContours;

		public int MaxZones;

		public int MaxTwilightPoints;

		public int MaxStorage;

		public int MaxFunctionDefs;

		public int MaxInstructionDefs;

		public int MaxStackElements;

		public int MaxSizeOfInstructions;
	}
}
