/*
 * Wraps a PDF form XObject, a dictionary with /Subtype /Form, a unique /Name and a /BBox, paired
 * with a ContentStreamWriter bound to the same object. Width and Height read the /BBox array. When
 * set, they move its right or top edge and pass the new box to the writer, so the box and the
 * writer stay in step. Both constructors give the object a fresh /Name and a /Src of "XO:" plus
 * that name. They also make sure /BBox holds an array before any size is read.
 */
using Drawing;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using System;
using System.IO;

namespace Forms
{
	internal class FormXObjectContainer : PDFGraphicsContainer
	{
		/// <summary>
		/// Writer bound to this container and its object. Both constructors create it last, after
		/// the dictionary is set up.
		/// </summary>
		private ContentStreamWriter contentWriter;

		internal string Name
		{
			get
			{
				return base.GetCosObject().method_4().method_12("/Name", "");
			}
		}

		/// <summary>
		/// Width is BBox[2] minus BBox[0]. Setting it keeps the left edge and moves the right one,
		/// so a box of 10 0 20 5 given width 30 becomes 10 0 40 5. Values of zero or less throw.
		/// </summary>
		public double Width
		{
			get
			{
				PdfArray boundingBox = base.GetCosObject().method_4().method_6("/BBox") as PdfArray;
				double left = boundingBox.method_10(0);
				double right = boundingBox.method_10(2);
				return right - left;
			}
			set
			{
				if (value <= 0.0)
				{
					throw new ArgumentOutOfRangeException("Width", "Width cannt be less than zero.");
				}
				PdfArray boundingBox = base.GetCosObject().method_4().method_6("/BBox") as PdfArray;
				double left = boundingBox.method_10(0);
				boundingBox[2] = new PdfNumber(left + value);
				this.contentWriter.SetBoundingBox(boundingBox.method_16());
			}
		}

		/// <summary>
		/// Works like Width on the vertical axis: BBox[3] minus BBox[1], with the bottom kept fixed
		/// when set.
		/// </summary>
		public double Height
		{
			get
			{
				PdfArray boundingBox = base.GetCosObject().method_4().method_6("/BBox") as PdfArray;
				double bottom = boundingBox.method_10(1);
				double top = boundingBox.method_10(3);
				return top - bottom;
			}
			set
			{
				if (value <= 0.0)
				{
					throw new ArgumentOutOfRangeException("Height", "Height cannot be less than zero.");
				}
				PdfArray boundingBox = base.GetCosObject().method_4().method_6("/BBox") as PdfArray;
				double bottom = boundingBox.method_10(1);
				boundingBox[3] = new PdfNumber(bottom + value);
				this.contentWriter.SetBoundingBox(boundingBox.method_16());
			}
		}

		/// <summary>
		/// Builds a new, empty form. The name is "/Form_" plus the GUID's 32 hex digits in upper
		/// case, and the box starts as 0 0 1 1. The resources list the /PDF, /Text, /ImageB and
		/// /ImageC procedure sets.
		/// </summary>
		public FormXObjectContainer() : base(new PdfObject2())
		{
			string id = Guid.NewGuid().ToString("N").ToUpper();
			base.GetCosObject().method_4().method_21("/Type", "/XObject");
			base.GetCosObject().method_4().method_21("/Subtype", "/Form");
			base.GetCosObject().method_4().method_21("/Name", "/Form_" + id);
			PdfArray boundingBox = new PdfArray(new double[]
			{
				0.0,
				0.0,
				1.0,
				1.0
			});
			base.GetCosObject().method_4().method_29("/BBox", boundingBox);
			PdfArray procSet = new PdfArray();
			procSet.Add(new PdfName("/PDF"));
			procSet.Add(new PdfName("/Text"));
			procSet.Add(new PdfName("/ImageB"));
			procSet.Add(new PdfName("/ImageC"));
			PdfDictionary resources = new PdfDictionary();
			resources["/ProcSet"] = procSet;
			base.GetCosObject().method_4()["/Resources"] = resources;
			// Must follow the /Name entry, because Name reads it back to build the source tag.
			this.SetSource("XO:" + this.Name);
			this.contentWriter = new ContentStreamWriter(this);
			this.contentWriter.SetContentObject(base.GetCosObject());
			// Passes a new, empty MemoryStream to the content object's method_16.
			this.contentWriter.GetContentObject().method_16(new MemoryStream());
		}

		/// <summary>
		/// Adopts an existing form object but replaces its /Subtype and /Name. If /BBox is upside
		/// down in y, its bottom and top are swapped. A missing or non-array /BBox is replaced with
		/// 0 0 1 1.
		/// </summary>
		internal FormXObjectContainer(PdfObject2 cosObject) : base(cosObject)
		{
			string id = Guid.NewGuid().ToString("N").ToUpper();
			base.GetCosObject().method_4().method_21("/Subtype", "/Form");
			base.GetCosObject().method_4().method_21("/Name", "/Form_" + id);
			this.SetSource("XO:" + this.Name);
			PdfArray boundingBox = base.GetCosObject().method_4().method_6("/BBox") as PdfArray;
			if (boundingBox != null)
			{
				double bottom = boundingBox.method_10(1);
				double top = boundingBox.method_10(3);
				double height = top - bottom;
				if (height < 0.0)
				{
					boundingBox[1] = new PdfNumber(top);
					boundingBox[3] = new PdfNumber(bottom);
				}
			}
			else
			{
				base.GetCosObject().method_4()["/BBox"] = new PdfArray(new double[]
				{
					0.0,
					0.0,
					1.0,
					1.0
				});
			}
			this.contentWriter = new ContentStreamWriter(this);
			this.contentWriter.SetContentObject(base.GetCosObject());
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal void SetSource(string source)
		{
			// Stores the tag under /Src.
			base.GetCosObject().method_4().method_24("/Src", source);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public ContentStreamWriter GetContentStream()
		{
			return this.contentWriter;
		}
	}
}
