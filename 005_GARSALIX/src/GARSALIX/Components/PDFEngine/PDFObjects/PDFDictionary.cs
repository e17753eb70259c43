using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;           // Use for serialization support
using System.Security.Permissions;
using App.Security;

namespace GARSALIX.Components.PDFEngine.PDFObjects
{
	/// <summary>
	/// Represents a PDF Dictionary object. Inherits directly from PDFObject2.
	/// </summary>
	[System.Serializable()]
	internal class PDFDictionary : PDFObject2, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Makes Clear one-shot: once set, later Clear calls leave the entries alone, including
		/// ones added afterwards.
		/// </summary>
		private bool cleared;
		/// <summary>
		/// String keys mapped to PDFObject values. Enumeration follows Hashtable order, not
		/// insertion order.
		/// </summary>
		private System.Collections.Hashtable entries;

		/// <summary>
		/// Constructs a PDF Dictionary object. 
		/// </summary>
		public PDFDictionary()
		{
		    entries = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Constructs a PDF Dictionary object using a Hashtable. 
		/// </summary>
		public PDFDictionary(System.Collections.Hashtable hashtable)
		{
		    // The table is used directly, not copied.
		    this.entries = hashtable;
		}
		/// <summary>
		/// Constructs a PDF Dictionary object by deserializing the data specified. 
		/// </summary>
		protected PDFDictionary(SerializationInfo info, StreamingContext context)
		{
			if ((info == null))
			{
				throw new System.ArgumentNullException("info");
			}
			this.entries = new System.Collections.Hashtable();
			// Keys arrive as one ';'-joined string, such as "Type;Pages;". Empty pieces are
			// dropped, so keys must not contain ';'.
			string keys = info.GetString("Keys");
			string[] allKeys = keys.Split(new char[] {';'}, System.StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; (i < allKeys.Length); i++)
			{
				this.entries[allKeys[i]] = info.GetValue(allKeys[i], typeof(PDFObject));
			}
		}

		/// <summary>
		/// Gets the number of the entrys stored in the Hashtable of the PDF Dictionary. 
		/// </summary>
		public int EntryCount()
		{
		    return entries.Count;
		}
		/// <summary>
		/// Gets a string representation of the PDF Dictionary. 
		/// </summary>
		public override string ToString3()
		{
		    StringBuilder sb = new StringBuilder();
		    sb.Append("<<");
		    foreach (System.Collections.DictionaryEntry entry in entries)
			{
		        // PDFCosObject derives from PDFObject, not PDFObject2, so it must be caught here
		        // before the cast below. It is written as "key id 0 R".
		        PDFCosObject cosObject = entry.Value as PDFCosObject;
		        if (cosObject != null)
				{
		            sb.AppendFormat("{0} {1} 0 R\n", ((string) entry.Key), cosObject.GetObjectId());
		        }
		        else
				{
		            sb.AppendFormat("{0} {1}\n", ((string) entry.Key), ((PDFObject2) entry.Value).ToString());
		        }
		    }
		    sb.Append(">>");
		    return sb.ToString();
		}
		public override void Clear()
		{
		    if (cleared)
			{
		        return;
		    }
		    cleared = true;
		    entries.Clear();
		}
		public override PDFObject DeepCopy(System.Collections.Hashtable copies)
		{
		    PDFDictionary clonedPDFDictionary = new PDFDictionary();
		    foreach (System.Collections.DictionaryEntry entry in entries)
			{
		        PDFObject pdfObj = entry.Value as PDFObject;
		        // Sharing the copies table means a cos object stored under several keys becomes a
		        // single clone.
		        clonedPDFDictionary[entry.Key as string] = pdfObj.DeepCopy(copies);
		    }
		    return clonedPDFDictionary;
		}
		public override PDFObject CopyWithIndirectRefs(bool asReferences)
		{
		    PDFDictionary clonedPDFDictionary = new PDFDictionary();
		    foreach (System.Collections.DictionaryEntry entry in entries)
			{
		        PDFObject pdfObj = entry.Value as PDFObject;
		        clonedPDFDictionary[entry.Key as string] = pdfObj.ToIndirectReference(asReferences);
		    }
		    return clonedPDFDictionary;
		}
		/// <summary>
		/// Populates a SerializationInfo object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The streaming context may carry a string of keys to skip, each wrapped in
			// semicolons. For example, ";Length;Filter;" leaves out Length and Filter; only whole
			// keys match.
			string entriesToBeExclude = (context.Context != null) ? ((string) context.Context) : "";
			string nextKeys = "";
			foreach (System.Collections.DictionaryEntry entry in entries)
			{ 
		        string key = ((string) entry.Key);

			    if (entriesToBeExclude.IndexOf(";" + key + ";") == -1)
				{
			        // Only saved keys are listed, so the deserializing constructor reads exactly
			        // what was written.
			        nextKeys = (nextKeys + (key + ";"));
			        info.AddValue(key, ((PDFObject) entry.Value));
			    }
			}
		    info.AddValue("Keys", nextKeys);
		}
		/// <summary>
		/// Gets or sets the PDFObject associated with the key; setting null removes the key.
		/// </summary>
		public PDFObject this[string key]
		{
		    get
		    {
		        return GetObject(key);
		    }

		    set
		    {
		        if (value != null)
				{
		            SetObject(key, value);
		        }
		        else
				{
		            Remove(key);
		        }
		    }
		}
		/// <summary>
		/// GetKeys() returns the array of string keys.
		/// </summary>
		public string[] GetKeys()
		{
		    string[] keys = new string[entries.Count];
		    // A snapshot; later changes to the dictionary do not affect the returned array.
		    entries.Keys.CopyTo(keys, 0);
		    return keys;
		}

		/// <summary>
		/// GetObject() takes. string key.as input & returns the 
		/// PDFObject value associated with the key.
		/// </summary>
		internal PDFObject GetObject(string key)
		{
		    return entries[key] as PDFObject;
		}
		/// <summary>
		/// GetArray() takes. string key. and PDFArray as input 
		/// and returns the PDFArray value associated with the key.
		/// </summary>
		internal PDFArray  GetArray(string key, PDFArray defaultValue)
		{
		    PDFArray pdfArray = entries[key] as PDFArray;
		    if (pdfArray != null)
			{
		        return pdfArray;
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetNumber() takes. string key. and double as input 
		/// and returns the double value associated with the key.
		/// </summary>
		public double GetNumber(string key, double defaultValue)
		{
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber != null)
			{
		        return pdfNumber.GetValue();
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetNumberAsFloat() takes. string key. and double as input 
		/// and returns the value associated with the key, rounded to single precision.
		/// </summary>
		public double GetNumberAsFloat(string key, double defaultValue)
		{
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber != null)
			{
		        // Rounded to single precision, so 0.1 is returned as 0.100000001490116.
		        return (float) pdfNumber.GetValue();
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetInt() takes. string key. and integer as input 
		/// and returns the integer value associated with the key.
		/// </summary>
		public int GetInt(string key, int defaultValue)
		{
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber != null)
			{
		        // Truncates toward zero: 2.7 gives 2 and -2.7 gives -2.
		        return (int)(pdfNumber.GetValue());
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetLong() takes. string key. and long as input 
		/// and returns the long value associated with the key.
		/// </summary>
		public long GetLong(string key, long defaultValue)
		{
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber != null)
			{
		        return (long)(pdfNumber.GetValue());
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetText() takes. string key. and string as input 
		/// and returns the string value associated with the key.
		/// </summary>
		public string GetText(string key, string defaultValue)
		{
		    PDFObject value = entries[key] as PDFObject;
		    if (value != null)
			{
		        // Any value type is accepted and turned into text with its own ToString; a name
		        // gives its stored text.
		        return value.ToString();
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetBytes() takes. string key. and byte array as input 
		/// and returns the byte array representation value associated with the key.
		/// </summary>
		public byte[] GetBytes(string key, byte[] defaultValue)
		{
		    PDFString value = entries[key] as PDFString;
		    if (value != null)
			{
		        return value.GetRawData();
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetBool() takes. string key. and boolean as input 
		/// and returns the boolean value associated with the key.
		/// </summary>
		public bool GetBool(string key, bool defaultValue)
		{
		    PDFBoolean pdfBoolean = entries[key] as PDFBoolean;
		    if (pdfBoolean != null)
			{
		        return pdfBoolean.GetValue();
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetDictionary() takes. string key. and PDFDictionary as input 
		/// and returns the PDFDictionary value associated with the key.
		/// </summary>
		public PDFDictionary GetDictionary(string key, PDFDictionary defaultValue)
		{
		    PDFDictionary pdfDictionary = entries[key] as PDFDictionary;
		    if (pdfDictionary != null)
			{
		        return pdfDictionary;
		    }
		    // A stream object under the key yields its dictionary.
		    PDFCosObject pdfCosObject = entries[key] as PDFCosObject;
		    if (pdfCosObject != null)
			{
		        return pdfCosObject.GetDictionary();
		    }
		    return defaultValue;
		}
		/// <summary>
		/// GetCosObject() takes. string key. and PDFCosObject as input 
		/// and returns the PDFCosObject value associated with the key.
		/// </summary>
		internal PDFCosObject GetCosObject(string key, PDFCosObject defaultValue)
		{
		    PDFCosObject pdfCosObject = entries[key] as PDFCosObject;
		    if (pdfCosObject != null)
			{
		        return pdfCosObject;
		    }
		    return defaultValue;
		}
		
		/// <summary>
		/// SetObject() adds the key value pair.
		/// </summary>
		internal void SetObject(string key, PDFObject value)
		{
		    entries[key] = value;
		}
		/// <summary>
		/// SetNumber() takes. string key. and Double as input and adds them in the hashtable or updates.
		/// </summary>
		public void SetNumber(string key, double value)
		{
		    // An existing number object is updated in place, so every holder of it sees the new
		    // value. Any other value under the key is replaced.
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber == null)
			{
		        pdfNumber = new PDFNumber();
		        entries[key] = pdfNumber;
		    }
		    pdfNumber.SetValue(value);
		}
		/// <summary>
		/// SetDouble() takes. string key. and Double as input and adds them in the hashtable or updates.
		/// </summary>
		public void SetDouble(string key, double value)
		{
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber == null)
			{
		        pdfNumber = new PDFNumber();
		        entries[key] = pdfNumber;
		    }
		    pdfNumber.SetValue(value);
		}
		/// <summary>
		/// SetInteger() takes. string key. and integer as input and adds them in the hashtable or updates.
		/// </summary>
		public void SetInteger(string key, int value)
		{
		    PDFNumber pdfNumber = entries[key] as PDFNumber;
		    if (pdfNumber == null)
			{
		        pdfNumber = new PDFNumber();
		        entries[key] = pdfNumber;
		    }
		    pdfNumber.SetValue(value);
		}
		/// <summary>
		/// SetName() takes. string key. and string as input and adds them in the hashtable or updates.
		/// </summary>
		public void SetName(string key, string value)
		{
		    // Same rule as the number setters: an existing name object is reused, anything else is
		    // replaced.
		    PDFName pdfName = entries[key] as PDFName;
		    if (pdfName == null)
			{
		        pdfName = new PDFName();
		        entries[key] = pdfName;
		    }
		    pdfName.SetName(value);
		}
		/// <summary>
		/// SetNameValue() takes. string key. and string as input and adds them in the hashtable or updates.
		/// </summary>
		public void SetNameValue(string key, string value)
		{
		    PDFName pdfName = entries[key] as PDFName;
		    if (pdfName == null)
			{
		        pdfName = new PDFName();
		        entries[key] = pdfName;
		    }
		    pdfName.SetName(value);
		}
		/// <summary>
		/// SetBool() takes. string key. and bool as input and adds them in the hashtable or updates.
		/// </summary>
		public void SetBool(string key, bool value)
		{
		    PDFBoolean pdfBoolean = entries[key] as PDFBoolean;
		    if (pdfBoolean == null)
			{
		        pdfBoolean = new PDFBoolean();
		        entries[key] = pdfBoolean;
		    }
		    pdfBoolean.SetValue(value);
		}
		/// <summary>
		/// SetDictionary() takes. string key. and PDFDictionary as input 
		/// and adds them in the hashtable or updates.
		/// </summary>
		public void SetDictionary(string key, PDFDictionary value)
		{
		    entries[key] = value;
		}
		/// <summary>
		/// SetCosObject() takes. string key. and PDFCosObject as input 
		/// and adds them in the hashtable or updates.
		/// </summary>
		public void SetCosObject(string key, PDFCosObject value)
		{
		    entries[key] = value;
		}
		/// <summary>
		/// SetNumberArray() takes. string key. and double[] as input 
		/// and adds them in the hashtable or updates.
		/// </summary>
		public void SetNumberArray(string key, double[] values)
		{
		    PDFArray pdfArray = entries[key] as PDFArray;
		    if (pdfArray == null)
			{
		        pdfArray = new PDFArray();
		        entries[key] = pdfArray;
		    }
		    else
			{
		        // Cleared in place so holders of the existing array see the new numbers. A missing
		        // or non-array value is replaced by a new array.
		        pdfArray.Clear();
		    }
		    for (int i = 0; (i < values.Length); i++)
			{
		        PDFNumber pdfNumber = new PDFNumber(values[i]);
		        pdfArray.Add(pdfNumber);
		    }
		}
		/// <summary>
		/// Remove() takes as input the key string.
		/// </summary>
		internal void Remove(string key)
		{
		    if (entries.ContainsKey(key))
			{
		        entries.Remove(key);
		    }
		}
	}
}
