using System;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF Boolean object. Inherits directly from PDFObject2.
	/// </summary>
	[System.Serializable()]
	internal class PDFBoolean : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		private bool boolValue;                  // boolean value

		/// <summary>
		/// Constructs a PDF Boolean object. 
		/// </summary>
		public PDFBoolean()
		{
		}
		
		/// <summary>
		/// Constructs a PDF Boolean object passing a boolean value. 
		/// </summary>
		public PDFBoolean(bool value)
		{
		    this.boolValue = value;
		}

		/// <summary>
		/// Constructs a PDF Boolean object by deserializing the data specified. 
		/// </summary>
		protected PDFBoolean(SerializationInfo info, StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			// Reads the "Bool" key that GetObjectData writes.
			this.SetValue(info.GetBoolean("Bool"));
		}

		/// <summary>
		/// Gets the boolean value of the PDF Boolean object. 
		/// </summary>
		public bool GetValue()
		{
		    return boolValue;
		}
		/// <summary>
		/// Sets the boolean value of the PDF Boolean object. 
		/// </summary>
		public void SetValue(bool value)
		{
		    this.boolValue = value;
		}

		/// <summary>
		/// Gets a string representation of the PDF Boolean object. 
		/// </summary>
		public override string ToString()
		{
		    // Emits the lowercase PDF keywords, not "True" or "False" as bool.ToString would.
		    if (!boolValue)
			{
		        return "false";
		    }
		    else
			{
		        return "true";
		    }
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    // A boolean holds no references, so the copies table is not needed.
		    PDFBoolean pdfBoolean = new PDFBoolean();
		    pdfBoolean.SetValue(GetValue());
		    return pdfBoolean;
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Bool", GetValue());
		}
	}
}
