/*
 * Holds a PDF string as text plus optional raw bytes, with a copy operation and serialization
 * support. Only the text is serialized, under the key "String", so a deserialized instance has
 * null raw data.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	[Serializable]
	internal class PDFString : PDFObject2, ISerializable
	{
		public PDFString()
		{
		}

		public PDFString(string text)
		{
			this.text = text;
		}

		protected PDFString(SerializationInfo info, StreamingContext context)
		{
			if (info == null)
			{
				throw new ArgumentNullException("info");
			}
			this.SetText(info.GetString("String"));
		}

		public string GetText()
		{
			return this.text;
		}

		public void SetText(string value)
		{
			this.text = value;
		}

		public byte[] GetRawData()
		{
			return this.rawData;
		}

		public void SetRawData(byte[] value)
		{
			this.rawData = value;
		}

		public override string ToString()
		{
			return this.text;
		}

		/// <summary>
		/// The copy gets its own array of raw bytes, so later changes to either array leave the
		/// other alone; the text reference is shared, as strings cannot change.
		/// </summary>
		public override PDFObject vmethod_1(Hashtable objects)
		{
			PDFString pdfstring = new PDFString();
			if (this.GetRawData() != null)
			{
				byte[] array = new byte[this.GetRawData().Length];
				Array.Copy(this.GetRawData(), array, array.Length);
				pdfstring.SetRawData(array);
			}
			pdfstring.SetText(this.GetText());
			return pdfstring;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("String", this.GetText());
		}

		private string text;

		private byte[] rawData;
	}
}
