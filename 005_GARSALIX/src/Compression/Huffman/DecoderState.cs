/*
 * Groups five integer fields, all starting at zero, with no methods acting on them.
 */
namespace Compression.Huffman
{
   internal class DecoderState
   {
       internal int Low;
       internal int High;
       internal int Mid;
       internal int Step;
       internal int Total;
       
       public DecoderState()
       {
           
       }
   }
}
