/*
 * Plain record of four unsigned 32-bit fields: tag, offset, length and checksum.
 */
namespace App.Security
{
	internal class TableDirectoryEntry
	{
		public uint Tag;

		public uint Offset;

		public uint Length;

		public uint Checksum;
	}
}
