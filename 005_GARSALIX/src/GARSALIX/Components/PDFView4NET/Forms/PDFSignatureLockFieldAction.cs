using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	/// <summary>Represents a signature field lock action.</summary>
	public class PDFSignatureLockFieldAction
	{
		private PdfObject2 cosObject;

		/// <summary>
		/// Initializes a new instance of the <see cref="PDFSignatureLockFieldAction"/> class.
		/// </summary>
		public PDFSignatureLockFieldAction()
			: this(new PdfObject2())
		{
            // A new lock locks all fields by default.
            this.cosObject.GetDictionary().SetName("/Type", "/SigFieldLock");
			this.cosObject.GetDictionary().SetName("/Action", "/All");
		}

		internal PDFSignatureLockFieldAction(PdfObject2 cosObject)
		{
			this.cosObject = cosObject;
		}

		internal PdfObject2 GetCosObject()
		{
			return this.cosObject;
		}

		/// <summary>
		/// Gets or sets the mode of signature lock field action.
		/// </summary>
		/// <value>The mode of signature lock field action.</value>
		public PDFSignatureLockFieldMode SignatureLockFieldMode
		{
			get
			{
				// A missing or unparsable /Action reads as All.
				PDFSignatureLockFieldMode result = PDFSignatureLockFieldMode.All;
				try
				{
					string mode = this.cosObject.GetDictionary().GetString("/Action", "/All");
					// The leading slash is stripped before a case-insensitive enum parse.
					if (mode.Length > 1)
					{
						mode = mode.Substring(1);
					}
					result = (PDFSignatureLockFieldMode)Enum.Parse(typeof(PDFSignatureLockFieldMode), mode, true);
				}
				catch
				{
				}
				return result;
			}
			set
			{
                this.cosObject.GetDictionary().SetName("/Action", "/" + value.ToString());
			}
		}

		/// <summary>
		/// Gets or sets the fields that this signature lock field action works with.
		/// </summary>
		/// <value>The fields that this signature lock field action works with.</value>
		public string[] Fields
		{
			get
			{
				List<string> arrayList = new List<string>();
                PdfArray fieldNamesArray =
                    this.cosObject.GetDictionary().GetArray("/Fields", null);
				// A missing /Fields array reads as an empty list, never null.
				if (fieldNamesArray != null)
				{
					for (int i = 0; i < fieldNamesArray.GetCount(); i++)
					{
						arrayList.Add(fieldNamesArray.GetString(i));
					}
				}
				return arrayList.ToArray();
			}
			set
			{
				// Null removes /Fields; an empty array stores an empty /Fields array.
				if (value == null)
				{
                    this.cosObject.GetDictionary().Remove("/Fields");
					return;
				}
				PdfArray fieldNamesArray = new PdfArray();
				for (int i = 0; i < value.Length; i++)
				{
					fieldNamesArray.Add(new PdfString(value[i]));
				}
                this.cosObject.GetDictionary().SetArray("/Fields", fieldNamesArray);
			}
		}
	}
}
