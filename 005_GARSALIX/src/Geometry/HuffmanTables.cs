/*
 * Four fixed-size tables with no logic: three of 17 entries, indexed 0 to 16, and one of 256.
 */
namespace Geometry
{
    internal class HuffmanTables
    {
        internal int[] LengthCounts = new int[0x11];
        internal int[] SymbolMap = new int[0x100];
        internal short[] Limits = new short[0x11];
        internal short[] Bases = new short[0x11];
    }
}
