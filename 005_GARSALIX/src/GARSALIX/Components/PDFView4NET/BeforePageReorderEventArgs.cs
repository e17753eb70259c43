/*
 * Describes a pending page reorder: the int array of pages to move, the InsertPosition where they
 * should go, and a Cancel flag that handlers can set. Only Cancel is writable.
 */
using System;

namespace GARSALIX.Components.PDFView4NET
{
    public class BeforePageReorderEventArgs : EventArgs
    {
      private int[] pages;
      private int insertPosition;
      private bool cancel;

      public int[] Pages
      {
        get
        {
          return this.pages;
        }
      }

      public int InsertPosition
      {
        get
        {
          return this.insertPosition;
        }
      }

      public bool Cancel
      {
        get
        {
          return this.cancel;
        }
        set
        {
          this.cancel = value;
        }
      }

      internal BeforePageReorderEventArgs(int[] pages, int insertPosition)
      {
        // The array is kept by reference, so a handler that edits its elements changes the
        // creator's array too.
        this.pages = pages;
        this.insertPosition = insertPosition;
        this.cancel = false;
      }
    }
}
