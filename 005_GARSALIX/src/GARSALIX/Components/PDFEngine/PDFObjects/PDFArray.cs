using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;
using Geometry;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF Array object. Inherits directly from PDFObject2.  
	/// </summary>
	[System.Serializable()]
	internal class PDFArray : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Items keep insertion order; ToString2, serialization and both copy methods walk them by
		/// index.
		/// </summary>
		private System.Collections.Generic.List<PDFObject> items;               // list of PDFObjects
		
		/// <summary>
		/// Constructs a PDF Array object. 
		/// </summary>
		internal PDFArray()
		{
		    this.items = new System.Collections.Generic.List<PDFObject>();
		}
		
		/// <summary>
		/// Constructs a PDF Array object using a list. 
		/// </summary>
		internal PDFArray(System.Collections.Generic.List<PDFObject> list)
		{
		    // The given list is used as is, not copied, so later changes through either reference
		    // show up in both.
		    this.items = list;
		}
		
		/// <summary>
		/// Constructs a PDF Array object using an array of double numbers. 
		/// </summary>
		internal PDFArray(double[] numbers)
		    : this()
		{
		    for (int intItem = 0; intItem < numbers.Length; intItem++)
		    {
		        this.items.Add(new PDFNumber(numbers[intItem]));
		    }
		}
		
		/// <summary>
		/// Constructs a PDF Array object by deserializing the data specified. 
		/// </summary>
		protected PDFArray(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			// Entries are read back under "Count" and "0" to "Count-1", the same keys
			// GetObjectData writes; renaming either side breaks stored data.
			this.items = new System.Collections.Generic.List<PDFObject>();
			int itemCount = info.GetInt32("Count");
			for (int i = 0; (i < itemCount); i++)
			{
				PDFObject item = ((PDFObject) (info.GetValue(i.ToString(), typeof(PDFObject))));
				this.items.Add(item);
			}
		}

		/// <summary>
		/// Returns the number of object in the PDF Array. 
		/// </summary>
		public int ItemCount()
		{
		    return items.Count;
		}

		/// <summary>
		/// Gets or sets the item object specified by an integer index in the PDF Array. 
		/// </summary>
		public PDFObject this[int index]
		{
		    get
		    {
		        if (index < 0 || index >= items.Count)
		        {
		            throw new System.ArgumentOutOfRangeException("index");
		        }
		        return this.items[index];
		    }
			
		    set
		    {
		        if (index < 0 || index >= items.Count)
		        {
		            throw new System.ArgumentOutOfRangeException("index");
		        }
		        this.items[index] = value;
		    }
		}
		/// <summary>
		/// Adds an item object to the PDF Array. 
		/// </summary>
		public void Add(PDFObject item)
		{
			if ((item == null))
			{
				throw new System.ArgumentNullException("item", "item cannot be null.");
			}
			this.items.Add(item);
		}
		
		/// <summary>
		/// Removes an item object at the specified index in the PDF Array. 
		/// </summary>
		public void RemoveAt(int index)
		{
			if ((index < 0 || index >= this.items.Count))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}
			this.items.RemoveAt(index);
		}
		
		/// <summary> 
		/// Gets the index of the PDFObject in the PDF Array.
		/// </summary>
		public int IndexOf(PDFObject item)
		{
		    return this.items.IndexOf(item);
		}
		
		/// <summary>
		/// ItemAt returns the object specified by a integer index in the PDF Array.
		/// </summary>
		internal PDFObject ItemAt(int index)
		{
		    if (index < 0 || index >= items.Count)
		    {
		        throw new System.ArgumentOutOfRangeException("index");
		    }
		    return items[index];
		}
		
		/// <summary>
		/// GetDictionaryAt returns the PDF Dictionary specified by a integer index in the PDF Array.
		/// </summary>
		internal PDFDictionary 	GetDictionaryAt(int index)
		{
			// A dictionary in the slot is returned directly. A cos object yields its own
			// dictionary. Any other item gives null.
			PDFDictionary pdfDict = ItemAt(index) as PDFDictionary;
		    if (pdfDict != null)
			{
		        return pdfDict;
		    }
		    PDFCosObject pdfCos = ItemAt(index) as PDFCosObject;
		    if (pdfCos != null)
			{
		        return pdfCos.GetDictionary();
		    }
		    return null;
		}
		
		/// <summary>
		/// Converts the PDF Array into an array of integers. 
		/// </summary>
		public int[] ToIntArray()
		{
		    int[] intArray = new int[items.Count];
		    for (int i = 0; i < intArray.Length; i++)
		    {
		        PDFNumber pdfNumber = items[i] as PDFNumber;
		        if (pdfNumber != null)
		            intArray[i] = (int)(pdfNumber.GetValue());
		    }
		    return intArray;
		}
		
		/// <summary>
		/// Converts the PDF Array into an array of doubles. 
		/// </summary>
		public double[] ToFloatArray()
		{
		    double[] floatArray = new double[items.Count];
		    for (int i = 0; i < floatArray.Length; i++)
		    {
		        PDFNumber pdfNumber = items[i] as PDFNumber;
		        // Non-number items leave 0 in their slot.
		        if (pdfNumber != null)
				{
		            // Rounded to single precision before widening back, so 0.1 comes back as
		            // 0.100000001490116.
		            floatArray[i] = (float)(pdfNumber.GetValue());
		        }
		    }
		    return floatArray;
		}
		
		/// <summary>
		/// Converts the PDF Array into an array of doubles. 
		/// </summary>
		public double[] ToDoubleArray()
		{
		    double[] floatArray = new double[items.Count];
		    for (int i = 0; i < floatArray.Length; i++)
		    {
		        PDFNumber pdfNumber = items[i] as PDFNumber;
		        if (pdfNumber != null)
		            floatArray[i] = pdfNumber.GetValue();
		    }
		    return floatArray;
		}
		
		/// <summary>
		/// Gets a string representation of the PDF Array. 
		/// </summary>
		public override string ToString2()
		{
		    StringBuilder sb = new StringBuilder();
		    sb.Append("[");
		    for (int i = 0; i < items.Count; i++)
		    {
		        // Cos objects are written as references with generation 0. Every item is followed
		        // by a space, so a number 1 and cos object 5 give "[1 5 0 R ]".
		        PDFCosObject cosObject = items[i] as PDFCosObject;
		        if (cosObject != null)
				{
		            sb.AppendFormat("{0} 0 R ", cosObject.GetObjectId());
		        }
		        else
				{
		            sb.AppendFormat("{0} ", items[i].ToString());
		        }
		    }
		    sb.Append("]");
		    return sb.ToString();
		}
		
		/// <summary>
		/// Converts the PDF Array into a Rectangle. 
		/// </summary>
		public BoundingBox GetRectangle()
		{
		    BoundingBox rect = null;
		    // Any count but exactly four gives null. Each of the four must be a PDFNumber for the
		    // casts to succeed, and each is rounded to single precision.
		    if (items.Count == 4)
		    {
		        double xLL = (float) ((PDFNumber) items[0]).GetValue();
		        double yLL = (float) ((PDFNumber) items[1]).GetValue();
			    double xUR = (float) ((PDFNumber) items[2]).GetValue();
		        double yUR = (float) ((PDFNumber) items[3]).GetValue();
		        // Corners are put in lower-left, upper-right order, so [10 50 0 20] becomes (0,
		        // 20, 10, 50).
		        if (xUR < xLL)
				{
		            double temp = xLL;
		            xLL = xUR;
		            xUR = temp;
		        }
		        if (yUR < yLL)
				{
		            double temp = yLL;
		            yLL = yUR;
		            yUR = temp;
		        }
		        rect = new BoundingBox(xLL, yLL, xUR, yUR);
		    }
		    return rect;
		}
		
		/// <summary>
		/// Clears the PDF Array. 
		/// </summary>
		public override void Clear()
		{
		    items.Clear();
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    PDFArray clonedPDFArray = new PDFArray();
		    // The shared copies table lets a cos object reached more than once map to one clone.
		    // The array itself is not registered.
		    for (int i = 0; i < items.Count; i++)
		    {
		        clonedPDFArray.Add(this[i].DeepCopy(copies));
		    }
		    return clonedPDFArray;
		}
		public override PDFObject CopyWithIndirectRefs(bool asReferences)
		{
		    PDFArray clonedPDFArray = new PDFArray();
		    for (int i = 0; i < items.Count; i++)
		    {
		        // Each item picks its own replacement; a PDFCosObject becomes an indirect
		        // reference when asReferences is true and stays itself otherwise.
		        clonedPDFArray.Add(this[i].ToIndirectReference(asReferences));
		    }
		    return clonedPDFArray;
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the deserializing constructor: "Count" first, then one entry per index.
			info.AddValue("Count", items.Count);
			for (int i = 0; (i < items.Count); i++)
			{
				info.AddValue(i.ToString(), items[i]);
			}
		}
	}
}
