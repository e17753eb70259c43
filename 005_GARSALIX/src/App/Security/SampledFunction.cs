/*
 * Evaluates a sampled PDF function. Parse decodes the stream's sample bytes and reads its Size,
 * BitsPerSample, Order, Encode and Decode entries. Evaluate maps inputs through Domain and Encode
 * onto the sample grid, reads packed samples with ReadSample, and maps them through Decode and
 * Range. With one input it interpolates linearly between neighbouring samples; with more inputs it
 * reads samples at the rounded grid position.
 */
using System;

using GARSALIX.Components.PDFEngine.PDFObjects;
using App.GlyphData;

namespace App.Security
{
	internal class SampledFunction : PdfFunction
	{
		private int[] size;

		private int bitsPerSample;

		private int order;

		private double[] encode;

		private double[] decode;

		private byte[] samples;

		/// <summary>
		/// Size may be an array or a single number. Without Encode, each input maps onto its full
		/// grid [0, size-1], so Size [5] gives [0 4]. Decode falls back to Range and otherwise
		/// stays null.
		/// </summary>
		public static PdfFunction Parse(PDFObject pdfObject)
		{
			PDFCosObject stream = pdfObject as PDFCosObject;
			byte[] data = StreamFilters.ApplyFilters(stream.method_7(), stream.method_0().method_8("/Filter", ""));
			int[] sizes = null;
			PDFArray sizeArray = stream.method_0()["/Size"] as PDFArray;
			if (sizeArray != null)
			{
				sizes = sizeArray.method_6();
			}
			else
			{
				PDFNumber sizeNumber = stream.method_0()["/Size"] as PDFNumber;
				sizes = new int[1];
				sizes[0] = (int)sizeNumber.method_0();
			}
			int bits = stream.method_0().method_6("/BitsPerSample", 1);
			int sampleOrder = stream.method_0().method_6("/Order", 1);
			double[] encodeValues = null;
			if (stream.method_0()["/Encode"] != null)
			{
				encodeValues = (stream.method_0()["/Encode"] as PDFArray).method_8();
			}
			else
			{
				encodeValues = new double[sizes.Length * 2];
				for (int i = 0; i < sizes.Length; i++)
				{
					encodeValues[2 * i + 1] = (double)(sizes[i] - 1);
				}
			}
			double[] decodeValues = null;
			if (stream.method_0()["/Decode"] != null)
			{
				decodeValues = (stream.method_0()["/Decode"] as PDFArray).method_8();
			}
			else if (stream.method_0()["/Range"] != null)
			{
				decodeValues = (stream.method_0()["/Range"] as PDFArray).method_8();
			}
			SampledFunction function = new SampledFunction(sizes, bits, sampleOrder, encodeValues, decodeValues, data);
			return function;
		}

		public SampledFunction(int[] sizes, int bits, int sampleOrder, double[] encodeValues, double[] decodeValues, byte[] data)
		{
			this.size = sizes;
			this.bitsPerSample = bits;
			this.order = sampleOrder;
			this.encode = encodeValues;
			this.decode = decodeValues;
			this.samples = data;
		}

		/// <summary>
		/// Inputs are clamped in place, so the caller's array is changed.
		/// </summary>
		internal override double[] Evaluate(double[] input)
		{
			int inputCount = this.Domain().Length / 2;
			int outputCount = this.Range().Length / 2;
			double[] encoded = new double[inputCount];
			double[] decoded = new double[outputCount];
			double[] output = new double[outputCount];
			int i;
			for (i = 0; i < inputCount; i++)
			{
				input[i] = Math.Min(Math.Max(input[i], this.Domain()[2 * i]), this.Domain()[2 * i + 1]);
				encoded[i] = this.Interpolate(input[i], this.Domain()[2 * i], this.Domain()[2 * i + 1], this.encode[2 * i], this.encode[2 * i + 1]);
				encoded[i] = Math.Min(Math.Max(encoded[i], 0.0), (double)(this.size[i] - 1));
			}
			// Bit offset of the rounded grid point. Each point stores outputCount values, and the
			// first input varies fastest. For Size [4 3], three outputs, 8 bits and grid point
			// (2,1): 3*2*8 + 12*1*8 = 144.
			int bitOffset = 0;
			int stride = outputCount;
			for (int j = 0; j < inputCount; j++)
			{
				if (j == 0)
				{
					stride = outputCount;
				}
				else
				{
					stride *= this.size[j - 1];
				}
				bitOffset += stride * (int)Math.Round(encoded[j]) * this.bitsPerSample;
			}
			for (i = 0; i < outputCount; i++)
			{
				double factor = 1.0;
				// factor and gridSize only affect the multi-input read below. ReadSample ignores
				// factor when gridSize is more than half the number of possible sample values.
				int gridSize = 2;
				if (inputCount == 1)
				{
					factor = input[0];
					gridSize = this.size[0];
				}
				else if (inputCount == outputCount)
				{
					factor = input[i];
					gridSize = this.size[i];
				}
				if (inputCount == 1)
				{
					// With encoded 2.25 and Size [5], this reads samples 2 and 3 and weights them
					// 0.75 and 0.25; at the last grid point, hi equals lo.
					int lo = (int)Math.Floor(encoded[0]);
					int hi = Math.Min(lo + 1, this.size[0] - 1);
					int p0 = (lo * outputCount + i) * this.bitsPerSample;
					int p1 = (hi * outputCount + i) * this.bitsPerSample;
					double t = encoded[0] - lo;
					decoded[i] = this.ReadSample(ref p0, 1.0, 2) * (1.0 - t) + this.ReadSample(ref p1, 1.0, 2) * t;
				}
				else
				{
					// Each call advances bitOffset by one sample, so successive outputs are read
					// one after another from the grid point.
					decoded[i] = this.ReadSample(ref bitOffset, factor, gridSize);
				}
				// Maps the raw sample range [0, 2^bits-1] onto this output's Decode pair, then
				// clamps the result to Range.
				decoded[i] = this.Interpolate(decoded[i], 0.0, (double)((1 << this.bitsPerSample) - 1), this.decode[2 * i], this.decode[2 * i + 1]);
				output[i] = Math.Min(Math.Max(decoded[i], this.Range()[2 * i]), this.Range()[2 * i + 1]);
			}
			return output;
		}

		/// <summary>
		/// Straight line through (xMin, yMin) and (xMax, yMax): x = 0.5 mapped from [0,1] to [0,4]
		/// gives 2.
		/// </summary>
		private double Interpolate(double x, double xMin, double xMax, double yMin, double yMax)
		{
			double slope = (yMax - yMin) / (xMax - xMin);
			double offset = yMax - slope * xMax;
			return slope * x + offset;
		}

		/// <summary>
		/// byteIndex is one-based and bitShift is the offset within the first byte. An 8-bit sample
		/// is the byte itself. Other widths copy bitsPerSample/8+1 bytes into a bit string and read
		/// bitsPerSample bits, most significant first; 4 bits at offset 12 read the low half of the
		/// second byte. Bytes past the end of the data count as 0. The value is multiplied by
		/// factor and rounded, and bitOffset moves past the sample.
		/// </summary>
		private uint ReadSample(ref int bitOffset, double factor, int gridSize)
		{
			uint value = 0u;
			string bits = "";
			byte current = 0;
			int byteIndex = bitOffset / 8 + 1;
			int bitShift = bitOffset - (byteIndex - 1) * 8;
			if (this.bitsPerSample == 8)
			{
				for (int i = 0; i < this.bitsPerSample / 8; i++)
				{
					if (byteIndex + i - 1 < this.samples.Length)
					{
						current = this.samples[byteIndex + i - 1];
					}
					else
					{
						current = 0;
					}
					if ((current & 128) == 128)
					{
						value += 128u;
					}
					if ((current & 64) == 64)
					{
						value += 64u;
					}
					if ((current & 32) == 32)
					{
						value += 32u;
					}
					if ((current & 16) == 16)
					{
						value += 16u;
					}
					if ((current & 8) == 8)
					{
						value += 8u;
					}
					if ((current & 4) == 4)
					{
						value += 4u;
					}
					if ((current & 2) == 2)
					{
						value += 2u;
					}
					if ((current & 1) == 1)
					{
						value += 1u;
					}
				}
			}
			else
			{
				for (int j = 0; j <= this.bitsPerSample / 8; j++)
				{
					if (byteIndex + j - 1 < this.samples.Length)
					{
						current = this.samples[byteIndex + j - 1];
					}
					else
					{
						current = 0;
					}
					bits += (((current & 128) == 128) ? "1" : "0");
					bits += (((current & 64) == 64) ? "1" : "0");
					bits += (((current & 32) == 32) ? "1" : "0");
					bits += (((current & 16) == 16) ? "1" : "0");
					bits += (((current & 8) == 8) ? "1" : "0");
					bits += (((current & 4) == 4) ? "1" : "0");
					bits += (((current & 2) == 2) ? "1" : "0");
					bits += (((current & 1) == 1) ? "1" : "0");
				}
				uint mask = 1u << this.bitsPerSample - 1;
				for (int k = bitShift; k < bitShift + this.bitsPerSample; k++)
				{
					if (bits[k] == '1')
					{
						value += mask;
					}
					mask >>= 1;
				}
			}
			if (gridSize > (1 << this.bitsPerSample) / 2)
			{
				factor = 1.0;
			}
			bitOffset += this.bitsPerSample;
			return (uint)((double)value * factor + 0.5);
		}
	}
}
