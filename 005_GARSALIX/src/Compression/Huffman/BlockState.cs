/*
 * Holds five integer fields and three parallel four-slot arrays, all starting zeroed or false,
 * with no logic of its own.
 */
namespace Compression.Huffman
{
   using System;
   
   internal class BlockState
   {
       internal int Flags;
       internal int Index;
       internal int Limit;
       internal int Offset;
       internal int Length;
       internal bool[] Used = new bool[4];
       internal int[] Starts = new int[4];
       internal int[] Ends = new int[4];
       
       public BlockState()
       {
           
       }
   }
}
