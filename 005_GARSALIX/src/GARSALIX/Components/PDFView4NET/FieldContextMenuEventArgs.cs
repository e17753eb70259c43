/*
 * Gives a context-menu handler the field widget under the cursor and the mouse position. Field and
 * Page are read through the widget each time instead of being stored.
 */
using System;
using GARSALIX.Components.PDFView4NET.Forms;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    public class FieldContextMenuEventArgs : EventArgs
    {
      private PDFFieldWidget fieldWidget;
      private Point mousePosition;

      public PDFFieldWidget FieldWidget
      {
        get
        {
          return this.fieldWidget;
        }
      }

      /// <summary>
      /// This dereferences fieldWidget, so it throws NullReferenceException if the arguments were
      /// built with a null widget.
      /// </summary>
      public PDFField Field
      {
        get
        {
          return this.fieldWidget.Field;
        }
      }

      public PDFPage Page
      {
        get
        {
          return this.fieldWidget.Page;
        }
      }

      public Point MousePosition
      {
        get
        {
          return this.mousePosition;
        }
      }

      internal FieldContextMenuEventArgs(PDFFieldWidget fieldWidget, Point mousePosition)
      {
        this.fieldWidget = fieldWidget;
        this.mousePosition = mousePosition;
      }
    }
}
