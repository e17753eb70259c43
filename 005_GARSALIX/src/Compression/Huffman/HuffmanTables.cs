/*
 * Holds three arrays of 17 slots, indexed 0 to 16, and one of 256 slots, all starting zeroed.
 */
namespace Compression.Huffman
{
   internal class HuffmanTables
   {
       internal int[] Counts = new int[17];
       internal short[] Bases = new short[17];
       internal short[] Limits = new short[17];
       internal int[] Symbols = new int[256];
       
       public HuffmanTables()
       {
           
       }
   }
}
