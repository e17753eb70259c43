namespace GARSALIX.Components.PDFView4NET.Actions
{
	using System.Collections.Generic;
	using GARSALIX.Components.PDFEngine;
	using GARSALIX.Components.PDFEngine.PDFObjects;

	/// <summary>
	/// This class represents a PDF ResetForm Action.
	/// </summary>
	public class PDFResetFormAction : PDFAction
	{
		protected List<string> fields;

		public PDFResetFormAction()
		{
			this.GetDictionary().SetNameValue("/S", "/ResetForm");
			this.fields = new List<string>();
		}

		internal PDFResetFormAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			this.fields = new List<string>();
			PdfArray array = actionDictionary.GetArrayValue("/Fields", null);
			if (array != null)
			{
				for (int i = 0; i < array.GetCount(); i++)
				{
					PdfString value = array.GetItem(i) as PdfString;
					if (value != null)
					{
						this.fields.Add(value.Value);
					}
				}
			}
		}

		/// <summary>
		/// Changes to the returned list are not written back. The setter stores the given list and
		/// writes it to /Fields, creating the array if needed.
		/// </summary>
		public List<string> Fields 
		{ 
			get { return this.fields; } 
			set 
			{ 
				if (value==null) 
				{
					this.GetDictionary().Remove("/Fields");
				}
				else 
				{
					this.fields = value;
					PdfArray array = this.GetDictionary().GetArrayValue("/Fields", null);
					if (array == null)
					{
						array = new PdfArray();
						this.GetDictionary().SetArrayValue("/Fields", array);
					}
					array.Clear();
					for (int i = 0; i < this.fields.Count; i++)
					{
						PdfString item = new PdfString(fields[i]);
						array.Add(item);
					}
				}
			}
		}

		public bool ResetFields
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				// Bit 1 of /Flags is an exclude flag, so a clear bit means the listed fields are
				// reset. The setter replaces every flag, not just bit 1.
				return !((flags & 1) == 1);
			}
			set 
			{
				int flags = value ? 0 : 1;
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}
	}
}
