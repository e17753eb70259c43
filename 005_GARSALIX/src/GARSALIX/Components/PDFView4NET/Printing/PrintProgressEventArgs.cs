using System;

namespace GARSALIX.Components.PDFView4NET.Printing
{
	/// <summary>
	/// Provides data for the print progress events.
	/// </summary>
	public class PrintProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Starts false; an event handler sets it to ask the printing loop to stop.
		/// </summary>
		private bool _cancel;
		 
		/// <summary>
		/// The page number refers to the document page, while the current page counts printed
		/// output pages; with several pages per sheet the two differ.
		/// </summary>
		private int _pageNumber;
		private int _currentPage;
		private int _printPageCount;

		/// <summary>
		/// Initializes a new instance of the <see cref="PrintProgressEventArgs"/> class.
		/// </summary>
		/// <param name="pageNumber">The real page number</param>
		/// <param name="currentPage">The current printed page</param>
		/// <param name="printPageCount">The total number of the pages printed</param>
		public PrintProgressEventArgs(int pageNumber, int currentPage, int printPageCount)
		{
			this._pageNumber = pageNumber;
			this._currentPage = currentPage;
			this._printPageCount = printPageCount;
			this._cancel = false;
		}

		/// <summary>
		/// Gets or sets a value indicating whether to cancel printing.
		/// </summary>
		public bool Cancel
		{
			get { return _cancel; }
			set { _cancel = value; }
		}

		/// <summary>
		/// Gets the real page number to be printed.
		/// </summary>
		public int PageNumber
		{
			get { return _pageNumber; }
			// Setters are internal so the printing code can reuse one instance across pages while
			// handlers only read the values.
			internal set { _pageNumber = value; }
		}

		/// <summary>
		/// Gets the current printed page.
		/// </summary>
		public int CurrentPage
		{
			get { return _currentPage; }
			internal set { _currentPage = value; }
		}

		/// <summary>
		/// Gets the number of pages to be printed (can differ from real page count because of for example layout in case of printing more pdf pages per paper).
		/// </summary>
		public int PrintPageCount
		{
			get { return _printPageCount; }
			internal set { _printPageCount = value; }
		}
	}
}
