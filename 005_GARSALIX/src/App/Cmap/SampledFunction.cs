/*
 * Evaluates PDF type 0 (sampled) functions. Create2 decodes the sample bytes and reads /Size,
 * /BitsPerSample, /Order, /Encode and /Decode, filling in defaults. Evaluate clamps each input to
 * the domain and maps it through Encode into sample-index space. It then locates the sample's bit
 * offset and reads raw values with ReadSample. Each raw value is mapped through Decode and clamped
 * to the range.
 */
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
namespace App.Cmap
{
	internal class SampledFunction : PdfFunction
	{
		private int[] sizes;
		private int bitsPerSample;
		private int order;
		private double[] encode;
		private double[] decode;
		private byte[] samples;
		public SampledFunction(int[] sizes, int bitsPerSample, int order, double[] encode, double[] decode, byte[] samples)
		{
			this.sizes = sizes;
			this.bitsPerSample = bitsPerSample;
			this.order = order;
			this.encode = encode;
			this.decode = decode;
			this.samples = samples;
		}
		public static PdfFunction Create2(PdfObject pdfObject)
		{
			PdfObject2 stream = pdfObject as PdfObject2;
			byte[] data = StreamDecoder.smethod_17(stream.method_12(), stream.method_4().method_12("/Filter", ""));
			int[] sizeValues = null;
			PdfArray sizeArray = stream.method_4()["/Size"] as PdfArray;
			if (sizeArray != null)
			{
				// /Size may be an array or a single number; the single number is wrapped as one
				// size.
				sizeValues = sizeArray.method_14();
			}
			else
			{
				PdfNumber sizeNumber = stream.method_4()["/Size"] as PdfNumber;
				sizeValues = new int[]
				{
					(int)sizeNumber.Value
				};
			}
			// Defaults are 1 bit per sample and order 1.
			int bits = stream.method_4().method_10("/BitsPerSample", 1);
			int sampleOrder = stream.method_4().method_10("/Order", 1);
			double[] encodeValues = null;
			if (stream.method_4()["/Encode"] != null)
			{
				encodeValues = (stream.method_4()["/Encode"] as PdfArray).method_16();
			}
			else
			{
				// The default Encode is [0, size-1] for each input: Size [5, 3] gives [0, 4, 0,
				// 2].
				encodeValues = new double[sizeValues.Length * 2];
				for (int i = 0; i < sizeValues.Length; i++)
				{
					encodeValues[2 * i + 1] = (double)(sizeValues[i] - 1);
				}
			}
			double[] decodeValues = null;
			if (stream.method_4()["/Decode"] != null)
			{
				decodeValues = (stream.method_4()["/Decode"] as PdfArray).method_16();
			}
			else
			{
				// Decode falls back to /Range. If neither key is present decode stays null, and
				// Evaluate reads decode for every output.
				if (stream.method_4()["/Range"] != null)
				{
					decodeValues = (stream.method_4()["/Range"] as PdfArray).method_16();
				}
			}
			return new SampledFunction(sizeValues, bits, sampleOrder, encodeValues, decodeValues, data);
		}
		internal override double[] Evaluate(double[] input)
		{
			int inputCount = base.GetDomain().Length / 2;
			int outputCount = base.GetRange().Length / 2;
			double[] encoded = new double[inputCount];
			for (int i = 0; i < inputCount; i++)
			{
				// The clamped value is written back into the caller's array, which is also used
				// later as the scale.
				input[i] = Math.Min(Math.Max(input[i], base.GetDomain()[2 * i]), base.GetDomain()[2 * i + 1]);
				// With domain [0, 1] and encode [0, 4], an input of 0.5 maps to 2.
				encoded[i] = this.Interpolate(input[i], base.GetDomain()[2 * i], base.GetDomain()[2 * i + 1], this.encode[2 * i], this.encode[2 * i + 1]);
				encoded[i] = Math.Min(Math.Max(encoded[i], 0.0), (double)(this.sizes[i] - 1));
			}
			int bitPosition = 0;
			int stride = outputCount;
			for (int j = 0; j < inputCount; j++)
			{
				if (j == 0)
				{
					stride = outputCount;
				}
				else
				{
					// The stride is the number of outputs times the sizes of all earlier inputs.
					// For sizes [5, 3], 3 outputs, 8 bits and encoded [2, 1], the offset is 3·2·8
					// + 15·1·8 = 168 bits.
					stride *= this.sizes[j - 1];
				}
				bitPosition += stride * (int)Math.Round(encoded[j]) * this.bitsPerSample;
			}
			double[] values = new double[outputCount];
			double[] result = new double[outputCount];
			for (int k = 0; k < outputCount; k++)
			{
				double scale = 1.0;
				int size = 2;
				if (inputCount == 1)
				{
					scale = input[0];
					size = this.sizes[0];
				}
				else
				{
					if (inputCount == outputCount)
					{
						scale = input[k];
						size = this.sizes[k];
					}
				}
				// With one input, the two neighbouring samples are blended and the upper index is
				// capped at the last sample. An encoded 2.25 gives 0.75·s2 + 0.25·s3, read with
				// scale 1.
				if (inputCount == 1)
				{
					int lo = (int)Math.Floor(encoded[0]);
					int hi = Math.Min(lo + 1, this.sizes[0] - 1);
					int p0 = (lo * outputCount + k) * this.bitsPerSample;
					int p1 = (hi * outputCount + k) * this.bitsPerSample;
					double t = encoded[0] - lo;
					values[k] = this.ReadSample(ref p0, 1.0, 2) * (1.0 - t) + this.ReadSample(ref p1, 1.0, 2) * t;
				}
				else
				{
					// ReadSample advances bitPosition, so each later output k reads the next
					// sample after the first one.
					values[k] = this.ReadSample(ref bitPosition, scale, size);
				}
				// Maps the raw range 0..2^bits-1 onto this output's decode pair. For 8 bits, 255
				// with decode [0, 1] gives 1.
				values[k] = this.Interpolate(values[k], 0.0, (double)((1 << this.bitsPerSample) - 1), this.decode[2 * k], this.decode[2 * k + 1]);
				result[k] = Math.Min(Math.Max(values[k], base.GetRange()[2 * k]), base.GetRange()[2 * k + 1]);
			}
			return result;
		}
		/// <summary>
		/// Line through (xMin, yMin) and (xMax, yMax), evaluated at x.
		/// </summary>
		private double Interpolate(double x, double xMin, double xMax, double yMin, double yMax)
		{
			double slope = (yMax - yMin) / (xMax - xMin);
			double offset = yMax - slope * xMax;
			return slope * x + offset;
		}
		private uint ReadSample(ref int bitPosition, double scale, int size)
		{
			uint value = 0u;
			string bits = "";
			// byteIndex counts from 1, and bitOffset is the position inside that byte, counted
			// from its high bit. Bit position 12 gives byte 2 with offset 4.
			int byteIndex = bitPosition / 8 + 1;
			int bitOffset = bitPosition - (byteIndex - 1) * 8;
			if (this.bitsPerSample == 8)
			{
				// With 8-bit samples, summing the set bits just rebuilds the byte's value.
				for (int i = 0; i < this.bitsPerSample / 8; i++)
				{
					byte b;
					if (byteIndex + i - 1 < this.samples.Length)
					{
						b = this.samples[byteIndex + i - 1];
					}
					else
					{
						b = 0;
					}
					if ((b & 128) == 128)
					{
						value += 128u;
					}
					if ((b & 64) == 64)
					{
						value += 64u;
					}
					if ((b & 32) == 32)
					{
						value += 32u;
					}
					if ((b & 16) == 16)
					{
						value += 16u;
					}
					if ((b & 8) == 8)
					{
						value += 8u;
					}
					if ((b & 4) == 4)
					{
						value += 4u;
					}
					if ((b & 2) == 2)
					{
						value += 2u;
					}
					if ((b & 1) == 1)
					{
						value += 1u;
					}
				}
			}
			else
			{
				// Reads bitsPerSample/8 + 1 bytes as a string of '0'/'1' characters, most
				// significant bit first. Bytes past the end of the data count as zero.
				for (int j = 0; j <= this.bitsPerSample / 8; j++)
				{
					byte b;
					if (byteIndex + j - 1 < this.samples.Length)
					{
						b = this.samples[byteIndex + j - 1];
					}
					else
					{
						b = 0;
					}
					bits += (((b & 128) == 128) ? "1" : "0");
					bits += (((b & 64) == 64) ? "1" : "0");
					bits += (((b & 32) == 32) ? "1" : "0");
					bits += (((b & 16) == 16) ? "1" : "0");
					bits += (((b & 8) == 8) ? "1" : "0");
					bits += (((b & 4) == 4) ? "1" : "0");
					bits += (((b & 2) == 2) ? "1" : "0");
					bits += (((b & 1) == 1) ? "1" : "0");
				}
				uint mask = 1u << (this.bitsPerSample - 1);
				// Takes bitsPerSample characters starting at bitOffset, with the most significant
				// bit first. For 4 bits at offset 4 this is the byte's low nibble.
				for (int k = bitOffset; k < bitOffset + this.bitsPerSample; k++)
				{
					if (bits[k] == '1')
					{
						value += mask;
					}
					mask >>= 1;
				}
			}
			// Scaling applies only when size is at most half of 2^bits. Otherwise scale is forced
			// to 1.
			if (size > (1 << this.bitsPerSample) / 2)
			{
				scale = 1.0;
			}
			bitPosition += this.bitsPerSample;
			// Adding 0.5 before the uint cast rounds the scaled value half up.
			return (uint)((double)value * scale + 0.5);
		}
	}
}
