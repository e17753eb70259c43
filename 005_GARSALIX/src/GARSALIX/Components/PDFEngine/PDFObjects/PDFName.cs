using System;
using System.Text;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF Name object. Inherits directly from PDFObject2.
	/// </summary>
	[System.Serializable()]
	internal class PDFName : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		private string name;

		/// <summary>
		/// Constructs a PDF Name object. 
		/// </summary>
		public PDFName()
		{
		}
		/// <summary>
		/// Constructs a PDF Name object. 
		/// </summary>
		public PDFName(string value)
		{
		    this.SetName(value);
		}
		/// <summary>
		/// Constructs a PDF Name object by deserializing the data specified. 
		/// </summary>
		protected PDFName(SerializationInfo info, StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			// Reads the "Name" key written by GetObjectData; a null name comes back as null.
			this.SetName(info.GetString("Name"));
		}

		/// <summary>
		/// Gets the name of the PDF Name object. 
		/// </summary>
		public string GetName()
		{
		    return this.name;
		}
		/// <summary>
		/// Sets the name of the PDF Name object. 
		/// </summary>
		public void SetName(string value)
		{
		    this.name = value;
		}

		/// <summary>
		/// Gets a string representation of the PDF Name object. 
		/// </summary>
		public override string ToString()
		{
		    // Returns the stored text unchanged. No slash or escaping is added here, and an unset
		    // name gives null.
		    return this.name;
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    PDFName pdfNameObj = new PDFName();
		    // Strings are immutable, so both copies can hold the same text.
		    pdfNameObj.SetName(this.GetName());
		    return pdfNameObj;
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Name", this.GetName());
		}
	}
}
