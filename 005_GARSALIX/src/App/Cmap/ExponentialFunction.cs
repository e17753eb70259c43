/*
 * Builds and evaluates an exponential interpolation function: Create3 reads /N, /C0 and /C1 from a
 * dictionary or a stream's dictionary and sets a [0,1] range per output, then Evaluate computes c0
 * + x^N·(c1 − c0) per output, divided by that output's range width.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
namespace App.Cmap
{
	internal class ExponentialFunction : PdfFunction
	{
		private double[] c0;
		private double[] c1;
		private double exponent;
		public ExponentialFunction(double[] c0, double[] c1, double exponent)
		{
			this.c0 = c0;
			this.c1 = c1;
			this.exponent = exponent;
		}
		public static PdfFunction Create3(PdfObject pdfObject)
		{
			PdfDictionary dictionary = pdfObject as PdfDictionary;
			PdfObject2 stream;
			if (dictionary == null)
			{
				stream = (pdfObject as PdfObject2);
				if (stream != null)
				{
					dictionary = stream.method_4();
				}
			}
			// Missing /N defaults to 1, which makes the interpolation linear.
			double n = dictionary.method_8("/N", 1.0);
			double[] c0Values = null;
			if (dictionary["/C0"] != null)
			{
				c0Values = (dictionary["/C0"] as PdfArray).method_16();
			}
			else
			{
				// Missing /C0 means a single output starting at 0; missing /C1 below ends it at 1.
				c0Values = new double[1];
			}
			double[] c1Values = null;
			if (dictionary["/C1"] != null)
			{
				c1Values = (dictionary["/C1"] as PdfArray).method_16();
			}
			else
			{
				c1Values = new double[1];
				c1Values[0] = 1.0;
			}
			// One [0,1] pair per C0 entry, e.g. two entries give [0,1,0,1], so the output count
			// follows C0's length.
			double[] rangeValues = new double[c0Values.Length * 2];
			for (int i = 0; i < rangeValues.Length; i++)
			{
				rangeValues[i] = (double)(i % 2);
			}
			ExponentialFunction result = new ExponentialFunction(c0Values, c1Values, n);
			result.SetRange(rangeValues);
			return result;
		}
		internal override double[] Evaluate(double[] input)
		{
			int outputCount = base.GetRange().Length / 2;
			double[] result = new double[outputCount];
			for (int i = 0; i < outputCount; i++)
			{
				// Only input[0] is used, and each [0,1] range divides by 1, so x=0.5, N=2, c0=0,
				// c1=1 gives 0.25.
				result[i] = (this.c0[i] + (float)Math.Pow(input[0], (double)this.exponent) * (this.c1[i] - this.c0[i])) / (base.GetRange()[2 * i + 1] - base.GetRange()[2 * i]);
			}
			return result;
		}
	}
}
