/*
 * Wraps one PDF action dictionary, picks the matching subclass from its /S name, and runs the
 * action together with the actions listed under /Next. When a document is read,
 * CreateFromDictionary calls a subclass constructor, which calls the internal base constructor.
 * That constructor turns /Next into an array and then builds the PDFActionCollection, which reads
 * the array and calls CreateFromDictionary again, so a whole /Next chain is built along with the
 * first action. Execute runs this action's own ExecuteAction and then that of each action in the
 * collection; subclasses set actionType and override ExecuteAction, whose base version does
 * nothing.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
	using System;
	using GARSALIX.Components.PDFEngine;
	using GARSALIX.Components.PDFEngine.PDFObjects;


	/// <summary>
	/// This class represents a PDF Action object.
	/// </summary>
	public class PDFAction : IRawPDFData
	{
		#region Protected or Internal Members and Constructors

		/// <summary>
		/// Stays Unknown unless a subclass constructor sets it, so the plain PDFAction that
		/// CreateFromDictionary builds for an unrecognised /S reports Unknown.
		/// </summary>
		protected PDFActionType actionType = PDFActionType.Unknown;
		/// <summary>
		/// Starts as an empty dictionary for actions built in code; the internal constructor
		/// replaces it with the parsed dictionary.
		/// </summary>
		PdfDictionary actionDictionary = new PdfDictionary();
        PDFActionCollection actionCollection;
		
		/// <summary>
		/// Used by the public subclass constructors, which write /S afterwards; no /Next exists
		/// yet, so the collection starts empty.
		/// </summary>
		protected PDFAction()
		{
			this.actionCollection = new PDFActionCollection(this);
		}

		internal PDFAction(PdfDictionary actionDictionary)
		{
			this.actionDictionary = actionDictionary;

			// Normalises /Next to an array before the collection reads it: a single action object
			// becomes a one-element array, and a missing /Next is written back as an empty array,
			// so the dictionary always holds an array under /Next afterwards.
			PdfArray nextAction = actionDictionary.GetArrayValue("/Next", null);
			if(nextAction == null)
			{
				nextAction = new PdfArray();

				PdfObject2 dictionary = actionDictionary.GetObjectValue("/Next", null);

				if(dictionary != null)
				{
					nextAction.Add(dictionary);
				}

				actionDictionary.SetArrayValue("/Next", nextAction);
			}
			this.actionCollection = new PDFActionCollection(this);
		}

        internal PdfDictionary GetDictionary()
        {
            return this.actionDictionary;
        }

		internal static PDFAction CreateFromDictionary(PdfDictionary actionDictionary)
		{
			PDFAction action = null;

			// A missing /S yields an empty string and falls through to the base class; names are
			// matched whole and ignoring case, so /goto selects PDFGoToAction while /GoToR does
			// not.
			string type = actionDictionary.GetStringValue("/S", "");
			if(string.Compare(type, "/GoTo", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFGoToAction(actionDictionary);
			}
			else if(string.Compare(type, "/GoToR", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFRemoteGoToAction(actionDictionary);
			}
			else if(string.Compare(type, "/URI", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFUriAction(actionDictionary);
			}
			else if(string.Compare(type, "/Launch", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFLaunchAction(actionDictionary);
			}
			else if(string.Compare(type, "/ResetForm", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFResetFormAction(actionDictionary);
			}
			else if(string.Compare(type, "/SubmitForm", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFSubmitFormAction(actionDictionary);
			}
			else if(string.Compare(type, "/JavaScript", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFJavaScriptAction(actionDictionary);
			}
			else if(string.Compare(type, "/Hide", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFHideAction(actionDictionary);
			}
			else if(string.Compare(type, "/Named", StringComparison.OrdinalIgnoreCase) == 0)
			{
				action = new PDFNamedAction(actionDictionary);
			}
			else
			{
				action = new PDFAction(actionDictionary);
			}

			return action;
		}
		#endregion

		#region Public properties
        public PDFActionCollection Actions
        {
            get { return actionCollection; }
        }

		public PDFActionType Type
		{
			get
			{
				return this.actionType;
			}
		}
		#endregion

		#region public methods
        internal void Execute(PDFDocument document, PDFPageView pageView)
        {
            ExecuteAction(document, pageView);
            // Only ExecuteAction of each listed action runs here, not its Execute, so actions
            // under a child's own /Next are not run by this loop.
            for (int i = 0; i < actionCollection.Count; i++)
            {
                actionCollection[i].ExecuteAction(document, pageView);
            }
        }

		protected virtual void ExecuteAction(PDFDocument document, PDFPageView pageView)
		{ 
		}

		/// <summary>
		/// Returns null when the key is absent, unlike the typed getters in the subclasses, which
		/// default to empty strings.
		/// </summary>
		public string GetRawValue(string key)
		{
			return this.actionDictionary.GetStringValue(key, null);
		}
		#endregion
	}
}
