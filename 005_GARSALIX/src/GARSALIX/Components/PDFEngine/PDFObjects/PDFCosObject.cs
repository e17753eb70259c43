using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;           // Use for serialization support
using System.Drawing.Imaging;
using System.Security.Permissions;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// class that represents a Encapsulating Pdf Dictionary and Pdf Stream Object.
	/// </summary>
	[System.Serializable()]
	internal class PDFCosObject : PDFObject, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Set by the first Release so later calls return at once.
		/// </summary>
		private bool invalidated;
		private PDFDictionary dictionary;
		private long object_id;
		private long gen_number;
		private long stream_length;
		/// <summary>
		/// GetStreamData and SetStreamData always copy, so callers never share this buffer.
		/// </summary>
		private System.IO.MemoryStream stream_data;
		private Metafile temp_metafile;

		/// <summary>
		/// Constructs a PDF Cos object. 
		/// </summary>
		public PDFCosObject()
		{
		    dictionary = new PDFDictionary();
		}

		/// <summary>
		/// Constructs a PDF Cos object pasing in a PDF Dictionary. 
		/// </summary>
		public PDFCosObject(PDFDictionary pdfDictionary)
		{
		    // The dictionary is kept by reference. Release clears it, and anyone else holding it
		    // sees that.
		    this.dictionary = pdfDictionary;
		}

		/// <summary>
		/// Constructs a PDF Cos object by deserializing the data specified. 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PDFCosObject(SerializationInfo info, StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			// Object id and generation are not in the serialized data, so they come back as zero.
			this.SetDictionary(((PDFDictionary) (info.GetValue("Dictionary", typeof(PDFDictionary)))));
			this.SetStreamData(((byte[]) (info.GetValue("Stream", typeof(byte[])))));
		}

		/// <summary>
		/// GetDictionary() return The PDFDictionary of the PDFCosObject. 
		/// </summary>
		public PDFDictionary GetDictionary()
		{
		    return dictionary;
		}
		/// <summary>
		/// SetDictionary takes PDFDictionary as input & sets it as the current PDFDictionary.
		/// </summary>
		/// <param name="pdfDictionary">PDFDictionary</param>
		public void SetDictionary(PDFDictionary pdfDictionary)
		{
		    this.dictionary = pdfDictionary;
		}

		/// <summary>
		/// GetObjectId() returns the object number.
		/// </summary>
		public long GetObjectId()
		{
		    return object_id;
		}
		/// <summary>
		/// SetObjectId() takes as input the object number & sets it as the current object number.
		/// </summary>
		/// <param name="objectId">long</param>
		public void SetObjectId(long objectId)
		{
		    this.object_id = objectId;
		}

		/// <summary>
		/// GetGeneration() returns the generation number.
		/// </summary>
		public long GetGeneration()
		{
		    return gen_number;
		}
		/// <summary>
		/// SetGeneration() takes as input the generation number & sets it as the current generation number.
		/// </summary>
		/// <param name="generation">long</param>
		public void SetGeneration(long generation)
		{
		    this.gen_number = generation;
		}

		/// <summary>
		/// GetStreamLength() returns the length of the stream.
		/// </summary>
		public long GetStreamLength()
		{
		    return stream_data != null ? stream_data.Length : stream_length;
		}

		/// <summary>
		/// GetStreamData() returns the Byte[] containing the data.
		/// </summary>
		public byte[] GetStreamData()
		{
		    if (stream_data == null)
			{
		        return null;
		    }

		    // ToArray returns a fresh copy on each call.
		    return stream_data.ToArray();
		}
		/// <summary>
		/// SetStreamData() takes as input the byte array containing the data & stores it as the stream data.
		/// </summary>
		/// <param name="data">byte array containing the data</param>
		public void SetStreamData(byte[] data)
		{
		    if (data != null)
			{
		        stream_data = new System.IO.MemoryStream();
				stream_data.Write(data, 0, data.Length);
		    }
		    else
			{
		        stream_data = null;
		    }
		}
		public override void Release()
		{
		    if (invalidated)
			{
		        return;
		    }
		    // Marked before anything is disposed, so a second Release does nothing even if a step
		    // below throws.
		    invalidated = true;

		    if (stream_data != null)
			{
				stream_data.Dispose();
		        stream_data = null;
		    }
		    dictionary.Clear();

		    if (temp_metafile != null)
			{
		        temp_metafile.Dispose();
		        temp_metafile = null;
		    }
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    PDFObject cloned = null;
		    if (copies[this] != null)
			{
		        cloned = copies[this] as PDFObject;
		    }
		    else
			{
		        PDFCosObject clonedPDFCosObject = new PDFCosObject();
		        // Registered before the dictionary is copied, so a path leading back to this
		        // object gets the clone instead of recursing without end.
		        copies[this] = clonedPDFCosObject;
		        clonedPDFCosObject.SetDictionary(this.GetDictionary().DeepCopy(copies) as PDFDictionary);
		        // The clone keeps object id and generation at zero.
		        clonedPDFCosObject.SetStreamData(this.GetStreamData());
		        cloned = clonedPDFCosObject;
		    }
		    return cloned;
		}
		public override PDFObject ToIndirectReference(bool asReference)
		{
		    if (asReference)
			{
		        // Ids and generations are narrowed to int for the reference, so they must fit in
		        // that range.
		        PDFIndirectReference reference = new PDFIndirectReference((int)object_id, (int)gen_number);
		        return reference;
		    }
		    return this;
		}
		
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Dictionary", GetDictionary());
			info.AddValue("Stream", GetStreamData());
		}
	}
}
