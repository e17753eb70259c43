/*
 * Gives typed access to a submit-form action: the target URL under /F, the field names under
 * /Fields, and a set of options that share the single /Flags integer. Each option getter reads
 * /Flags and tests one bit. Each setter reads /Flags, sets or clears only its own bits and writes
 * the value back, so options can be changed in any order without disturbing one another.
 * DataFormat spans the bits 4, 32 and 256 and keeps at most one of them set when written.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
	using System.Collections.Generic;
	using GARSALIX.Components.PDFEngine;
	using GARSALIX.Components.PDFEngine.PDFObjects;

	/// <summary>
	/// This class represents a PDF SubmitForm Action.
	/// </summary>
	public class PDFSubmitFormAction : PDFAction
	{
		protected List<string> fields;

		public PDFSubmitFormAction()
		{
			this.GetDictionary().SetNameValue("/S", "/SubmitForm");
			this.fields = new List<string>();
			// These setters run against a dictionary with no /Flags and leave it at 1: bit 1 is
			// set because SubmitFields is false, and no format bit is set, which reads back as
			// FDF.
			this.SubmitFields = false;
			this.DataFormat = PDFSubmitDataFormat.FDF;
		}

		/// <summary>
		/// Only string entries of /Fields are kept; entries of any other kind are skipped.
		/// </summary>
		internal PDFSubmitFormAction(PdfDictionary actionDictionary) : base(actionDictionary)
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

		public string Url 
		{ 
			get 
			{
                string url = "";
                // A dictionary /F is read through its own /F entry; otherwise /F is read as a
                // plain string, and an empty string is returned when neither is present.
                PdfDictionary fileDictionary = this.GetDictionary().GetDictionaryValue("/F", null);
				if (fileDictionary != null)
				{
					url = fileDictionary.GetStringValue("/F", "");
				}
				else
				{
					url = this.GetDictionary().GetStringValue("/F", "");
				}
				return url;
			} 
			set 
			{
                PdfDictionary fileDictionary = this.GetDictionary().GetDictionaryValue("/F", null);
				if (fileDictionary == null)
				{
					fileDictionary = new PdfDictionary();
					// A new /F dictionary is marked with /FS /URL before the URL is stored in it,
					// while an existing dictionary is reused as it is.
					fileDictionary.SetNameValue("/FS", "/URL");
					this.GetDictionary().SetDictionaryValue("/F", fileDictionary);
				}
				fileDictionary.SetStringValue("/F", value);
			} 
		}

		public PDFSubmitDataFormat DataFormat
		{
			get 
			{
				PDFSubmitDataFormat dataFormat;

				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				// Bits are tested from 256 downwards, so when several are set the higher one wins:
				// flags 36 (32 + 4) read as XFDF, and no format bit at all reads as FDF.
				if ((flags & 256) == 256)
				{
					dataFormat = PDFSubmitDataFormat.PDF;
				}
				else if ((flags & 32) == 32)
				{
					dataFormat = PDFSubmitDataFormat.XFDF;
				}
				else if ((flags & 4) == 4)
				{
					dataFormat = PDFSubmitDataFormat.HTML;
				}
				else
				{
					dataFormat = PDFSubmitDataFormat.FDF;
				}

                return dataFormat;
			} 
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				// Each case clears the other two format bits; for example, flags 5 (1 + 4) set to
				// PDF become 257 (1 + 256) and keep bit 1. A value outside the four cases leaves
				// the flags unchanged but still writes them.
				switch (value)
				{
					case PDFSubmitDataFormat.HTML:
					{
						flags |= 4;
						flags &= ~32;
						flags &= ~256;
						break;
					}
					case PDFSubmitDataFormat.FDF:
					{
						flags &= ~4;
						flags &= ~32;
						flags &= ~256;
						break;
					}
					case PDFSubmitDataFormat.XFDF:
					{
						flags &= ~4;
						flags |= 32;
						flags &= ~256;
						break;
					}
					case PDFSubmitDataFormat.PDF:
					{
						flags &= ~4;
						flags &= ~32;
						flags |= 256;
						break;
					}
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		/// <summary>
		/// The setter stores the given list and writes it to /Fields, creating the array if needed.
		/// </summary>
		public List<string> Fields 
		{
			get 
			{ 
				return this.fields; 
			} 
			set 
			{ 
				// Null removes /Fields from the dictionary and leaves the in-memory list as it
				// was; any other list replaces it and is copied into /Fields as strings after the
				// old array is cleared.
				if (value == null) 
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

		public bool SubmitFields
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				// Bit 1 set means the listed fields are left out, so SubmitFields is true when
				// that bit is clear.
				return !((flags & 1) == 1);
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					// Masking with 0xfffe clears bit 1 and keeps the bits up to 0x8000; for
					// example, 0x2101 becomes 0x2100.
					flags &= 0xfffe;
				}
				else
				{
					flags |= 1;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool IncludeNoValueFields
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 2) == 2;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 2;
				}
				else
				{
					flags &= ~2;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool UseHttpGet 
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 8) == 8;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 8;
				}
				else
				{
					flags &= ~8;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool SubmitCoordinates
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 16) == 16;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 16;
				}
				else
				{
					flags &= ~16;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool IncludeAppendSaves
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 64) == 64;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 64;
				}
				else
				{
					flags &= ~64;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool IncludeAnnotations
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 128) == 128;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 128;
				}
				else
				{
					flags &= ~128;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool UseCanonicalDateTimeFormat
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 512) == 512;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 512;
				}
				else
				{
					flags &= ~512;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool ExcludeNonUserAnnotations
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 1024) == 1024;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 1024;
				}
				else
				{
					flags &= ~1024;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

		public bool EmbedForm
		{
			get 
			{ 
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				return (flags & 8192) == 8192;
			}
			set 
			{
				int flags = this.GetDictionary().GetIntValue("/Flags", 0);
				if (value)
				{
					flags |= 8192;
				}
				else
				{
					flags &= ~8192;
				}
				this.GetDictionary().SetIntValue("/Flags", flags);
			}
		}

	}
}
