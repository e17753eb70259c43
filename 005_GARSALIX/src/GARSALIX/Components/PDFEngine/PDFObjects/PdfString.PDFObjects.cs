/*
 * Holds a PDF string as text, as raw bytes, or as both, and writes it to a stream as a
 * parenthesized PDF literal string. When both are set, Write uses the raw bytes, while ToString,
 * the XML output and serialization use only the text. Write passes the chosen bytes through
 * StreamDecoder.TransformBytes with the encryption handler and generation, and escapes the result.
 * Clone copies the byte array so the copy does not share it with the original.
 */
using System;
using GARSALIX.Components.PDFView4NET;
using System.Runtime.Serialization;
using App.Errors;
using App.Transforms;
using App.Pdf;
using System.Collections;
using System.IO;

namespace GARSALIX.Components.PDFEngine.PDFObjects {
	[Serializable]
	internal class PdfString : PdfObjectBase, ISerializable
	{
		private string text;

		private byte[] bytes;

		public PdfString()
		{
		}

		public PdfString(string stringValue)
		{
			text = stringValue;
		}

		public PdfString(byte[] value)
		{
			bytes = value;
		}

		/// <summary>
		/// Restores only the text stored under the "String" key, so a string that held raw bytes
		/// comes back without them.
		/// </summary>
		protected PdfString(SerializationInfo serializationInfo, StreamingContext streamingContext)
		{
			if (serializationInfo == null)
			{
				throw new ArgumentNullException("info");
			}
			Value = serializationInfo.GetString("String");
		}

		public string Value
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public byte[] GetBytes()
		{
			return bytes;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetBytes(byte[] value)
		{
			bytes = value;
		}

		public override string ToString()
		{
			return text;
		}

		public override void Write(int generation, EncryptionHandler encryptionHandler, Stream stream, long objectNumber)
		{
			byte[] array = PdfValueConverter.EncodeTextString(text);
			if (bytes != null)
			{
				array = bytes;
			}
			// Escaping runs after this transform, so it applies to the bytes that are actually
			// written.
			array = StreamDecoder.TransformBytes(encryptionHandler, generation, 0, array);
			// Bytes 40 and 41 are the ASCII open and close parentheses that delimit a PDF literal
			// string.
			stream.WriteByte(40);
			for (int i = 0; i < array.Length; i++)
			{
				// Line feed, carriage return, tab, backspace and form feed become a backslash (92)
				// followed by n, r, t, b or f. Backslash and parentheses get a backslash prefix so
				// they cannot end the string early, so the bytes a(b are written as (a\(b). All
				// other bytes are written unchanged.
				if (array[i] == 10)
				{
					stream.WriteByte(92);
					stream.WriteByte(110);
				}
				else if (array[i] == 13)
				{
					stream.WriteByte(92);
					stream.WriteByte(114);
				}
				else if (array[i] == 9)
				{
					stream.WriteByte(92);
					stream.WriteByte(116);
				}
				else if (array[i] == 8)
				{
					stream.WriteByte(92);
					stream.WriteByte(98);
				}
				else if (array[i] == 12)
				{
					stream.WriteByte(92);
					stream.WriteByte(102);
				}
				else if (array[i] == 92)
				{
					stream.WriteByte(92);
					stream.WriteByte(92);
				}
				else if (array[i] == 40)
				{
					stream.WriteByte(92);
					stream.WriteByte(40);
				}
				else if (array[i] == 41)
				{
					stream.WriteByte(92);
					stream.WriteByte(41);
				}
				else
				{
					stream.WriteByte(array[i]);
				}
			}
			stream.WriteByte(41);
		}

		public override PdfObject Clone(Hashtable clonedObjects)
		{
			PdfString pdfString = new PdfString();
			// Only the byte array needs a new copy, because the text is an immutable string and
			// can be assigned directly.
			if (GetBytes() != null)
			{
				byte[] value;
				pdfString.SetBytes(value = new byte[GetBytes().Length]);
				Array.Copy(GetBytes(), value, value.Length);
			}
			pdfString.Value = Value;
			return pdfString;
		}

		internal override void WriteXml(System.Xml.XmlTextWriter xmlWriter)
		{
			xmlWriter.WriteStartElement("string");
			// Writes only the text form, so any raw bytes are left out of the XML.
			xmlWriter.WriteString(ToString());
			xmlWriter.WriteEndElement();
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Uses the same "String" key that the protected constructor reads back.
			info.AddValue("String", Value);
		}
	}
}
