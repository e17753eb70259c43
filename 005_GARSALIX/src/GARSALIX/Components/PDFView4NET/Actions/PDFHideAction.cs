/*
 * Exposes the field name and the hide flag of a hide action, stored as /T and /H in its
 * dictionary.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
	/// <summary>
	/// This class represents a PDF Hide Action.
	/// </summary>
	public class PDFHideAction : PDFAction
	{
		public PDFHideAction()
		{
			this.GetDictionary()["/S"] = new PdfName("/Hide");
			actionType = PDFActionType.Hide;
		}

		internal PDFHideAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			actionType = PDFActionType.Hide;
		}


		public string FieldName
		{
			get { return this.GetDictionary().GetStringValue("/T", ""); }
			set { this.GetDictionary().SetStringValue("/T", value); }
		}
		
		public bool Hide
		{
			// An absent /H reads as true, so an action without it hides the field.
			get { return this.GetDictionary().GetBooleanValue("/H", true); }
			set { this.GetDictionary().SetBooleanValue("/H", value); }
		}
	}
}
