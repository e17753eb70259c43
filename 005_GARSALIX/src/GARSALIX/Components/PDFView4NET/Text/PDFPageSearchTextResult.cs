/*
 * Pairs a page number with the search hits found on that page, and wraps a list of such pairs in a
 * read-only collection so callers can go through per-page results without changing them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GARSALIX.Components.PDFView4NET.Text
{
    public class PDFPageSearchTextResult
    {
        private int pageNumber;
        private PDFSearchTextResultCollection searchTextResults;

        internal PDFPageSearchTextResult(int pageNumber, PDFSearchTextResultCollection searchTextResults)
        {
            this.pageNumber = pageNumber;
            this.searchTextResults = searchTextResults;
        }

        public int PageNumber
        {
            get { return pageNumber; }
        }

        public PDFSearchTextResultCollection SearchTextResults
        {
            get { return searchTextResults; }
        }
    }

    public class PDFPageSearchTextResultCollection : ReadOnlyCollection<PDFPageSearchTextResult>
    {
        /// <summary>
        /// The collection wraps the given list rather than copying it, so later changes to that
        /// list show through.
        /// </summary>
        internal PDFPageSearchTextResultCollection(IList<PDFPageSearchTextResult> list)
            : base(list)
        {
        }
    }
}
