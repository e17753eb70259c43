/*
 * Builds and evaluates an exponential function that blends per-output start and end values by the
 * first input raised to an exponent. FromPdfObject reads N, C0 and C1 from a dictionary, given
 * directly or through a PDFCosObject. It also sets a Range of 0..1 for each output, and Evaluate
 * sizes its result from that Range.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
namespace App.Codec.State
{
	internal class ExponentialFunction : App.GlyphData.PdfFunction
	{
		private double[] c0;
		private double[] c1;
		private double exponent;
		public ExponentialFunction(double[] c0, double[] c1, double exponent) : base()
		{
			this.c0 = c0;
			this.c1 = c1;
			this.exponent = exponent;
		}
		public static App.GlyphData.PdfFunction FromPdfObject(PDFObject functionObject)
		{
			PDFDictionary dictionary = functionObject as PDFDictionary;
			PDFCosObject cosObject;
			if (dictionary == null && (cosObject = (functionObject as PDFCosObject)) != null)
			{
				dictionary = cosObject.method_0();
			}
			// N defaults to 1, a linear blend, and is read as a number, so a fractional exponent
			// such as a gamma of 2.2 is kept.
			double n = dictionary.method_5("/N", 1.0);
			double[] startValues;
			// A missing C0 or C1 defaults to a single output of 0 or 1. With both absent, the
			// function returns the input raised to N.
			if (dictionary["/C0"] != null)
			{
				startValues = (dictionary["/C0"] as PDFArray).method_8();
			}
			else
			{
				startValues = new double[]
				{
					0.0
				};
			}
			double[] endValues;
			if (dictionary["/C1"] != null)
			{
				endValues = (dictionary["/C1"] as PDFArray).method_8();
			}
			else
			{
				endValues = new double[]
				{
					1.0
				};
			}
			// Range entries alternate 0 and 1, so one output gives [0, 1] and two outputs give [0,
			// 1, 0, 1].
			double[] range = new double[startValues.Length * 2];
			for (int i = 0; i < range.Length; i++)
			{
				range[i] = (double)(i % 2);
			}
			ExponentialFunction function = new ExponentialFunction(startValues, endValues, n);
			function.Range(range);
			return function;
		}
		internal override double[] Evaluate(double[] input)
		{
			int outputCount = base.Range().Length / 2;
			double[] result = new double[outputCount];
			for (int i = 0; i < outputCount; i++)
			{
				// Only input[0] is used. With the 0..1 ranges set in FromPdfObject the divisor is
				// 1, so C0 = 0, C1 = 1, N = 2 and input 0.5 give 0.25.
				result[i] = (this.c0[i] + (float)Math.Pow(input[0], (double)this.exponent) * (this.c1[i] - this.c0[i])) / (this.Range()[2 * i + 1] - this.Range()[2 * i]);
			}
			return result;
		}
	}
}
