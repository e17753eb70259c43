/*
 * Models a go-to action aimed at another file, where /F names the file and /D the destination. The
 * constructor reads /D either as a PDFRemotePageDestination array or as a name string. When run,
 * ExecuteAction reads /D from the dictionary and dispatches on its type: an array gives a page
 * index, a string is resolved through the catalog to an array, and a name does nothing. If the
 * file named by FileName exists on disk, it is assigned to document.FilePath before the page is
 * chosen.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
    using System;
    using Catalog;
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
	/// <summary>
	/// This class represents a PDF Remote GoTo Action.
	/// </summary>
	public class PDFRemoteGoToAction : PDFAction
	{
        #region Private Members and Constructors

        string destinationName;
        PDFRemotePageDestination destination;

		public PDFRemoteGoToAction()
		{
			this.GetDictionary()["/S"] = new PdfName("/GoToR");
			actionType = PDFActionType.RemoteGoTo;
		}

		internal PDFRemoteGoToAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			actionType = PDFActionType.RemoteGoTo;

			PdfArray destinationArray = actionDictionary["/D"] as PdfArray;
			if(destinationArray != null)
			{
				this.destination = new PDFRemotePageDestination(destinationArray);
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

        public PDFRemotePageDestination Destination
        {
            get { return this.destination; }
            set
            {
                // The same reference means no change; null removes /D, and otherwise the
                // destination's array is written to /D for ExecuteAction to read.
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

        public string FileName
        {
            get
            {
                string file = "";
                PdfDictionary fileDictionary = this.GetDictionary().GetDictionaryValue("/F", null);
                if (fileDictionary != null)
                {
                    file = fileDictionary.GetStringValue("/F", "");
                }
                else
                {
                    file = this.GetDictionary().GetStringValue("/F", "");
                }
                return file;
            }
            set
            {
                // Only the /F file specification is written here; unlike the launch action, no
                // /Win entry is created.
                PdfDictionary fileDictionary = this.GetDictionary().GetDictionaryValue("/F", null);
                if (fileDictionary == null)
                {
                    fileDictionary = new PdfDictionary();
                    fileDictionary.SetNameValue("/Type", "/Filespec");
                    this.GetDictionary()["/F"] = fileDictionary;
                }
                fileDictionary.SetStringValue("/F", value);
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
				return;
			}

			PdfName pdfname = pdfobject as PdfName;
			if (pdfname != null)
			{
				Execute(pdfname, document, pageView);
			}

		}

		private void Execute(PdfArray pdfarray, PDFDocument document, PDFPageView pageView)
		{
			// The first element is read as a page index rather than a page reference, and page 0
			// is used when it is not a number.
			int pageNumber = 0;
			PdfNumber integer = pdfarray[0] as PdfNumber;
			if (integer != null)
			{
				pageNumber = (int)integer.Value;
			}

			// This assignment comes before the clamping below, so the page count read there is
			// taken after FilePath is set; a file that does not exist leaves FilePath as it was.
			if (System.IO.File.Exists(this.FileName))
			{
				document.FilePath = this.FileName;
			}

			// The index is clamped into the page range; for example, 12 in a 5-page document
			// becomes 4, and -3 becomes 0.
			if (pageNumber < 0)
			{
				pageNumber = 0;
			}

			if (pageNumber >= document.PageCount)
			{
                pageNumber = document.PageCount - 1;
            }
    
			pageView.PageNumber = pageNumber;
		}

		private void Execute(PdfString pdfstring, PDFDocument document, PDFPageView pageView)
		{
			string dest = pdfstring.Value;
			// FilePath is assigned before the lookup, so the name is searched in the catalog
			// obtained after the assignment; an unknown name changes nothing further.
			if (System.IO.File.Exists(this.FileName))
			{
				document.FilePath = this.FileName;
			}
            PdfArray destArray = DestinationResolver.FindDestinationArray(document.GetPdfFile().GetCatalog(), dest);
			if (destArray != null)
			{
				Execute(destArray, document, pageView);
			}
		}

		/// <summary>
		/// Destinations given as names are accepted but have no effect.
		/// </summary>
		private void Execute(PdfName pdfname, PDFDocument document, PDFPageView pageView)
		{
		}
        #endregion
    }
}
