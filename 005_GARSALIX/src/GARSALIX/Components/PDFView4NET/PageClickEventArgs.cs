using System;
using System.Windows.Forms;
using System.Drawing;
using GARSALIX.Components.PDFView4NET;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Provides data for <b>PageClick</b> events.
    /// </summary>
    public class PageClickEventArgs : EventArgs
    {
        int pageNumber;
        MouseButtons button;
        /// <summary>
        /// Position in page coordinates, while controlPoint holds the same click in control pixels.
        /// </summary>
        PDFPoint pdfPoint;
        Point controlPoint;

        /// <summary>
        /// Both points describe the same click, so callers must pass matching coordinates.
        /// </summary>
        internal PageClickEventArgs(int pageNumber, MouseButtons button, PDFPoint pdfPoint, Point controlPoint)
        {
            this.pageNumber = pageNumber;
            this.button = button;
            this.pdfPoint = pdfPoint;
            this.controlPoint = controlPoint;
        }

        /// <summary>
        /// Gets number of the page where click was happened.
        /// </summary>
        public int PageNumber
        {
            get
            {
                return this.pageNumber;
            }
        }
        /// <summary>
        /// Gets which mouse button was pressed.
        /// </summary>
        public MouseButtons MouseButton
        {
            get
            {
                return this.button;
            }
        }
        /// <summary>
        /// Gets <b>X</b> and <b>Y</b> coordinates of the mouse position inside the PDF page.
        /// </summary>
        public PDFPoint PDFPoint
        {
            get
            {
                return this.pdfPoint;
            }
        }
        /// <summary>
        /// Gets the system coordinates of the mouse position inside the <see cref="PDFView"/> control.
        /// </summary>
        public Point ControlPoint
        {
            get
            {
                return this.controlPoint;
            }
        }
    }
}
