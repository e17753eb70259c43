using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Xml;

using GARSALIX.Components.PDFEngine;
using App.Errors;
using App.Transforms;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// This class represents a PDF array object.
	/// </summary>
	[Serializable]
	class PdfArray : PdfObjectBase, ISerializable
	{
		/// <summary>
		/// Add and InsertAt reject null, but the list constructor and the indexer setter can still
		/// put null here.
		/// </summary>
		private List<PdfObject> arrayItems;

		/// <summary>
		/// Default constructor, creates empty array.
		/// </summary>
		internal PdfArray()
		{
			arrayItems = new List<PdfObject>();
		}

		/// <summary>
		/// Create the array initialised with the given list of PDF objects.
		/// </summary>
		/// <param name="items">the items to intialise the array with.</param>
		internal PdfArray(List<PdfObject> items)
		{
			// The list is kept, not copied, so the caller's later changes to it show up in this
			// array, and the reverse.
			this.arrayItems = items;
		}

		/// <summary>
		/// Constructor to generate the PdfArray object from an array of doubles.
		/// </summary>
		/// <param name="arr">The double array to use to populate the PdfArray.</param>
		internal PdfArray(double[] arr) : this()
		{
			// Each double becomes its own PdfNumber, e.g. {1.5, 2} gives two numbers in the same
			// order.
			for (int i=0; i<arr.Length; ++i)
			{
				this.arrayItems.Add(new PdfNumber(arr[i]));
			}
		}

		/// <summary>
		/// Initialises the array from a SerializationInfo object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PdfArray(SerializationInfo info, StreamingContext context)
		{
			if (info==null)
			{
				throw new System.ArgumentNullException("info");
			}
			arrayItems = new List<PdfObject>();

			// Items are stored under the keys "0" to "Count-1", and these must match
			// GetObjectData.
			int count = info.GetInt32("Count");
			for (int i = 0; i < count; i++)
			{
				PdfObject o = (PdfObject)info.GetValue(i.ToString(), typeof(PdfObject));
				arrayItems.Add(o);
			}
		}
		
		/// <summary>
		/// Gets the count of the items in the array.
		/// </summary>
		public int Count
		{
			get { return this.arrayItems.Count; }
		}

		/// <summary>
		/// Gets or sets the item in the array at the given position.
		/// </summary>
		/// <param name="index">The position of the item in the array.</param>
		/// <returns></returns>
		public PdfObject this[int index]
		{
			get
			{
				if (index < 0 || index >= this.arrayItems.Count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				return this.arrayItems[index];
			}
			set
			{
				if (index < 0 || index >= this.arrayItems.Count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				this.arrayItems[index] = value;
			}
		}

		/// <summary>
		/// Add a new item to the array.
		/// </summary>
		/// <param name="item">the PDF object to add to the array.</param>
		public void Add(PdfObject item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item", "item cannot be null.");
			}
			this.arrayItems.Add(item);
		}

		/// <summary>
		/// Inserts a new item into the array at a specific position.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The pdf object.</param>
		public void InsertAt(int index, PdfObject item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item", "item cannot be null.");
			}
			// No bounds check here; List.Insert accepts index == Count, which appends, and throws
			// ArgumentOutOfRangeException outside 0..Count.
			this.arrayItems.Insert(index, item);
		}

		/// <summary>
		/// Remove the object at the given index.
		/// </summary>
		/// <param name="index">the position in the array to remove the object.</param>
		public void RemoveAt(int index)
		{
			if (index < 0 || index >= this.arrayItems.Count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			this.arrayItems.RemoveAt(index);
		}

		/// <summary>
		/// Remove the object from the array.
		/// </summary>
		/// <param name="item">the pdf object to remove from the array.</param>
		public void Remove(PdfObject item)
		{
			// Removes only the first equal item and does nothing if none is found.
			this.arrayItems.Remove(item);
		}

		/// <summary>
		/// Gets the index of the given PDF object.
		/// </summary>
		/// <param name="item">the pdf object for which the index needs to be found.</param>
		/// <returns>the index of the pdf object, or -1 if the object is not found in the array.</returns>
		public int IndexOf(PdfObject item)
		{
			return this.arrayItems.IndexOf(item);
		}

		/// <summary>
		/// Internal use.
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		internal PdfObject GetItem(int index)
		{
			if (index < 0 || index >= this.arrayItems.Count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			return (PdfObject)arrayItems[index];
		}

		/// <summary>
		/// Internal use
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		internal PdfArray GetArray(int index)
		{
			// A non-array item gives null, but an out-of-range index still throws.
			PdfArray val = GetItem(index) as PdfArray;
			return val;
		}

		internal PdfObject2 GetReference(int index)
		{
			PdfObject2 val = GetItem(index) as PdfObject2;
			return val;
		}

		internal double GetNumber(int index)
		{
			PdfNumber val = GetItem(index) as PdfNumber;
			if (val != null)
			{
				return val.Value;
			}
			// A non-numeric item reads as 0, which cannot be told apart from a stored zero.
			return 0D;
		}

		internal int GetInt(int index)
		{
			PdfNumber val = GetItem(index) as PdfNumber;
			if (val != null)
			{
				// The cast truncates toward zero, e.g. 2.9 gives 2 and -2.9 gives -2.
				return (int)val.Value;
			}
			return 0;
		}

		internal string GetString(int index)
		{
			PdfObject obj = GetItem(index);
			// Null comes back only when a null was stored through the constructor list or the
			// indexer.
			if (obj != null)
			{
				return obj.ToString();
			}
			return null;
		}

		internal PdfDictionary GetDictionary(int index)
		{
			PdfDictionary val = GetItem(index) as PdfDictionary;
			if (val != null) {
				return val;
			}
			// For a PdfObject2 item, the result of its method_4 is returned; any other type gives
			// null.
			PdfObject2 r = GetItem(index) as PdfObject2;
			if (r != null) {
				return r.method_4();
			}
			return null;
		}

		/// <summary>
		/// Gets the array as an int array. Non-numeric items are left as 0.
		/// </summary>
		/// <returns></returns>
		public int[] ToIntArray()
		{
			int[] res = new int[this.Count];
			for (int i=0; i<res.Length; ++i)
			{
				PdfNumber pn = this.arrayItems[i] as PdfNumber;
				if (pn != null)
				{
					res[i] = (int)pn.Value;
				}
			}
			return res;

		}

		/// <summary>
		/// Gets the array as a double array with values rounded to float precision.
		/// Non-numeric items are left as 0.
		/// </summary>
		/// <returns></returns>
		public double[] ToFloatArray()
		{
			double[] res = new double[this.Count];
			for (int i=0; i<res.Length; ++i)
			{
				PdfNumber pn = this.arrayItems[i] as PdfNumber;
				if (pn != null)
				{
					// The value is rounded through float, e.g. 0.1 becomes 0.10000000149011612;
					// non-numeric slots stay 0.
					res[i] = (float)pn.Value;
				}
			}
			return res;
		}

		/// <summary>
		/// Gets the array as a double array. Non-numeric items are left as 0.
		/// </summary>
		/// <returns></returns>
		public double[] ToDoubleArray()
		{
			double[] res = new double[this.Count];
			for (int i=0; i<res.Length; ++i)
			{
				PdfNumber pn = this.arrayItems[i] as PdfNumber;
				if (pn != null)
				{
					res[i] = pn.Value;
				}
			}
			return res;
		}

		/// <summary>
		/// String representation of the array.
		/// </summary>
		/// <returns>A string of the form [.............]</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("[");
			for (int i=0; i<this.arrayItems.Count; ++i)
			{
				PdfObject2 r = this.arrayItems[i] as PdfObject2;
				if (r != null)
				{
					// PdfObject2 items print as an indirect reference with generation 0 instead of
					// their contents; every item is followed by a space, e.g. "[1 2 ]".
					sb.AppendFormat("{0} 0 R ", r.method_10());
				}
				else
				{
					sb.AppendFormat("{0} ", this.arrayItems[i].ToString());
				}
			}
			sb.Append("]");
			return sb.ToString();
		}

		/// <summary>
		/// Create a new rectangle object from a 4 number PdfArray.
		/// </summary>
		/// <returns></returns>
		public PdfRect ToRectangle()
		{
			PdfRect val = null;
			// Any count other than four returns null.
			if (arrayItems.Count == 4)
			{
				// Same float rounding as ToFloatArray; a non-numeric item throws
				// NullReferenceException.
				double t = (float)(this.arrayItems[0] as PdfNumber).Value;
				double t2 = (float)(this.arrayItems[1] as PdfNumber).Value;
				double t3 = (float)(this.arrayItems[2] as PdfNumber).Value;
				double t4 = (float)(this.arrayItems[3] as PdfNumber).Value;
				// Corners are reordered so the first pair is the smaller one, e.g. [10 20 5 8]
				// gives (5, 8, 10, 20).
				if (t3 < t)
				{
					double t5 = t;
					t = t3;
					t3 = t5;
				}
				if (t4 < t2)
				{
					double t6 = t2;
					t2 = t4;
					t4 = t6;
				}
				val = new PdfRect(t, t2, t3, t4);
			}
			return val;
		}

		/// <summary>
		/// Output the PdfArray to the pdf file.
		/// </summary>
		/// <param name="objNumber"></param>
		/// <param name="encryptor"></param>
		/// <param name="str"></param>
		/// <param name="offset"></param>
		public override void Write(int objNumber, EncryptionHandler encryptor, Stream str, long offset)
		{
			WriteAscii(str, "[");
			for (int i=0; i<this.arrayItems.Count; ++i)
			{
				// This must stay in step with ToString: references are written as "N 0 R", not
				// inline.
				PdfObject2 r = this.arrayItems[i] as PdfObject2;
				if (r != null)
				{
					WriteAscii(str, string.Format("{0} 0 R ", r.method_10()));
				}
				else
				{
					// Inline items receive this array's object number, encryptor and offset.
					arrayItems[i].Write(objNumber, encryptor, str, offset);
					WriteAscii(str, " ");
				}
			}
			WriteAscii(str, "]");
		}

		/// <summary>
		/// Removes all items from the array.
		/// </summary>
		public override void Reset()
		{
			this.arrayItems.Clear();
		}
	
		/// <summary>
		/// Clone this array, returning a new PdfArray object.
		/// </summary>
		/// <param name="clonedObjectTable"></param>
		/// <returns></returns>
		public override PdfObject Clone(Hashtable clonedObjectTable)
		{
			// The same table is passed to every item; Add throws if an item's Clone returns null.
			PdfArray outArr = new PdfArray();
			for (int i=0; i<this.arrayItems.Count; ++i)
			{
				outArr.Add(this[i].Clone(clonedObjectTable));
			}
			return outArr;
		}

		/// <summary>
		/// Clones the array, passing the flag on to each item.
		/// </summary>
		/// <param name="filtered"></param>
		/// <returns></returns>
		public override PdfObject CloneFiltered(bool filtered)
		{
			PdfArray outArr = new PdfArray();
			for (int i=0; i<this.arrayItems.Count; ++i)
			{
				outArr.Add(this[i].CloneFiltered(filtered) );
			}
			return outArr;
		}
	
		/// <summary>
		/// Output the XML representation of this object to the XML file.
		/// </summary>
		/// <param name="xtw">the xml text writer to use to write the xml file.</param>
		internal override void WriteXml(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("array");
			for (int i=0; i<this.arrayItems.Count; ++i)
			{
				this[i].WriteXml(xtw);
			}
			xtw.WriteEndElement();
		}

		internal static PdfObject FromXmlArray(XmlNode xn)
		{
			PdfArray arr = new PdfArray();
			// Any other element name gives an empty array, not null.
			if (xn.Name == "array")
			{
				for (int i=0; i<xn.ChildNodes.Count; ++i)
				{
					PdfObject ob = PdfObject.FromXml(xn.ChildNodes[i]);
					// Children that FromXml does not recognise, such as an unparsable number, are
					// dropped.
					if (ob != null)
					{
						arr.Add(ob);
					}
				}
			}
			return arr;
		}

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Count", arrayItems.Count);
			for (int i = 0; i < arrayItems.Count; ++i )
			{
				// The keys must match the serialization constructor: the index as a string.
				info.AddValue(i.ToString(), arrayItems[i]);
			}
		}

		#endregion
	}
}
