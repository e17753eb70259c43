/*
 * General event arguments that wrap a single bookmark, fixed at construction and exposed through a
 * read-only property.
 */
using System;

namespace GARSALIX.Components.PDFView4NET
{
    public class BookmarkEventArgs : EventArgs
    {
      private PDFBookmark bookmark;

      public PDFBookmark Bookmark
      {
        get
        {
          return this.bookmark;
        }
      }

      internal BookmarkEventArgs(PDFBookmark bookmark)
      {
        this.bookmark = bookmark;
      }
    }
}
