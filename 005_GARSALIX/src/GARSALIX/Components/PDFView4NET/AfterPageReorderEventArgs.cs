/*
 * Hands handlers the int array of pages involved in a finished reorder; the array is kept by
 * reference, so element edits are shared with the creator.
 */
using System;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterPageReorderEventArgs : EventArgs
    {
      private int[] pages;

      public int[] Pages
      {
        get
        {
          return this.pages;
        }
      }

      internal AfterPageReorderEventArgs(int[] pages)
      {
        this.pages = pages;
      }
    }
}
