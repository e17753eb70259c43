/*
 * Carries a bookmark click to handlers: which bookmark was clicked, which mouse button was used,
 * and the Location of the click. All three are set once by the internal constructor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    public class BookmarkClickEventArgs : EventArgs
    {
      private PDFBookmark bookmark;
      private MouseButtons mouseButton;
      /// <summary>
      /// Point is a struct, so Location returns a copy, and changing that returned value does not
      /// alter this field.
      /// </summary>
      private Point location;

      public PDFBookmark Bookmark
      {
        get
        {
          return this.bookmark;
        }
      }

      public MouseButtons MouseButton
      {
        get
        {
          return this.mouseButton;
        }
      }

      public Point Location
      {
        get
        {
          return this.location;
        }
      }

      internal BookmarkClickEventArgs(PDFBookmark bookmark, MouseButtons mouseButton, Point location)
      {
        this.bookmark = bookmark;
        this.mouseButton = mouseButton;
        this.location = location;
      }
    }
}
