using System;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Provides data for <b>PageRenderingError</b> event.
    /// </summary>
    public class PageRenderingErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Read back by the viewer after the event is raised to decide whether to stop rendering.
        /// </summary>
        bool cancel;
        int pageNumber;
        string errorMessage;
        PDFPageRenderingError pageRenderingError;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageRenderingError"></param>
        /// <param name="errorMessage"></param>
        public PageRenderingErrorEventArgs(int pageNumber, PDFPageRenderingError pageRenderingError, string errorMessage)
        {
            this.pageNumber = pageNumber;
            this.pageRenderingError = pageRenderingError;
            // Rendering continues by default, and only a handler that sets Cancel stops it.
            this.cancel = false;
            this.errorMessage = errorMessage;
        }
        /// <summary>
        /// Gets or sets whether to exit rendering process. If true, rendering process is stopped immidiately. 
        /// </summary>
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
        /// <summary>
        /// Gets number of the page that had caused an error.
        /// </summary>
        public int PageNumber
        {
            get
            {
                return this.pageNumber;
            }
            // Internal setter, so the viewer can reuse one instance for several pages.
            internal set
            {
                this.pageNumber = value;
            }
        }
        /// <summary>
        /// Gets error message which could need to be shown to the end-user.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
        }
        /// <summary>
        /// Gets error code of the rendering error. ErrorMessage and PaheRenderingError describe the same error details.
        /// ErrorMessage is to be shown to the end-user, PageRenderingError is a numeric code of the error
        /// and could be used for internal logics.
        /// </summary>
        public PDFPageRenderingError PageRenderingError
        {
            get
            {
                return this.pageRenderingError;
            }
        }
    }
}
