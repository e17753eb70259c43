/*
 * Reports a click on a form field's widget, together with the mouse button and the mouse position.
 * Field and Page are not stored; each read goes through the widget, so they show whatever the
 * widget returns at that moment.
 */
using System;
using GARSALIX.Components.PDFView4NET.Forms;
using System.Windows.Forms;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    public class FieldClickEventArgs : EventArgs
    {
      private PDFFieldWidget fieldWidget;
      private MouseButtons mouseButton;
      private Point mousePosition;

      public PDFFieldWidget FieldWidget
      {
        get
        {
          return this.fieldWidget;
        }
      }

      /// <summary>
      /// This is derived from the widget on every read, so if the constructor was given a null
      /// widget, reading it throws NullReferenceException.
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

      public MouseButtons MouseButton
      {
        get
        {
          return this.mouseButton;
        }
      }

      public Point MousePosition
      {
        get
        {
          return this.mousePosition;
        }
      }

      internal FieldClickEventArgs(PDFFieldWidget fieldWidget, MouseButtons mouseButton, Point mousePosition)
      {
        this.fieldWidget = fieldWidget;
        this.mouseButton = mouseButton;
        this.mousePosition = mousePosition;
      }
    }
}
