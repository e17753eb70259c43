/*
 * Builds a PDF function object from a dictionary or stream by reading /FunctionType and handing
 * the object to the factory for type 0, 2 or 4. It then copies /Domain and /Range onto the result
 * as flat arrays of min/max pairs. Input and output counts are half the lengths of those arrays.
 * Evaluate is overridden by the subclasses, and the base version returns null.
 */
using App.Errors;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
namespace App.Cmap
{
	internal abstract class PdfFunction
	{
		private double[] domain;
		private double[] range;
		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetDomain()
		{
			return this.domain;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetDomain(double[] value)
		{
			this.domain = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetRange()
		{
			return this.range;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetRange(double[] value)
		{
			this.range = value;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal int GetInputCount()
		{
			if (this.domain == null)
			{
				return 0;
			}
			// One min/max pair per input, so a domain of 4 entries gives 2 inputs.
			return this.domain.Length / 2;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal int GetOutputCount()
		{
			if (this.range == null)
			{
				return 0;
			}
			return this.range.Length / 2;
		}
		internal static PdfFunction Create(PdfObject pdfObject)
		{
			PdfFunction function = null;
			PdfDictionary dictionary = pdfObject as PdfDictionary;
			if (dictionary == null)
			{
				// A stream function keeps its keys in the stream's dictionary, so that dictionary
				// is used when the object is not a plain dictionary.
				PdfObject2 stream = pdfObject as PdfObject2;
				if (stream != null)
				{
					dictionary = stream.method_4();
				}
			}
			if (dictionary != null)
			{
				// The default -1 matches no branch, and so does any type other than 0, 2 or 4; in
				// those cases Create returns null.
				int functionType = dictionary.method_10("/FunctionType", -1);
				if (functionType == 0)
				{
					function = SampledFunction.Create2(pdfObject);
				}
				if (functionType == 2)
				{
					function = ExponentialFunction.Create3(pdfObject);
				}
				if (functionType == 4)
				{
					function = PostScriptFunction.Create4(pdfObject);
				}
			}
			if (function != null)
			{
				// /Domain is read in every case, but /Range only when present, so GetRange can
				// stay null and GetOutputCount then returns 0.
				function.SetDomain((dictionary["/Domain"] as PdfArray).method_16());
				if (dictionary["/Range"] != null)
				{
					function.SetRange((dictionary["/Range"] as PdfArray).method_16());
				}
			}
			return function;
		}
		internal virtual double[] Evaluate(double[] input)
		{
			return null;
		}
		protected PdfFunction()
		{
		}
	}
}
