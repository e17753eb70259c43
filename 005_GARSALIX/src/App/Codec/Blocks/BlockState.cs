/*
 * Plain mutable fields grouping block counters and arrays; every value starts at zero or false.
 */
namespace App.Codec.Blocks
{
    internal class BlockState
    {
        internal int Position = 0;
        /// <summary>
        /// These three arrays each have a fixed four slots.
        /// </summary>
        internal bool[] UsedFlags = new bool[0x4];
        internal int[] CodeCounts = new int[0x4];
        internal int[] CodeOffsets = new int[0x4];
        internal int Remaining = 0;
        internal int Capacity = 0;
        internal int Limit = 0;
        internal int Cursor = 0;
    }
}
