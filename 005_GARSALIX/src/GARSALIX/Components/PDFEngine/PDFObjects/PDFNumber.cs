using System;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF Number object. Inherits directly from PDFObject2.
	/// </summary>
	[System.Serializable()]
	internal class PDFNumber : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Integers and reals are both stored as double.
		/// </summary>
		private double number;                  // real number

		/// <summary>
		/// Constructs a PDF Number object. 
		/// </summary>
		public PDFNumber()
		{
		}
		/// <summary>
		/// Constructs a PDF Number object using a double value. 
		/// </summary>
		public PDFNumber(double value)
		{
		    this.number = value;
		}
		
		/// <summary>
		/// Constructs a PDF Number object by deserializing the data specified. 
		/// </summary>
		protected PDFNumber(SerializationInfo info, StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			// Reads "Number", the key GetObjectData writes.
			this.SetValue(info.GetDouble("Number"));
		}
		
		/// <summary>
		/// Gets the double value of the PDF Number object. 
		/// </summary>
		public double GetValue()
		{
		    return this.number;
		}
		/// <summary>
		/// Sets the double value of the PDF Number object. 
		/// </summary>
		public void SetValue(double value)
		{
			this.number = value;
		}

		/// <summary>
		/// Gets a string representation of the PDF Number object. 
		/// </summary>
		public override string ToString()
		{            
		    // At most six decimals with trailing zeros dropped, and '.' as separator in every
		    // culture. 2.0 gives "2", 1.5 gives "1.5", 0.1234567 gives "0.123457".
		    return this.number.ToString("0.######",System.Globalization.CultureInfo.InvariantCulture);
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    PDFNumber pdfNumber = new PDFNumber();
		    pdfNumber.SetValue(this.GetValue());
		    return pdfNumber;
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Number", this.GetValue());
		}
	}
}
