/*
 * Wraps a form XObject container held in core and exposes its COS object, content stream writer
 * and size to annotation code. Width and Height read and write straight through to core. The
 * write-only Rotation setter builds a /Matrix from the current /BBox, writes it to the COS
 * dictionary, and then resets any decoded stream data. Property changes are raised through
 * NotifyPropertyChanged.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Drawing;
using Forms;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	public class PDFAnnotationAppearance : INotifyPropertyChanged
	{
		internal FormXObjectContainer core;

		private PropertyChangedEventHandler propertyChangedEventHandler_0;

		/// <summary>
		/// Adds and removes use a compare-exchange loop: the new delegate is stored only if the
		/// field still holds the value that was read, otherwise the loop retries with the newer
		/// value, so concurrent subscriptions are not lost.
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
		internal PdfObject2 GetCosObject()
		{
			return core.GetCosObject();
		}

		[SpecialName]
		internal ContentStreamWriter GetAppearanceResource()
		{
			return core.GetContentStream();
		}

		/// <summary>
		/// Starts with a new, empty container; the other constructor wraps an existing COS object
		/// instead.
		/// </summary>
		internal PDFAnnotationAppearance()
		{
			core = new FormXObjectContainer();
		}

		internal PDFAnnotationAppearance(PdfObject2 cosObject)
		{
			core = new FormXObjectContainer(cosObject);
		}

		internal double Width { get { return core.Width; } set { core.Width = value; } }

		internal double Height { get { return core.Height; } set { core.Height = value; } }

		/// <summary>
		/// Each matrix moves the rotated /BBox [llx lly urx ury] so its corner sits at the origin.
		/// For BBox [10 20 110 70] at 90 degrees the matrix is [0 1 -1 0 70 -10], so (10,20) maps
		/// to (50,0) and (110,70) maps to (0,100).
		/// </summary>
		internal virtual PDFRotationMode Rotation
		{
			set
			{
				double[] array = (GetCosObject().GetDictionary()["/BBox"] as PdfArray).ToDoubleArray();
				double[] value2 = null;
				switch (value)
				{
				case PDFRotationMode.Rotate90Degrees:
					value2 = new double[6] { 0.0, 1.0, -1.0, 0.0, array[3], -array[0] };
					break;
				case PDFRotationMode.Rotate270Degrees:
					value2 = new double[6] { 0.0, -1.0, 1.0, 0.0, -array[1], array[2] };
					break;
				case PDFRotationMode.Rotate180Degrees:
					value2 = new double[6] { -1.0, 0.0, 0.0, -1.0, array[2], array[3] };
					break;
				case PDFRotationMode.Rotate0Degrees:
					// Zero degrees keeps the axes and only shifts the lower-left corner to the
					// origin, giving [1 0 0 1 -10 -20] for the box above.
					value2 = new double[6] { 1.0, 0.0, 0.0, 1.0, -array[0], -array[1] };
					break;
				}
				GetCosObject().GetDictionary().SetNumberArray("/Matrix", value2);
				// Any decoded stream data already held is set to null once the new matrix has been
				// written.
				if (GetCosObject().GetDecodedData() != null)
				{
					GetCosObject().SetDecodedData(null);
				}
			}
		}

		/// <summary>
		/// Raises PropertyChanged with the given property name; when there are no subscribers
		/// nothing happens.
		/// </summary>
		protected void NotifyPropertyChanged(string info)
		{
			if (propertyChangedEventHandler_0 != null)
			{
				propertyChangedEventHandler_0(this, new PropertyChangedEventArgs(info));
			}
		}
	}
}
