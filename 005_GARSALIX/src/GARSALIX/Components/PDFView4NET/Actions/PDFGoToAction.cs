/*
 * Models a go-to action that moves the page view within the current document. The constructor
 * reads /D either as an explicit destination array, kept as a PDFPageDestination, or as a name
 * string kept in DestinationName. When run, ExecuteAction reads /D afresh from the dictionary and
 * resolves a name to an array through the catalog. It then applies the array: it finds the page
 * index and, depending on the fit type in the second element, selects the page, scrolls to a point
 * or zooms to a rectangle.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
    using System;
    using Catalog;
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
	/// <summary>
	/// This class represents a PDF GoTo Action.
	/// </summary>
	public class PDFGoToAction : PDFAction
	{
        #region Private Members and Constructors

        string destinationName;
        PDFPageDestination destination;

        public PDFGoToAction()
		{
			this.GetDictionary()["/S"] = new PdfName("/GoTo");
			actionType = PDFActionType.GoTo;
		}

		internal PDFGoToAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			actionType = PDFActionType.GoTo;

			PdfArray destinationArray = actionDictionary["/D"] as PdfArray;
			if(destinationArray != null)
			{
				this.destination = new PDFPageDestination(destinationArray);
			}
			else
			{
				PdfString destinationString = actionDictionary["/D"] as PdfString;
                if (destinationString != null)
				{
					this.destinationName = destinationString.Value;
				}
            }
        }
        #endregion

        #region Public Properties
        public string DestinationName
        {
            get { return destinationName; }
            internal set { destinationName = value; }
        }

        public PDFPageDestination Destination
        {
            get { return this.destination; }
            // Assigning the same object does nothing; null removes /D, and any other value writes
            // its array to /D so that ExecuteAction sees the change. DestinationName is left as it
            // was.
            set
            {
                if (this.destination != value)
                {
                    this.destination = value;
                    if (this.destination == null)
                    {
                        GetDictionary().Remove("/D");
                    }
                    else
                    {
                        GetDictionary()["/D"] = this.destination.GetArray();
                    }
                }
            }
        }
        #endregion

        #region Action Implementation
        protected override void ExecuteAction(PDFDocument document, PDFPageView pageView)
		{
            PdfObject PDFObj = GetDictionary()["/D"];

            if (PDFObj != null)
            {
                Execute(PDFObj, document, pageView);
            }
		}

		private void Execute(PdfObject pdfobject, PDFDocument document, PDFPageView pageView)
		{
			PdfArray pdfarray = pdfobject as PdfArray;
			if (pdfarray != null)
			{
				Execute(pdfarray, document, pageView);
				return;
			}

			PdfString pdfstring = pdfobject as PdfString;
			if (pdfstring != null)
			{
				Execute(pdfstring, document, pageView);
			}
		}

		private void Execute(PdfArray pdfarray, PDFDocument document, PDFPageView pageView)
		{
			// -1 marks a page that could not be resolved, and nothing happens then.
			int pageNumber = -1;

			// The first element is either a reference to a page object, looked up by position in
			// the file's page list (an unknown page gives -1), or a plain page index.
			PdfObject2 pageIndirect = pdfarray[0] as PdfObject2;
            if (pageIndirect != null)
			{
				pageNumber = document.GetPdfFile().Pages.IndexOf(pageIndirect);
			}
            else
			{
				PdfNumber pageInteger = pdfarray[0] as PdfNumber;
				if (pageInteger != null)
				{
					pageNumber = (int)pageInteger.Value;
				}
			}
	
			if (pageNumber != -1 && pageNumber < document.PageCount && pageView != null)
			{
				string strFit = pdfarray[1].ToString();
				// Each fit type is used only when the array holds its operands: /XYZ needs left
				// and top (more than 3 elements), /FitH and /FitBH need a top (more than 2), and
				// /FitR needs four coordinates (more than 5). Any other form, such as /Fit or a
				// short array, just selects the page.
				if (!((strFit == "/XYZ" && pdfarray.GetCount() > 3) ||
					((strFit == "/FitH" || strFit == "/FitBH") && pdfarray.GetCount() > 2) ||
					(strFit == "/FitR" && pdfarray.GetCount() > 5)))
				{
					pageView.PageNumber = pageNumber;
				}
				else
				{
					if (strFit == "/XYZ")
					{
						PdfNumber realLeft = pdfarray[2] as PdfNumber;
						double left = realLeft != null ? (float)realLeft.Value : 0f;

						PdfNumber realTop = pdfarray[3] as PdfNumber;
						// Null operands fall back to a left of 0 and a top of 792; for example,
						// [page /XYZ null 500 0] scrolls to (0, 500) and [page /XYZ 10 null 0]
						// scrolls to (10, 792).
						double top = realTop != null ? (float)realTop.Value : 792f;

						pageView.EnsurePageVisible(pageNumber, new PDFPoint(left, top));
					}
					if (strFit == "/FitH" || strFit == "/FitBH")
					{
						PdfNumber top = pdfarray[2] as PdfNumber;
						if (top != null)
						{
							pageView.EnsurePageVisible(pageNumber, new PDFPoint(0, top.Value));
						}
						else
						{
							pageView.PageNumber = pageNumber;
						}
					}
					if (strFit == "/FitR")
					{
						// With /FitR the four numbers are taken in array order as left, bottom,
						// right and top.
						double left = (pdfarray[2] as PdfNumber).Value;
						double bottom = (pdfarray[3] as PdfNumber).Value;
						double right = (pdfarray[4] as PdfNumber).Value;
						double top = (pdfarray[5] as PdfNumber).Value;
						PDFRectangle rectangle = new PDFRectangle(left, bottom, right, top);
						pageView.ZoomToPDFRectangle(pageNumber, rectangle);
					}
				}
			}
		}

		private void Execute(PdfString pdfstring, PDFDocument document, PDFPageView pageView)
		{
			string dest = pdfstring.Value;
            // A named destination is looked up in the document catalog. An unknown name leaves the
            // view unchanged, and a found array takes the same path as an explicit one.
            PdfArray destArray = DestinationResolver.FindDestinationArray(document.GetPdfFile().GetCatalog(), dest);
			if (destArray != null)
			{
				Execute(destArray, document, pageView);
			}
		}

        #endregion
    }
}
