/*
 * Provides the abstract base for PDF objects. Write and SetGenerationNumber record the object and
 * generation numbers that IsObjectNumber and IsGenerationNumber compare against, and WriteAscii is
 * the byte-output helper. Clone throws unless a subclass overrides it. FromXml rebuilds an object
 * from an XML element by its name, passing array, dictionary and cosObject elements to their own
 * parsers, which can call FromXml again for child nodes.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;

using App.Transforms;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Base class for PDF objects.
	/// </summary>
	[Serializable]
	abstract class PdfObject : ISerializable
	{
		protected int objectNumber;

		protected int generationNumber;
		

		public PdfObject()
		{
	
		}

		protected void WriteAscii(Stream str, string s)
		{
			// Encoding.ASCII replaces any character outside 0–127 with '?'.
			byte[] bytes = Encoding.ASCII.GetBytes(s);
			str.Write(bytes, 0, bytes.Length);
		}

		internal bool IsObjectNumber(int number)
		{
			return this.objectNumber == number;
		}

		internal bool IsGenerationNumber(int number)
		{
			return this.generationNumber == number;
		}

		public virtual void Write(int objNumber, EncryptionHandler encryptor, Stream str, long offset)
		{
			this.objectNumber = objNumber;
		}

		public virtual void SetGenerationNumber(int number, Stream str)
		{
			this.generationNumber = number;
		}

		public virtual void Reset()
		{}


		public virtual PdfObject Clone(Hashtable clonedObjectTable)
		{
			throw new NotImplementedException("Clone method not implemented in child class.");
		}

		public virtual PdfObject CloneFiltered(bool filtered)
		{
			// The filtered flag is not used here; the object is cloned with a null table.
			return this.Clone(null);
		}
		
		internal virtual void WriteXml(XmlTextWriter xtw)
		{ }

		internal static PdfObject FromXml(XmlNode xn)
		{
			if (xn.Name == "string")
			{
				return new PdfString(xn.InnerText);
			}
			if (xn.Name == "number")
			{
				double tmp = 0;
				// With the invariant culture, "1.5" parses the same on every locale. A value that
				// fails to parse skips the later checks and returns null.
				if (double.TryParse(xn.InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out tmp))
				{
					return new PdfNumber(tmp);
				}
			}
			if (xn.Name == "name")
			{
				return new PdfName(xn.InnerText);
			}
			if (xn.Name == "bool")
			{
				// Only the exact text "true" gives true, so "True" or "1" gives false.
				return new PdfBoolean((xn.InnerText == "true"));
			}
			if (xn.Name == "null")
			{
				return new CosNull();
			}
			if (xn.Name == "array")
			{
				return PdfArray.FromXmlArray(xn);
			}
			if (xn.Name == "dictionary")
			{
				return PdfDictionary.smethod_1(xn);
			}
			if (xn.Name == "cosObject")
			{
				return PdfObject2.smethod_1(xn);
			}
			return null;
		}


		#region ISerializable Members

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			
		}

		#endregion
	}
}
