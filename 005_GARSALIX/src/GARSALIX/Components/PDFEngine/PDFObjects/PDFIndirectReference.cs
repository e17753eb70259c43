using System;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF Indirect Reference object. Inherits directly from PDFObject2.
	/// </summary>
	[System.Serializable()]
	internal class PDFIndirectReference : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Both numbers stay zero until set.
		/// </summary>
		private int object_id;
		private int gen_number;          // generation #

		/// <summary>
		/// Constructs a PDF Indirect Reference object. 
		/// </summary>
		public PDFIndirectReference()
		{
		}
		/// <summary>
		/// Constructs a PDF Indirect Reference object from specified objectId & generation number. 
		/// </summary>
		public PDFIndirectReference(int objectId, int generation)
		{
		    this.object_id = objectId;
		    this.gen_number = generation;
		}

		/// <summary>
		/// Constructs a PDF Indirect Reference object by deserializing the data specified. 
		/// </summary>
		protected PDFIndirectReference(SerializationInfo info, StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			// The keys "RefObjectId" and "RefSeqNo" must match GetObjectData.
			this.SetObjectNumber(info.GetInt32("RefObjectId"));
			this.SetGeneration(info.GetInt32("RefSeqNo"));
		}

		/// <summary>
		/// Gets the object number of the referenced object. 
		/// </summary>
		public int GetObjectNumber()
		{
		    return object_id;
		}
		/// <summary>
		/// Sets the object number of the referenced object. 
		/// </summary>
		public void SetObjectNumber(int objectId)
		{
		    this.object_id = objectId;
		}
		/// <summary>
		/// Gets the generation number of the referenced object. 
		/// </summary>
		public int GetGeneration()
		{
		    return gen_number;
		}
		/// <summary>
		/// Sets the generation number of the referenced object. 
		/// </summary>
		public void SetGeneration(int generation)
		{
		    this.gen_number = generation;
		}

		/// <summary>
		/// Gets a string representation of the PDF Indirect Reference object. 
		/// </summary>
		public override string ToString()
		{
		    // Invariant culture keeps the digits in plain form; object 12 with generation 0 gives
		    // "12 0 R".
		    return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} R", object_id, gen_number);
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    // Only the two numbers are copied. The referenced object is not, and the copies table
		    // is unused.
		    PDFIndirectReference clonedPDFIndirectReference = new PDFIndirectReference();
		    clonedPDFIndirectReference.SetObjectNumber(GetObjectNumber());
		    clonedPDFIndirectReference.SetGeneration(GetGeneration());
		    return clonedPDFIndirectReference;
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RefObjectId", GetObjectNumber());
			info.AddValue("RefSeqNo", GetGeneration());
		}
	}
}
