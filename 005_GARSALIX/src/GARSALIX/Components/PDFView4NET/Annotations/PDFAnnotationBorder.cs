/*
 * Models an annotation border stored in a PDF dictionary, with its width under /W. The width
 * getter falls back to 1 when /W is absent, and the setter rejects negatives and writes and
 * notifies only on a real change. Serialization stores just that dictionary under the key
 * "Dictionary", and the protected constructor reads it back.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	[Serializable]
	public class PDFAnnotationBorder : ISerializable, INotifyPropertyChanged
	{
		private PdfDictionary pdfdictionary_0;

		private PropertyChangedEventHandler propertyChangedEventHandler_0;

		/// <summary>
		/// Width is read from /W on every access, so edits made directly to the dictionary show up
		/// here.
		/// </summary>
		public double Width
		{
			get
			{
				double result = pdfdictionary_0.GetNumber("/W", 1.0);
				return result;
			}
			set
			{
				// Zero is accepted; only values below zero throw.
				if (value < 0.0)
				{
					throw new ArgumentOutOfRangeException("Width", (double)value, "Border width cannot be less than 0");
				}
				// Compares against the getter, so on a dictionary without /W, setting 1.0 writes
				// nothing and raises no event.
				if (value != Width)
				{
					pdfdictionary_0.SetNumber("/W", value);
					NotifyPropertyChanged("Width");
				}
			}
		}

		/// <summary>
		/// Adds and removes retry through compare-exchange until no other thread has changed the
		/// field in between.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedEventHandler_0;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChangedEventHandler_0, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedEventHandler_0;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChangedEventHandler_0, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		[SpecialName]
		internal PdfDictionary GetDictionary()
		{
			return pdfdictionary_0;
		}

		/// <summary>
		/// New borders start with /W set to 1 and the /S key set to the name /S.
		/// </summary>
		public PDFAnnotationBorder()
			: this(new PdfDictionary())
		{
			pdfdictionary_0.SetNumber("/W", 1.0);
			pdfdictionary_0.SetName("/S", "/S");
		}

		/// <summary>
		/// Keeps the given dictionary itself rather than a copy, so Width changes write into it.
		/// </summary>
		internal PDFAnnotationBorder(PdfDictionary pdfdictionary_1)
		{
			pdfdictionary_0 = pdfdictionary_1;
		}

		/// <summary>
		/// Only the dictionary is restored; event subscribers from before serialization are not.
		/// </summary>
		protected PDFAnnotationBorder(SerializationInfo info, StreamingContext context)
		{
			pdfdictionary_0 = (PdfDictionary)info.GetValue("Dictionary", typeof(PdfDictionary));
		}

		protected void NotifyPropertyChanged(string info)
		{
			if (propertyChangedEventHandler_0 != null)
			{
				propertyChangedEventHandler_0(this, new PropertyChangedEventArgs(info));
			}
		}

		/// <summary>
		/// This key must match the one read by the serialization constructor.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Dictionary", pdfdictionary_0);
		}
	}
}
