using System;
using System.Windows.Forms;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Provides data for <b>PageContextMenu</b> event.
    /// </summary>
    public class PageContextMenuEventArgs : EventArgs
    {
        /// <summary>
        /// Number of the page the context menu was requested for.
        /// </summary>
        int pageNumber;
        Point mousePosition;

        /// <summary>
        /// The position is stored as given, with no conversion between screen and control
        /// coordinates.
        /// </summary>
        internal PageContextMenuEventArgs(int pageNumber, Point mousePosition)
        {
            this.pageNumber = pageNumber;
            this.mousePosition = mousePosition;
        }

        /// <summary>
        /// Gets number of the page for which context menu is requested.
        /// </summary>
        public int PageNumber
        {
            get
            {
                return this.pageNumber;
            }
        }
        /// <summary>
        /// Gets mouse pointer position.
        /// </summary>
        public Point MousePosition
        {
            get
            {
                return this.mousePosition;
            }
        }
    }
}
