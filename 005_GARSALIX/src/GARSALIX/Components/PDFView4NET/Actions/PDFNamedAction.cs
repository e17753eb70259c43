/*
 * Maps the /N name of a named action to the NamedAction enum and runs the matching page-navigation
 * call on the page view.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
	using System;
	using GARSALIX.Components.PDFEngine;
	using GARSALIX.Components.PDFEngine.PDFObjects;


	/// <summary>
	/// This class represents a PDF Named Action.
	/// </summary>
	public class PDFNamedAction : PDFAction
	{
		public PDFNamedAction()
		{
			this.GetDictionary()["/S"] = new PdfName("/Named");
			actionType = PDFActionType.Named;
            // Writes /N at once, so a new action stores /NextPage rather than relying on the
            // getter's default.
            this.NamedAction = NamedAction.NextPage;
		}

		internal PDFNamedAction(PdfDictionary actionDictionary)
			: base(actionDictionary)
		{
			actionType = PDFActionType.Named;
		}

		public NamedAction NamedAction
		{
			get 
			{
                NamedAction result = NamedAction.NextPage;
				string strNamed = this.GetDictionary().GetStringValue("/N", "");
				if (strNamed.Length > 0)
				{
					// The leading slash is dropped and the rest is parsed ignoring case, so
					// /LastPage gives NamedAction.LastPage. A name not in the enum makes
					// Enum.Parse throw, and an absent /N reads as NextPage.
					strNamed = strNamed.Substring(1);
					result = (NamedAction)Enum.Parse(typeof(NamedAction), strNamed, true);
				}
                return result;
			}
			set 
			{
				this.GetDictionary().SetNameValue("/N", "/" + value.ToString());
			}
		}

		protected override void ExecuteAction(PDFDocument document, PDFPageView pageView)
		{
			NamedAction namedAction = this.NamedAction;
			// Only the four page moves do anything; other enum values leave the view unchanged.
			switch (namedAction)
			{
				case NamedAction.NextPage:
					pageView.GoToNextPage();
					break;
				case NamedAction.PrevPage:
					pageView.GoToPrevPage();
					break;
				case NamedAction.FirstPage:
					pageView.GoToFirstPage();
					break;
				case NamedAction.LastPage:
					pageView.GoToLastPage();
					break;
			}
		}
	}
}
