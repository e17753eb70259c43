/*
 * Carries the failing page number, error kind and message to a page-rendering error handler.
 * Cancel starts false, and the handler can set it to request cancellation.
 */
using System;
using GARSALIX.Components.PDFRender4NET.Exceptions;

namespace GARSALIX.Components.PDFRender4NET
{
	public class PageRenderingErrorEventArgs : EventArgs
	{
		private bool cancel;

		private int pageNumber;

		private PDFPageRenderingError pageRenderingError;

		private string errorMessage;

		public PageRenderingErrorEventArgs(int pageNumber, PDFPageRenderingError pageRenderingError, string errorMessage)
		{
			this.pageNumber = pageNumber;
			this.pageRenderingError = pageRenderingError;
			this.cancel = false;
			this.errorMessage = errorMessage;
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

		public int PageNumber
		{
			get
			{
				return this.pageNumber;
			}
			// Only this assembly can renumber the page after construction.
			internal set
			{
				this.pageNumber = value;
			}
		}

		public PDFPageRenderingError PageRenderingError
		{
			get
			{
				return this.pageRenderingError;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}
		}
	}
}
