/*
 * Base type for PDF functions. Create reads a function object's FunctionType and passes the object
 * to the sampled (0), exponential (2) or PostScript (4) parser. It then stores the Domain pairs
 * and, when present, the Range pairs, which subclasses read in their Evaluate overrides.
 */
using System;

using GARSALIX.Components.PDFEngine.PDFObjects;
namespace App.GlyphData
{
	internal abstract class PdfFunction
	{
		private double[] domain;

		private double[] range;

		internal double[] Domain()
		{
			return this.domain;
		}

		internal void Domain(double[] value)
		{
			this.domain = value;
		}

		internal double[] Range()
		{
			return this.range;
		}

		internal void Range(double[] value)
		{
			this.range = value;
		}

		/// <summary>
		/// Domain holds one min/max pair per input, so [0 1 0 1] counts two; no domain counts zero.
		/// </summary>
		internal int DomainCount()
		{
			if (this.domain == null)
			{
				return 0;
			}
			return this.domain.Length / 2;
		}

		internal int RangeCount()
		{
			if (this.range == null)
			{
				return 0;
			}
			return this.range.Length / 2;
		}

		/// <summary>
		/// If the object is not itself a dictionary, the dictionary of a stream object is used. Any
		/// other FunctionType returns null. Domain is always copied onto a created function, while
		/// Range is only copied when present.
		/// </summary>
		internal static PdfFunction Create(PDFObject pdfObject)
		{
			PdfFunction function = null;
			PDFDictionary dictionary = pdfObject as PDFDictionary;
			if (dictionary == null)
			{
				PDFCosObject cosObject = pdfObject as PDFCosObject;
				if (cosObject != null)
				{
					dictionary = cosObject.method_0();
				}
			}
			if (dictionary != null)
			{
				int functionType = dictionary.method_6("/FunctionType", -1);
				if (functionType == 0)
				{
					function = App.Security.SampledFunction.Parse(pdfObject);
				}
				if (functionType == 2)
				{
					function = App.Codec.State.ExponentialFunction.FromPdfObject(pdfObject);
				}
				if (functionType == 4)
				{
					function = App.Pdf.PostScriptFunction.FromPdfObject(pdfObject);
				}
			}
			if (function != null)
			{
				function.Domain((dictionary["/Domain"] as PDFArray).method_8());
				if (dictionary["/Range"] != null)
				{
					function.Range((dictionary["/Range"] as PDFArray).method_8());
				}
			}
			return function;
		}

		/// <summary>
		/// The base returns null; subclasses supply the actual outputs.
		/// </summary>
		internal virtual double[] Evaluate(double[] input)
		{
			return null;
		}

		protected PdfFunction()
		{
		}
	}
}
