/*
 * Gives typed access to the file, parameters and new-window flag of a launch action. The file name
 * can be read from a file-specification dictionary under /F or from a plain string /F. Setting it
 * always writes the dictionary form and copies the same name into the /Win dictionary, where
 * Parameters also keeps its /P entry.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
    using System;
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;


	/// <summary>
	/// This class represents a PDF Launch Action.
	/// </summary>
	public class PDFLaunchAction : PDFAction
	{
		public PDFLaunchAction()
		{
			this.GetDictionary().SetNameValue("/S", "/Launch");
			actionType = PDFActionType.Launch;
		}

		internal PDFLaunchAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			actionType = PDFActionType.Launch;
		}

		public string FileName 
		{ 
			get 
			{
                string file = "";
                // A file-specification dictionary takes precedence; only without one is /F read as
                // a plain string, and an empty string is returned when neither exists.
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
                PdfDictionary fileDictionary = this.GetDictionary().GetDictionaryValue("/F", null);
				// When no /F dictionary is found, a new one typed /Filespec is created and stored
				// under /F, replacing whatever /F held before.
				if (fileDictionary == null)
				{
					fileDictionary = new PdfDictionary();
					fileDictionary.SetNameValue("/Type", "/Filespec");
					this.GetDictionary().SetDictionaryValue("/F", fileDictionary);
				}
				fileDictionary.SetStringValue("/F", value);

                PdfDictionary windowsDictionary = this.GetDictionary().GetDictionaryValue("/Win", null);
				if (windowsDictionary == null)
				{
					windowsDictionary = new PdfDictionary();
					this.GetDictionary().SetDictionaryValue("/Win", windowsDictionary);
				}
				windowsDictionary.SetStringValue("/F", value);
			} 
		}

		public string Parameters 
		{ 
			get 
			{
                string parameters = "";
                // Returns an empty string when there is no /Win dictionary.
                PdfDictionary pdfdictionary = this.GetDictionary().GetDictionaryValue("/Win", null);
				if (pdfdictionary != null)
				{
					parameters = pdfdictionary.GetStringValue("/P", "");
				}

                return parameters;
			} 
			set 
			{
                PdfDictionary pdfdictionary = this.GetDictionary().GetDictionaryValue("/Win", null);
				if (pdfdictionary == null)
				{
					pdfdictionary = new PdfDictionary();
					this.GetDictionary().SetDictionaryValue("/Win", pdfdictionary);
				}
				pdfdictionary.SetStringValue("/P", value);
			} 
		}

		public bool NewWindow 
		{ 
			get 
			{
				// An absent /NewWindow reads as false.
				return this.GetDictionary().GetBooleanValue("/NewWindow", false);
			} 
			set 
			{
				this.GetDictionary().SetBooleanValue("/NewWindow", value);
			} 
		}

	}
}
