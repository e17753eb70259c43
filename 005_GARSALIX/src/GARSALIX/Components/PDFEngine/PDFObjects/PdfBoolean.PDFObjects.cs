using System;
using System.IO;
using System.Collections;
using System.Xml;
using System.Security.Permissions;
using System.Runtime.Serialization;

using App.Errors;
using App.Transforms;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a boolean object. These are true and false.
	/// </summary>
	[Serializable]
	class PdfBoolean : PdfObjectBase, ISerializable
	{
		/// <summary>
		/// The value for the boolean, default is false.
		/// </summary>
		private bool m_Value=false;

		/// <summary>
		/// Default constructor, initialises Value to false.
		/// </summary>
		public PdfBoolean()
		{}

		/// <summary>
		/// Initialises the value of the boolean.
		/// </summary>
		/// <param name="val">the boolean value to set.</param>
		public PdfBoolean(bool val)
		{
			Value = val;
		}

		/// <summary>
		/// Initialises the boolean from a SerializationInfo object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PdfBoolean(SerializationInfo info, StreamingContext context)
		{
			if (info==null)
			{
				throw new ArgumentNullException("info");
			}
			Value = info.GetBoolean("Bool");
		}
	
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}


		/// <summary>
		/// Returns a string representation of the boolean.
		/// </summary>
		/// <returns>A string of either true or false.</returns>
		public override string ToString()
		{
			// Lowercase keywords are what FromXml compares against ("true" exactly), so changing
			// the spelling breaks the XML round trip.
			if(m_Value == false)
				return "false";
			else
				return "true";

		}

		/// <summary>
		/// Writes only the keyword; the object number, encryptor and offset are not used, and base
		/// Write is not called.
		/// </summary>
		public override void Write(int objNumber, EncryptionHandler encryptor, Stream str, long offset)
		{
			WriteAscii(str, this.ToString());
		}
	
		/// <summary>
		/// The table is ignored because a boolean holds nothing but its value.
		/// </summary>
		public override PdfObject Clone(Hashtable clonedObjectTable)
		{
			PdfBoolean pb = new PdfBoolean();
			pb.Value = this.Value;
			return pb;		
		}

		#region PDFObject Members

		/// <summary>
		/// Output the object to the xml writer.
		/// </summary>
		/// <param name="xtw">The writer used to write the xml file.</param>
		internal override void WriteXml(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("bool");
			xtw.WriteString(ToString());
			xtw.WriteEndElement();
		}

		#endregion

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The "Bool" key must match the one read by the serialization constructor.
			info.AddValue("Bool", Value);
		}

		#endregion
	}

}
