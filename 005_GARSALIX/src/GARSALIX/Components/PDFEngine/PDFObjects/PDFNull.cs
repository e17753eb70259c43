using System;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF null object. Inherits directly from PDFObject2.
	/// </summary>
	[System.Serializable()]
	internal class PDFNull : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Constructs a PDF null object. 
		/// </summary>
		public PDFNull()
		{
		}

		/// <summary>
		/// Constructs a PDF null object by deserializing the data specified. 
		/// </summary>
		protected PDFNull(SerializationInfo info, StreamingContext context)
		{
		}

		/// <summary>
		/// Gets a string representation of the PDF null object. 
		/// </summary>
		public override string ToString4()
		{
		    // The PDF keyword for the null object.
		    return "null";
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    // All PDFNull objects are alike, so a fresh one serves as the copy.
		    return new PDFNull();
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only a marker. The deserializing constructor reads nothing back, since the object
			// has no state.
			info.AddValue("Null", ToString());
		}
	}
}
