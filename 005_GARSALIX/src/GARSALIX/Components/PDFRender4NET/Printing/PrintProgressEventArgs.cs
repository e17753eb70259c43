/*
 * Event data for print progress. The constructor stores a page number, the current page position
 * and the page total, and sets Cancel to false. Handlers may set Cancel, while the three counts
 * have internal setters, so only this assembly can change them.
 */
using System;
namespace GARSALIX.Components.PDFRender4NET.Printing
{
	public class PrintProgressEventArgs : EventArgs
	{
		private bool bool_0;
		private int int_0;
		private int int_1;
		private int int_2;
		public PrintProgressEventArgs(int pageNumber, int currentPage, int printPageCount)
		{
			int_0 = pageNumber;
			int_1 = currentPage;
			int_2 = printPageCount;
			bool_0 = false;
		}

		public bool Cancel
		{
			get
			{
				return bool_0;
			}
			set
			{
				bool_0 = value;
			}
		}
		public int PageNumber
		{
			get
			{
                return int_0;
            }
            internal set
            {
				int_0 = value;
			}
		}
		public int CurrentPage
		{
			get
			{
                return int_1;
            }
            internal set
            {
				int_1 = value;
			}
		}
		public int PrintPageCount
		{
			get
			{
                return int_2;
            }
            internal set
            {
				int_2 = value;
			}
		}
	}
}
