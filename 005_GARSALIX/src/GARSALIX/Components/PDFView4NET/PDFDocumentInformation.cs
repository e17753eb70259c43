using System;
using System.Collections.Generic;

using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Represents the document information
    /// </summary>
    public class PDFDocumentInformation : IRawPDFData
	{
		private PdfObject2 cosObject;

		/// <summary>
		/// Creates a new instance of PDFDocumentInformation class
		/// </summary>
		public PDFDocumentInformation()
			: this(new PdfObject2())
		{
			Creator = "PDFView4NET (http://www.vendor.example)";
			Producer = "PDFView4NET (http://www.vendor.example)";
			CreationDate = DateTime.Now;
			ModDate = DateTime.Now;
		}

		internal PDFDocumentInformation(PdfObject2 informationObject)
		{
			cosObject = informationObject;
		}

		internal PdfObject2 GetCosObject()
		{
			return cosObject;
		}

		/// <summary>
		/// Gets or sets the document's title
		/// </summary>
		public string Title
		{
			get
			{
				return cosObject.method_4().method_12("/Title", "");
			}
			set
			{
				SetEntry("/Title", value);
			}
		}

		/// <summary>
		/// Gets or sets the name of the person who created the document
		/// </summary>
		public string Author
		{
			get
			{
				return cosObject.method_4().method_12("/Author", "");
			}
			set
			{
				SetEntry("/Author", value);
			}
		}

		/// <summary>
		/// Gets or sets the document's subject
		/// </summary>
		public string Subject
		{
			get
			{
				return cosObject.method_4().method_12("/Subject", "");
			}
			set
			{
				SetEntry("/Subject", value);
			}
		}

		/// <summary>
		/// Gets or sets keywords associated with the document
		/// </summary>
		public string Keywords
		{
			get
			{
				return cosObject.method_4().method_12("/Keywords", "");
			}
			set
			{
				SetEntry("/Keywords", value);
			}
		}

		/// <summary>
		/// Gets or sets the product which created the original document from which it was converted
		/// </summary>
		public string Creator
		{
			get
			{
				return cosObject.method_4().method_12("/Creator", "");
			}
			set
			{
				SetEntry("/Creator", value);
			}
		}

		/// <summary>
		/// Gets or sets the product which created the PDF 
		/// </summary>
		public string Producer
		{
			get
			{
				return cosObject.method_4().method_12("/Producer", "");
			}
			set
			{
				SetEntry("/Producer", value);
			}
		}

		/// <summary>
		/// Gets or sets the date the document was originally created
		/// </summary>
		public DateTime CreationDate
		{
			get
			{
				string pdfdate = cosObject.method_4().method_12("/CreationDate", "");
				// A missing or empty date reads as DateTime.MinValue, and the setter treats
				// MinValue as "remove", so the two round-trip.
				if (pdfdate.Length == 0)
					return DateTime.MinValue;
				else
					return PdfValueConverter.ParsePdfDate(pdfdate);
			}
			set
			{
                string dateString = (value == DateTime.MinValue) ? null : PdfValueConverter.FormatPdfDate(value);
                SetEntry("/CreationDate", dateString);
			}
		}

		/// <summary>
		/// Gets or sets the date the document was last modified
		/// </summary>
		public DateTime ModDate
		{
			get
			{
				string pdfdate = cosObject.method_4().method_12("/ModDate", "");
				if (pdfdate.Length == 0)
					return DateTime.MinValue;
				else 
					return PdfValueConverter.ParsePdfDate(pdfdate);
			}
			set
			{
                string dateString = (value == DateTime.MinValue) ? null : PdfValueConverter.FormatPdfDate(value);
                SetEntry("/ModDate", dateString);
			}
		}


		/// <summary>
		/// Shared rule for the standard entries: null deletes the key and any other value,
		/// including "", is stored.
		/// </summary>
		private void SetEntry(string key, string value)
		{
			if (value == null)
				cosObject.method_4().Remove(key);
			else
				cosObject.method_4().method_24(key, value);
		}


		/// <summary>
		/// Sets a custom additional entry to the document information.
		/// </summary>
		/// <param name="key">The name of the key to set the value for.</param>
		/// <param name="value">The value to set.</param>
		/// <remarks>
		/// This method allows the users to write additional custom entry into the PDF Document Information dictionary.
		/// If the PDF Document Information dictionary contains this entry (a key with the same name),
		/// the old vale will be overwritten.
		/// </remarks>
		public void SetCustomKey(string key, string value)
		{
			// Keys are passed through the same encoding with or without a leading slash, so "Foo"
			// and "/Foo" both end up as the same entry.
			if ((key != null) && (key.Length > 0))
			{
				// A null value is stored as an empty string, unlike the named properties, where
				// null removes the entry.
				if (value == null)
					value = "";

				if (key.StartsWith("/"))
				{
					key = "/" + App.Pdf.StreamDecoder.smethod_4(key.Substring(1));
				}
				else
				{
					key = App.Pdf.StreamDecoder.smethod_4(key);
					key = "/" + key;
				}

			}
			else
				throw new System.ArgumentNullException("key", "key cannot be null or empty");

			// An existing entry with the same key is overwritten.
			cosObject.method_4().method_24(key, value);
		}

		/// <summary>
		/// Gets the raw value for the provided key
		/// </summary>
		/// <param name="key">Author, Creator, Producer, Titile, CreationDate, ModDate and Subject.</param>
		/// <returns>The raw PDF data for this key.</returns>
		public string GetRawValue(string key)
		{
			// Key normalisation has to stay the same as in SetCustomKey, or values written there
			// could not be read back.
			if ((key != null) && (key.Length > 0))
			{
				if (key.StartsWith("/"))
				{
					key = "/" + App.Pdf.StreamDecoder.smethod_4(key.Substring(1));
				}
				else
				{
					key = App.Pdf.StreamDecoder.smethod_4(key);
					key = "/" + key;
				}

			}
			else
				throw new System.ArgumentNullException("key", "key cannot be null or empty");

			// Gives null when the key is absent, so a missing entry can be told apart from an
			// empty one.
			return cosObject.method_4().method_12(key, null);
		}

	}
}
