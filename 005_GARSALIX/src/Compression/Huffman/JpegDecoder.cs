using System;

namespace Compression.Huffman
{
	//Provides a simple means of decoding and using a single JPEG image.
	internal class JpegDecoder
	{
		//Set when the frame is progressive (SOF2)
		private bool progressive;

		//Set when the current scan holds every component of the frame
		private bool interleaved;

		//The width of a Minimum Coded Unit in pixels
		private int mcuWidth;

		//The height of a Minimum Coded Unit in pixels
		private int mcuHeight;

		//The row stride of the decoded planes, rounded up to whole MCUs
		private int paddedWidth;

		//The height of the decoded planes, rounded up to whole MCUs
		private int paddedHeight;

		//If set to 2, this indicates a 'YCCK' image.
		//If set to 1, this indicates a 'YCbCr' image that should have its colorspace changed.
		//If set to 0, no colorspace changes should be performed.
		//If set to -1, the transform is detected from the stream.
		private int colorTransform;

		//True if a JFIF header was found
		private bool isJfif;

		//True if this is an Adobe JPEG
		private bool isAdobe;

		//Number of MCUs between RST markers, 0 if none are used
		private int restartInterval;

		//The number of quantization tables in this JPEG
		private int quantTableCount;

		//The number of Huffman tables for DC components in this JPEG
		private int dcTableCount;

		//The number of Huffman tables for AC components in this JPEG
		private int acTableCount;

		//The component of the next sample to output
		private int outComponent;

		//The column of the next sample to output
		private int outColumn;

		//The row of the next sample to output
		private int outRow;

		//The next line to fetch in sequential images
		private int bufferRow;

		//When RST is in use, how many more MCUs to process
		private int restartsLeft;

		//The next RST marker to look for to synch the decoder again
		private int nextRestartMarker;

		//Remaining blocks of the current end-of-band run
		private int eobRun;

		//Bit field containing remaining bits in current byte
		private int bitBuffer;

		//How many bits of this byte remain unread
		private int bitsLeft;

		//The encoded JPEG data
		private byte[] data;

		//Current position in the data
		private int position;

		//Clamping table used after the inverse DCT and the colour conversion
		private int[] clampTable;

		//Has clampTable been initialized?
		private int clampTableReady;

		//An array of components in the image, may be grayscale, color, or CMYK
		private DecoderState[] components;

		//Current scan information
		private BlockState scan;

		private static int[] ZigZag;

		//Coefficient and sample planes used for progressive and non-interleaved images
		private int[][] planes;

		//Quantization tables
		private short[][] quantTables;

		//The horizontal width of our image
		private int width;

		//The vertical height of our image
		private int height;

		//How many components are in the image, may be grayscale, color, or CMYK
		private int componentCount;

		//Huffman tables for DC coefficients
		private HuffmanTables[] dcTables;

		//Huffman tables for AC coefficients
		private HuffmanTables[] acTables;

		//Line buffers holding one unpacked row of MCUs
		private int[][][] lineBuffers;

		internal JpegDecoder(byte[] imageData, int transform)
		{
			components = new DecoderState[4];
			scan = new BlockState();
			quantTables = new short[4][];
			dcTables = new HuffmanTables[4];
			acTables = new HuffmanTables[4];
			lineBuffers = new int[4][][];
			planes = new int[4][];
			clampTable = new int[768];
			data = imageData;
			colorTransform = transform;
			this.interleaved = false;
			progressive = false;
			height = 0;
			width = 0;
			mcuHeight = (mcuWidth = 0);
			componentCount = 0;
			outComponent = 0;
			bufferRow = (outRow = (outColumn = 0));
			// 32 rows per component is the most one row of MCUs can need: a sampling factor of at
			// most 4 times 8 lines.
			lineBuffers[0] = new int[32][];
			lineBuffers[1] = new int[32][];
			lineBuffers[2] = new int[32][];
			lineBuffers[3] = new int[32][];
			quantTables[0] = new short[64];
			quantTables[1] = new short[64];
			quantTables[2] = new short[64];
			quantTables[3] = new short[64];
			dcTables[0] = new HuffmanTables();
			dcTables[1] = new HuffmanTables();
			dcTables[2] = new HuffmanTables();
			dcTables[3] = new HuffmanTables();
			acTables[0] = new HuffmanTables();
			acTables[1] = new HuffmanTables();
			acTables[2] = new HuffmanTables();
			acTables[3] = new HuffmanTables();
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 32; j++)
				{
					lineBuffers[i][j] = null;
				}
				planes[i] = null;
			}
			//
			//Generate the clamping table used for conversion from YCbCr to RGB
			//
			if (clampTableReady == 0)
			{
				int i;
				for (i = -256; i < 0; i++)
				{
					// The table is read at 256 + v: values -256..-1 map to 0, 0..255 map to
					// themselves, and 256..511 map to 255.
					clampTable[256 + i] = 0;
				}
				for (i = 0; i < 256; i++)
				{
					clampTable[256 + i] = i;
				}
				for (i = 256; i < 512; i++)
				{
					clampTable[256 + i] = 255;
				}
				clampTableReady = 1;
			}
		}

		internal int Width
		{
			get
			{
				return this.width;
			}
		}

		internal int Height
		{
			get
			{
				return this.height;
			}
		}

		//Returns the number of components in the image, 1 if grayscale, 3 if color, 4 if CMYK
		internal int GetComponentCount()
		{
			return componentCount;
		}

		//
		//This resets the decoder and decodes the frame
		//
		internal void DecodeFrame()
		{
			position = 0;
			this.interleaved = false;
			progressive = false;
			height = 0;
			width = 0;
			componentCount = 0;
			quantTableCount = 0;
			dcTableCount = 0;
			acTableCount = 0;
			isJfif = false;
			isAdobe = false;
			restartInterval = 0;
			//
			//Find the JPEG block, if any error occurs, mark the image as finished
			//
			if (!ParseMarkers())
			{
				outRow = height;
				return;
			}
			//
			//Grayscale images use no subsampling
			//
			if (componentCount == 1)
			{
				DecoderState first = components[0];
				components[0].Mid = 1;
				first.High = 1;
			}
			//
			//Find the MCU height and width, if we have more than one component
			//
			mcuWidth = components[0].High;
			mcuHeight = components[0].Mid;
			for (int i = 1; i < componentCount; i++)
			{
				if (components[i].High > mcuWidth)
				{
					mcuWidth = components[i].High;
				}
				if (components[i].Mid > mcuHeight)
				{
					mcuHeight = components[i].Mid;
				}
			}
			// With Y sampled 2x2 and both chroma components 1x1, the MCU is 16x16 pixels.
			mcuWidth *= 8;
			mcuHeight *= 8;
			//
			//Determine conversion to RGB
			//
			if (colorTransform == -1)
			{
				if (componentCount == 3)
				{
					//JFIF images are always YCbCr
					if (isJfif)
					{
						colorTransform = 1;
					}
					else
					{
						//If the component IDs are set to "RGB", it won't be converted
						if (components[0].Low == 82 && components[1].Low == 71 && components[2].Low == 66)
						{
							colorTransform = 0;
						}
						else
						{
							colorTransform = 1;
						}
					}
				}
				if (componentCount != 3)
				{
					colorTransform = 0;
				}
			}
			//
			//Sequential interleaved image, decoded one row of MCUs at a time
			//
			if (!progressive && this.interleaved)
			{
				//Set up line buffers for one row of MCUs
				paddedWidth = (width + mcuWidth - 1) / mcuWidth * mcuWidth;
				for (int i = 0; i < componentCount; i++)
				{
					for (int j = 0; j < mcuHeight; j++)
					{
						lineBuffers[i][j] = new int[paddedWidth];
					}
				}
				//Setup pass counters
				outComponent = 0;
				outColumn = 0;
				outRow = 0;
				// Starting at mcuHeight makes the first ReadSample decode the first MCU row.
				bufferRow = mcuHeight;
				// 208 is RST0, the first restart marker expected in a scan.
				nextRestartMarker = 208;
				ResetScanState();
				return;
			}
			else
			{
				//Buffer the whole image
				paddedWidth = (width + mcuWidth - 1) / mcuWidth * mcuWidth;
				paddedHeight = (height + mcuHeight - 1) / mcuHeight * mcuHeight;
				// Both sides can reach 65535 after rounding, so their product can exceed int;
				// 65535 × 65535 is about 4.3 billion. In that case no planes are allocated and the
				// image reads as finished.
				if ((long)paddedWidth * paddedHeight > int.MaxValue)
				{
					outRow = height;
					return;
				}
				for (int i = 0; i < componentCount; i++)
				{
					planes[i] = new int[paddedWidth * paddedHeight];
				}
				//Decode every scan
				do
				{
					nextRestartMarker = 208;
					ResetScanState();
					DecodeScan();
				}
				while (ParseMarkers());
				// The inverse DCT waits until every scan is read, because progressive scans refine
				// the coefficients in place across passes.
				OutputImage();
				//Setup output counters
				outComponent = 0;
				outColumn = 0;
				outRow = 0;
				return;
			}
		}

		/// <summary>
		/// Samples come out one pixel at a time with all of its components together, left to right
		/// and then top down. -1 marks the end of the image.
		/// </summary>
		internal int ReadSample()
		{
			//End of image?
			if (outRow >= height)
			{
				return -1;
			}
			if (!progressive && interleaved)
			{
				//Sequential image decoded row by row
				int result;
				//Need more data
				if (bufferRow >= mcuHeight)
				{
					//Get 1 row of MCUs
					if (!DecodeMcuRow())
					{
						//End of image
						outRow = height;
						result = -1;
						return result;
					}
					//Reset output counters
					outComponent = 0;
					outColumn = 0;
					bufferRow = 0;
				}
				//Output pixels
				result = lineBuffers[outComponent][bufferRow][outColumn];
				//If we are at the end of the line
				if (++outComponent == componentCount)
				{
					outComponent = 0;
					if (++outColumn == width)
					{
						outColumn = 0;
						outRow++;
						bufferRow++;
						if (outRow == height)
						{
							CheckEndOfImage();
						}
					}
				}
				return result;
			}
			else
			{
				//Buffered image - just pass out data in correct order
				int result = planes[outComponent][outRow * paddedWidth + outColumn];
				//If we are at the end of the line
				if (++outComponent == componentCount)
				{
					outComponent = 0;
					if (++outColumn == width)
					{
						outColumn = 0;
						outRow++;
					}
				}
				return result;
			}
		}


		//Prepare for unpacking a scan or restart interval
		private void ResetScanState()
		{
			//Reset bits remaining indicator
			bitsLeft = 0;
			//MCUs to process until next RST marker
			this.restartsLeft = restartInterval;
			//DC predictions to 0
			for (int i = 0; i < componentCount; i++)
			{
				components[i].Total = 0;
			}
			//No end-of-band run pending
			eobRun = 0;
		}


		//Unpack one row of MCUs for plain baseline/extended JPEG's
		private bool DecodeMcuRow()
		{
			int[] coefficients = new int[64];
			int[] samples = new int[64];
			int x = 0;
			while (x < width)
			{
				//Check for a reset marker
				if (restartInterval > 0 && this.restartsLeft == 0)
				{
					int marker = NextMarker();
					if (marker != nextRestartMarker)
					{
						return false;
					}
					//Increment synchronizing marker, wrap after RST7
					if (++nextRestartMarker == 216)
					{
						nextRestartMarker = 208;
					}
					// Each restart zeroes the DC predictions and drops any bits left in the
					// current byte.
					ResetScanState();
				}
				//Process one MCU in this image
				for (int c = 0; c < componentCount; c++)
				{
					// For a 1x1 component in a 16x16 MCU this is 16 pixels, so scaleX and scaleY
					// are 2 and each sample fills a 2x2 square. Blocks are taken row by row within
					// the MCU, the order in which they arrive in the stream.
					int blockWidth = mcuWidth / components[c].High;
					int blockHeight = mcuHeight / components[c].Mid;

					//Pixel multipliers
					int scaleX = blockWidth / 8;
					int scaleY = blockHeight / 8;
					//Process MCU's this component
					for (int y = 0; y < mcuHeight; y += blockHeight)
					{
						for (int dx = 0; dx < mcuWidth; dx += blockWidth)
						{
							//Decode 8x8 selection
							if (!DecodeBlock(dcTables[scan.Starts[c]], acTables[scan.Ends[c]], ref components[c].Total, coefficients))
							{
								return false;
							}
							//Fully dequantize selection
							DequantizeAndTransform(quantTables[components[c].Step], coefficients, samples);

							int column = x + dx;
							//Fill up a MCU worth of pixels
							if (scaleX == 1 && scaleY == 1)
							{
								for (int row = 0, s = 0; row < 8; row++, s += 8)
								{
									int[] line = lineBuffers[c][y + row];
									for (int k = 0; k < 8; k++)
									{
										line[column + k] = samples[s + k];
									}
								}
							}
							else if (scaleX == 2 && scaleY == 2)
							{
								for (int row = 0, s = 0; row < 16; row += 2, s += 8)
								{
									int[] line = lineBuffers[c][y + row];
									int[] next = lineBuffers[c][y + row + 1];
									for (int k = 0; k < 8; k++)
									{
										int target = column + k * 2;
										line[target] = line[target + 1] = next[target] = next[target + 1] = samples[s + k];
									}
								}
							}
							else
							{
								int s = 0;
								for (int row = 0, top = 0; row < 8; row++, top += scaleY)
								{
									for (int col = 0, left = 0; col < 8; col++, left += scaleX)
									{
										for (int sy = 0; sy < scaleY; sy++)
										{
											for (int sx = 0; sx < scaleX; sx++)
											{
												lineBuffers[c][y + top + sy][column + left + sx] = samples[s];
											}
										}
										s++;
									}
								}
							}
						}
					}
				}
				//Update indicator (this MCU is now ready)
				this.restartsLeft--;
				//Modify values for YCC/YCbCr
				if (colorTransform != 0)
				{
					if (componentCount == 3)
					{
						//Convert YCbCr to RGB
						for (int y = 0; y < mcuHeight; y++)
						{
							for (int dx = 0; dx < mcuWidth; dx++)
							{
								int column = x + dx;
								int luma = lineBuffers[0][y][column];
								int cb = lineBuffers[1][y][column] - 128;
								int cr = lineBuffers[2][y][column] - 128;
								// Fixed point with 16 fraction bits: 91881, 22553, 46802 and
								// 116130 are 1.402, 0.344, 0.714 and 1.772 times 65536, and adding
								// 32768 rounds to nearest. With 0..255 inputs every result stays
								// within -256..511. Blue peaks at about 255 + 1.772 × 127 = 480,
								// so the index stays inside the 768 entries.
								lineBuffers[0][y][column] = clampTable[256 + ((luma << 16) + 91881 * cr + 32768 >> 16)];
								lineBuffers[1][y][column] = clampTable[256 + ((luma << 16) - 22553 * cb - 46802 * cr + 32768 >> 16)];
								lineBuffers[2][y][column] = clampTable[256 + ((luma << 16) + 116130 * cb + 32768 >> 16)];
							}
						}
					}
					else if (componentCount == 4)
					{
						//Convert YCCK to CMYK via YCbCr
						for (int y = 0; y < mcuHeight; y++)
						{
							for (int dx = 0; dx < mcuWidth; dx++)
							{
								int column = x + dx;
								int luma = lineBuffers[0][y][column];
								int cb = lineBuffers[1][y][column] - 128;
								int cr = lineBuffers[2][y][column] - 128;
								// Subtracting from 255 inverts the converted values. The fourth
								// component is left as decoded.
								lineBuffers[0][y][column] = 255 - clampTable[256 + ((luma << 16) + 91881 * cr + 32768 >> 16)];
								lineBuffers[1][y][column] = 255 - clampTable[256 + ((luma << 16) - 22553 * cb - 46802 * cr + 32768 >> 16)];
								lineBuffers[2][y][column] = 255 - clampTable[256 + ((luma << 16) + 116130 * cb + 32768 >> 16)];
							}
						}
					}
				}
				//Update position
				x += mcuWidth;
			}
			//Success, return
			return true;
		}


		//Unpack one scan into the coefficient planes
		private void DecodeScan()
		{
			int[] coefficients = new int[64];
			int stepX;
			int stepY;
			// A one-component scan codes that component's blocks one after another rather than
			// whole MCUs, so the walk steps by one block of that component.
			if (scan.Flags == 1)
			{
				//Find component for non-interleaved scan
				int c;
				for (c = 0; c < componentCount; c++)
				{
					if (scan.Used[c])
					{
						break;
					}
				}
				//Selection width and height
				stepX = mcuWidth / components[c].High;
				stepY = mcuHeight / components[c].Mid;
			}
			else
			{
				stepX = mcuWidth;
				stepY = mcuHeight;
			}
			for (int y = 0; y < height; y += stepY)
			{
				for (int x = 0; x < width; x += stepX)
				{
					//Check for a reset marker
					if (restartInterval > 0 && this.restartsLeft == 0)
					{
						int marker = NextMarker();
						if (marker != nextRestartMarker)
						{
							return;
						}
						//Increment synchronizing marker, wrap after RST7
						if (++nextRestartMarker == 216)
						{
							nextRestartMarker = 208;
						}
						ResetScanState();
					}
					//Process one MCU in this image
					for (int c = 0; c < componentCount; c++)
					{
						if (scan.Used[c])
						{
							int blockWidth = mcuWidth / components[c].High;
							int blockHeight = mcuHeight / components[c].Mid;
							// A block's coefficients sit on every rowStep-th line of its area,
							// eight per line at its left edge. This is the layout OutputImage
							// reads back with scaleY.
							int rowStep = blockHeight / 8;
							//Process MCU's this component
							for (int dy = 0; dy < stepY; dy += blockHeight)
							{
								for (int dx = 0; dx < stepX; dx += blockWidth)
								{
									//Unpack 8x8 selection
									int[] plane = planes[c];
									int index = (y + dy) * paddedWidth + (x + dx);
									for (int row = 0, s = 0; row < 8; row++, s += 8)
									{
										for (int k = 0; k < 8; k++)
										{
											coefficients[s + k] = plane[index + k];
										}
										index += paddedWidth * rowStep;
									}
									bool decoded;
									if (progressive)
									{
										decoded = DecodeProgressiveBlock(dcTables[scan.Starts[c]], acTables[scan.Ends[c]], ref components[c].Total, coefficients);
									}
									else
									{
										decoded = DecodeBlock(dcTables[scan.Starts[c]], acTables[scan.Ends[c]], ref components[c].Total, coefficients);
									}
									if (!decoded)
									{
										return;
									}
									//Pack 8x8 selection
									index = (y + dy) * paddedWidth + (x + dx);
									for (int row = 0, s = 0; row < 8; row++, s += 8)
									{
										for (int k = 0; k < 8; k++)
										{
											plane[index + k] = coefficients[s + k];
										}
										index += paddedWidth * rowStep;
									}
								}
							}
						}
					}
					//Update indicator (this MCU is now ready)
					this.restartsLeft--;
				}
			}
		}


		//
		//Unpack one 8x8 block of a baseline scan
		//
		private bool DecodeBlock(HuffmanTables dcTable, HuffmanTables acTable, ref int dcPredictor, int[] coefficients)
		{
			//Unpack DC
			int size = DecodeHuffman(dcTable);
			if (size == 9999)
			{
				//Huffman decode error
				return false;
			}
			int value;
			if (size > 0)
			{
				//Unpack actual value
				value = ReceiveExtend(size);
				if (value == 9999)
				{
					//Huffman decode error
					return false;
				}
			}
			else
			{
				value = 0;
			}
			//Store DC
			coefficients[0] = (dcPredictor = dcPredictor + value);
			//Unpack AC
			for (int i = 1; i < 64; i++)
			{
				//Zero the coefficients
				coefficients[i] = 0;
			}
			int index = 1;
			while (index < 64)
			{
				//Assume no zeros
				int run = 0;
				//Unpack run/size symbol
				int symbol = DecodeHuffman(acTable);
				// Each ZRL (240) adds 16 zeros. After 48 the loop stops, and a further 240 falls
				// through with run 15 and size 0. That still skips 16 positions, because
				// ReceiveExtend(0) yields 0 and the slot it lands on is written with 0.
				while (symbol == 240 && run < 48)
				{
					//16 zero coefficients
					run += 16;
					symbol = DecodeHuffman(acTable);
				}
				if (symbol == 9999)
				{
					//Huffman decode error
					return false;
				}
				if (symbol == 0)
				{
					//No more non-zero coefficients
					break;
				}
				//Skip coefficients
				run += (symbol >> 4 & 15);
				size = symbol & 15;
				value = ReceiveExtend(size);
				if (value == 9999)
				{
					return false;
				}
				index += run;
				// A run that overshoots the block does not index past ZigZag; the loop then ends.
				if (index < 64)
				{
					int slot = ZigZag[index++];
					coefficients[slot] = value;
				}
			}
			return true;
		}

		//
		//Unpack one 8x8 block of a progressive scan
		//
		private bool DecodeProgressiveBlock(HuffmanTables dcTable, HuffmanTables acTable, ref int dcPredictor, int[] coefficients)
		{
			int bit;
			int slot;
			//First coefficient of the spectral selection
			int index = scan.Index;
			if (index == 0)
			{
				if (scan.Offset == 0)
				{
					//First DC scan, delta decode DC
					int dcSize = DecodeHuffman(dcTable);
					if (dcSize == 9999)
					{
						//Huffman decode error
						return false;
					}
					int diff;
					if (dcSize > 0)
					{
						diff = ReceiveExtend(dcSize);
						if (diff == 9999)
						{
							//Huffman decode error
							return false;
						}
					}
					else
					{
						diff = 0;
					}
					// The first DC pass places the predicted value at bit position Length.
					// Refinement passes then add one bit each at their own Length.
					coefficients[0] += (dcPredictor = dcPredictor + diff) << scan.Length;
				}
				else
				{
					//Refine DC
					bit = ReadBit();
					if (bit == -1)
					{
						//Unexpected end of data
						return false;
					}
					coefficients[0] += bit << scan.Length;
				}
				//DC has been processed
				index++;
			}
			//Scan has no AC, we are done
			if (scan.Limit == 0)
			{
				return true;
			}
			//Handle EOB run
			if (eobRun > 0)
			{
				//Only refine the coefficients that are already non-zero
				while (index <= scan.Limit)
				{
					slot = ZigZag[index++];
					if (coefficients[slot] != 0)
					{
						bit = ReadBit();
						if (bit == -1)
						{
							return false;
						}
						if (bit != 0)
						{
							// A correction bit moves the magnitude one step further from zero at
							// bit position Length and keeps the sign. With Length 1, a coefficient
							// of -6 and a bit of 1 becomes -8.
							coefficients[slot] += coefficients[slot] > 0 ? 1 << scan.Length : -(1 << scan.Length);
						}
					}
				}
				eobRun--;
				return true;
			}
			//Loop for all AC coefficients of this pass
			while (index <= scan.Limit)
			{
				int symbol = DecodeHuffman(acTable);
				if (symbol == 9999)
				{
					//Huffman decode error
					return false;
				}
				// The ZRL symbol 240 also has a low nibble of 0, so it has to be caught here,
				// before the end-of-band test below. Otherwise it would be read as an end-of-band
				// run with 15 extra bits.
				if (symbol == 240)
				{
					//Skip 16 zero coefficients, refining non-zero ones on the way
					int skipped = 0;
					while (skipped < 16 && index <= scan.Limit)
					{
						slot = ZigZag[index++];
						if (coefficients[slot] == 0)
						{
							skipped++;
						}
						else
						{
							bit = ReadBit();
							if (bit == -1)
							{
								return false;
							}
							if (bit != 0)
							{
								coefficients[slot] += coefficients[slot] > 0 ? 1 << scan.Length : -(1 << scan.Length);
							}
						}
					}
				}
				else
				{
					if ((symbol & 15) == 0)
					{
						//End of band run
						int runBits = symbol >> 4;
						eobRun = 0;
						for (int i = 0; i < runBits; i++)
						{
							bit = ReadBit();
							if (bit == -1)
							{
								return false;
							}
							eobRun = eobRun << 1 | bit;
						}
						// The run is 2^runBits plus the extra bits read above, and it counts this
						// block too. For symbol 32 (runBits 2) followed by bits 11, the run is 3 +
						// 4 = 7 blocks, so six more blocks take the eobRun path after this one.
						// Symbol 0 gives a run of exactly one.
						eobRun += 1 << runBits;
						//Refine the remaining non-zero coefficients
						while (index <= scan.Limit)
						{
							slot = ZigZag[index++];
							if (coefficients[slot] != 0)
							{
								bit = ReadBit();
								if (bit == -1)
								{
									return false;
								}
								if (bit != 0)
								{
									coefficients[slot] += coefficients[slot] > 0 ? 1 << scan.Length : -(1 << scan.Length);
								}
							}
						}
						eobRun--;
						return true;
					}
					int run = symbol >> 4 & 15;
					int value = ReceiveExtend(symbol & 15);
					if (value == 9999)
					{
						return false;
					}
					//Skip zero coefficients, refining non-zero ones on the way
					int zeros = 0;
					slot = ZigZag[index++];
					// Walk forward through the band. Coefficients that are already non-zero only
					// receive a correction bit and do not count toward the run; zero ones do. The
					// loop stops on the (run + 1)-th zero position, which then receives the new
					// coefficient. Passing Limit before that is a decode failure.
					while (true)
					{
						if (coefficients[slot] != 0)
						{
							bit = ReadBit();
							if (bit == -1)
							{
								return false;
							}
							if (bit != 0)
							{
								coefficients[slot] += coefficients[slot] > 0 ? 1 << scan.Length : -(1 << scan.Length);
							}
						}
						else
						{
							zeros++;
							if (zeros > run)
							{
								break;
							}
						}
						if (index > scan.Limit)
						{
							return false;
						}
						slot = ZigZag[index++];
					}
					//Store the new coefficient
					coefficients[slot] = value << scan.Length;
				}
			}
			return true;
		}

		//
		//Output all MCUs of a buffered image
		//
		private void OutputImage()
		{
			//Buffer for 8x8 samples
			int[] coefficients = new int[64];
			int[] samples = new int[64];
			//Y coordinate
			for (int y = 0; y < paddedHeight; y += mcuHeight)
			{
				//X coordinate
				for (int x = 0; x < paddedWidth; x += mcuWidth)
				{
					//Process one MCU in this image
					for (int c = 0; c < componentCount; c++)
					{
						short[] quantTable = quantTables[components[c].Step];
						//Calculate MCU and pixel ratios
						int blockWidth = mcuWidth / components[c].High;
						int blockHeight = mcuHeight / components[c].Mid;
						int scaleX = blockWidth / 8;
						int scaleY = blockHeight / 8;

						//Process MCU's this component
						for (int dy = 0; dy < mcuHeight; dy += blockHeight)
						{
							for (int dx = 0; dx < mcuWidth; dx += blockWidth)
							{
								//Fetch coefficients for one 8x8 logical block
								int[] plane = planes[c];
								int index = (y + dy) * paddedWidth + (x + dx);
								for (int row = 0, s = 0; row < 8; row++, s += 8)
								{
									for (int k = 0; k < 8; k++)
									{
										coefficients[s + k] = plane[index + k];
									}
									index += paddedWidth * scaleY;
								}
								//Dequantize and place in block of MCU's
								DequantizeAndTransform(quantTable, coefficients, samples);
								//Fill up the pixels
								index = (y + dy) * paddedWidth + (x + dx);
								if (scaleX == 1 && scaleY == 1)
								{
									for (int row = 0, s = 0; row < 8; row++, s += 8)
									{
										for (int k = 0; k < 8; k++)
										{
											plane[index + k] = samples[s + k] & 255;
										}
										index += paddedWidth;
									}
								}
								else if (scaleX == 2 && scaleY == 2)
								{
									int below = index + paddedWidth;
									for (int row = 0, s = 0; row < 16; row += 2, s += 8)
									{
										for (int k = 0; k < 8; k++)
										{
											int offset = k * 2;
											plane[index + offset] = plane[index + offset + 1] = plane[below + offset] = plane[below + offset + 1] = samples[s + k] & 255;
										}
										index += paddedWidth * 2;
										below += paddedWidth * 2;
									}
								}
								else
								{
									int s = 0;
									for (int row = 0; row < 8; row++)
									{
										for (int col = 0, left = 0; col < 8; col++, left += scaleX)
										{
											int target = index + left;
											for (int sy = 0; sy < scaleY; sy++)
											{
												for (int sx = 0; sx < scaleX; sx++)
												{
													plane[target + sx] = samples[s] & 255;
												}
												target += paddedWidth;
											}
											s++;
										}
										index += paddedWidth * scaleY;
									}
								}
							}
						}
					}
					if (colorTransform != 0)
					{
						if (componentCount == 3)
						{
							//Convert YCbCr to RGB
							for (int dy = 0; dy < mcuHeight; dy++)
							{
								int[] first = planes[0];
								int[] second = planes[1];
								int[] third = planes[2];
								int index = (y + dy) * paddedWidth + x;
								for (int dx = 0; dx < mcuWidth; dx++, index++)
								{
									int luma = first[index];
									int cb = second[index] - 128;
									int cr = third[index] - 128;
									// This is the same conversion as the row path. The planes
									// already hold 0..255 samples from the pass above, so the
									// indices stay inside the table.
									first[index] = clampTable[256 + ((luma << 16) + 91881 * cr + 32768 >> 16)];
									second[index] = clampTable[256 + ((luma << 16) - 22553 * cb - 46802 * cr + 32768 >> 16)];
									third[index] = clampTable[256 + ((luma << 16) + 116130 * cb + 32768 >> 16)];
								}
							}
						}
						else if (componentCount == 4)
						{
							//Convert YCCK to CMYK via YCbCr
							for (int dy = 0; dy < mcuHeight; dy++)
							{
								int[] first = planes[0];
								int[] second = planes[1];
								int[] third = planes[2];
								int index = (y + dy) * paddedWidth + x;
								for (int dx = 0; dx < mcuWidth; dx++, index++)
								{
									int luma = first[index];
									int cb = second[index] - 128;
									int cr = third[index] - 128;
									first[index] = 255 - clampTable[256 + ((luma << 16) + 91881 * cr + 32768 >> 16)];
									second[index] = 255 - clampTable[256 + ((luma << 16) - 22553 * cb - 46802 * cr + 32768 >> 16)];
									third[index] = 255 - clampTable[256 + ((luma << 16) + 116130 * cb + 32768 >> 16)];
								}
							}
						}
					}
				}
			}
		}

		private void DequantizeAndTransform(short[] quantTable, int[] block, int[] output)
		{
			for (int i = 0; i < 64; i++)
			{
				// Quantization tables are stored in row-major order, so coefficients and table
				// entries line up one to one.
				block[i] *= quantTable[i];
			}
			//Inverse DCT on rows
			for (int i = 0; i < 64; i += 8)
			{
				if (block[i + 1] == 0 && block[i + 2] == 0 && block[i + 3] == 0 && block[i + 4] == 0 && block[i + 5] == 0 && block[i + 6] == 0 && block[i + 7] == 0)
				{
					//AC terms all zero
					int dc = 5793 * block[i] + 512 >> 10;
					block[i] = dc;
					block[i + 1] = dc;
					block[i + 2] = dc;
					block[i + 3] = dc;
					block[i + 4] = dc;
					block[i + 5] = dc;
					block[i + 6] = dc;
					block[i + 7] = dc;
				}
				else
				{
					//Scale input values
					int v0 = 5793 * block[i] + 128 >> 8;
					int v1 = 5793 * block[i + 4] + 128 >> 8;
					int v2 = block[i + 2];
					int v3 = block[i + 6];
					int v4 = 2896 * (block[i + 1] - block[i + 7]) + 128 >> 8;
					int v5 = 2896 * (block[i + 1] + block[i + 7]) + 128 >> 8;
					int v6 = block[i + 3] << 4;
					int v7 = block[i + 5] << 4;

					//Phase 3
					int t = v0 - v1 + 1 >> 1;
					v0 = v0 + v1 + 1 >> 1;
					v1 = t;
					// 3784 and 1567 are 4096 times the cosine and sine of pi/8. After >> 8 they
					// carry the same factor of 16 as the other terms.
					t = v2 * 3784 + v3 * 1567 + 128 >> 8;
					v2 = v2 * 1567 - v3 * 3784 + 128 >> 8;
					v3 = t;
					t = v4 - v7 + 1 >> 1;
					v4 = v4 + v7 + 1 >> 1;
					v7 = t;
					t = v5 + v6 + 1 >> 1;
					v6 = v5 - v6 + 1 >> 1;
					v5 = t;
					//Phase 2
					t = v0 - v3 + 1 >> 1;
					v0 = v0 + v3 + 1 >> 1;
					v3 = t;
					t = v1 - v2 + 1 >> 1;
					v1 = v1 + v2 + 1 >> 1;
					v2 = t;
					// 2276 and 3406 are 4096 times the sine and cosine of 3pi/16, and 799 and 4017
					// those of pi/16. With >> 12 the scale is unchanged.
					t = v4 * 2276 + v5 * 3406 + 2048 >> 12;
					v4 = v4 * 3406 - v5 * 2276 + 2048 >> 12;
					v5 = t;
					t = v6 * 799 + v7 * 4017 + 2048 >> 12;
					v6 = v6 * 4017 - v7 * 799 + 2048 >> 12;
					v7 = t;
					//Phase 1
					block[i] = v0 + v5;
					block[i + 7] = v0 - v5;
					block[i + 1] = v1 + v7;
					block[i + 6] = v1 - v7;
					block[i + 2] = v2 + v6;
					block[i + 5] = v2 - v6;
					block[i + 3] = v3 + v4;
					block[i + 4] = v3 - v4;
				}
			}
			//Inverse DCT on columns
			for (int i = 0; i < 8; i++)
			{
				if (block[i + 8] == 0 && block[i + 16] == 0 && block[i + 24] == 0 && block[i + 32] == 0 && block[i + 40] == 0 && block[i + 48] == 0 && block[i + 56] == 0)
				{
					//AC terms all zero
					int dc = 5793 * block[i] + 8192 >> 14;
					block[i] = dc;
					block[i + 8] = dc;
					block[i + 16] = dc;
					block[i + 24] = dc;
					block[i + 32] = dc;
					block[i + 40] = dc;
					block[i + 48] = dc;
					block[i + 56] = dc;
				}
				else
				{
					//Scale input values
					int v0 = 5793 * block[i] + 2048 >> 12;
					int v1 = 5793 * block[i + 32] + 2048 >> 12;
					int v2 = block[i + 16];
					int v3 = block[i + 48];
					int v4 = 2896 * (block[i + 8] - block[i + 56]) + 2048 >> 12;
					int v5 = 2896 * (block[i + 8] + block[i + 56]) + 2048 >> 12;
					int v6 = block[i + 24];
					int v7 = block[i + 40];
					//Phase 3
					int t = v0 - v1 + 1 >> 1;
					v0 = v0 + v1 + 1 >> 1;
					v1 = t;
					t = v2 * 3784 + v3 * 1567 + 2048 >> 12;
					v2 = v2 * 1567 - v3 * 3784 + 2048 >> 12;
					v3 = t;
					t = v4 - v7 + 1 >> 1;
					v4 = v4 + v7 + 1 >> 1;
					v7 = t;
					t = v5 + v6 + 1 >> 1;
					v6 = v5 - v6 + 1 >> 1;
					v5 = t;
					//Phase 2
					t = v0 - v3 + 1 >> 1;
					v0 = v0 + v3 + 1 >> 1;
					v3 = t;
					t = v1 - v2 + 1 >> 1;
					v1 = v1 + v2 + 1 >> 1;
					v2 = t;
					t = v4 * 2276 + v5 * 3406 + 2048 >> 12;
					v4 = v4 * 3406 - v5 * 2276 + 2048 >> 12;
					v5 = t;
					t = v6 * 799 + v7 * 4017 + 2048 >> 12;
					v6 = v6 * 4017 - v7 * 799 + 2048 >> 12;
					v7 = t;
					//Phase 1
					block[i] = v0 + v5;
					block[i + 56] = v0 - v5;
					block[i + 8] = v1 + v7;
					block[i + 48] = v1 - v7;
					block[i + 16] = v2 + v6;
					block[i + 40] = v2 - v6;
					block[i + 24] = v3 + v4;
					block[i + 32] = v3 - v4;
				}
			}
			//Descale and output values
			for (int i = 0; i < 64; i++)
			{
				// 384 is 256 + 128, so one lookup both adds the 128 level shift and clamps to
				// 0..255. The DC of 800 above gives a sample of 228.
				output[i] = clampTable[384 + (block[i] + 8 >> 4)];
			}
		}

		//
		//Decode the next value from the bitstream
		//
		private int DecodeHuffman(HuffmanTables table)
		{
			short code = 0;
			int length = 0;
			int bit;
			//Read bits one at a time
			while ((bit = ReadBit()) != -1)
			{
				//Add new bit
				code = (short)((code << 1) + bit);
				//Test length
				length++;
				// A code matches once it lies inside the range of codes of the current length.
				// Bases is the first code of that length and Limits is how many codes it has.
				// Counts gives how many symbols come before this length in Symbols, so the code's
				// offset from Bases picks its symbol.
				if (code >= table.Bases[length] && code - table.Bases[length] < table.Limits[length])
				{
					//Lookup table, undo code
					code -= table.Bases[length];
					//Map to index
					return table.Symbols[table.Counts[length] + code];
				}
				//16 bits is plenty, give up if we've read this many already
				if (length >= 16)
				{
					//Invalid Huffman sequence
					return 9999;
				}
			}
			//Couldn't find symbol, unexpected end of data
			return 9999;
		}

		//
		//Unpack and sign-extend a field from the bitstream
		//
		private int ReceiveExtend(int bitCount)
		{
			int value = 0;
			//Read the required number of bits from stream
			for (int i = 0; i < bitCount; i++)
			{
				int bit;
				if ((bit = ReadBit()) == -1)
				{
					//Unexpected end of data
					return 9999;
				}
				value = (value << 1) + bit;
			}
			// With bitCount 0 the shift count is -1, which C# masks to 31. The bound is then
			// int.MinValue, so 0 is returned and no bits are read. Otherwise, values below half
			// the range are negative: 3 bits 010 give 2 - 7 = -5.
			if (value < 1 << bitCount - 1)
			{
				//Negative value in lower half of range
				value -= (1 << bitCount) - 1;
			}
			return value;
		}

		//
		//Fetch one bit from the stream
		//
		private int ReadBit()
		{
			int result;
			//Fetch next bit
			if (bitsLeft == 0)
			{
				//Fetch next byte
				int value;
				if ((value = ReadByte()) == -1)
				{
					//Data underrun
					result = -1;
					return result;
				}
				// A 255 in entropy data is followed by a stuffed 0 when it is a data byte, and
				// further 255 bytes are fill. Any other following byte is a marker, which ends the
				// bits available to this scan.
				if (value == 255)
				{
					//Escape, check for end of scan marker
					int next;
					do
					{
						next = ReadByte();
					}
					while (next == 255);
					if (next != 0)
					{
						//Marker inside the data
						result = -1;
						return result;
					}
				}
				bitBuffer = value;
				bitsLeft = 8;
			}
			//Extract bit
			int bit = bitBuffer >> bitsLeft - 1 & 1;
			bitsLeft--;
			return bit;
		}

		//
		//This processes a JPEG stream, looking for markers and setting up parameters as required
		//
		private bool ParseMarkers()
		{
			bool done = false;
			while (!done)
			{
				int marker = NextMarker();
				switch (marker)
				{
				case -1:
					//End of data
					return false;
				// 193, extended sequential, uses the same reader as baseline.
				case 192:
				case 193:
					if (!ReadBaselineFrame())
					{
						return false;
					}
					break;
				case 194:
					if (!ReadProgressiveFrame())
					{
						return false;
					}
					break;
				case 196:
					if (!ReadHuffmanTables())
					{
						return false;
					}
					break;
				// 216 is SOI and carries no data.
				case 216:
					break;
				case 217:
					//End of image
					return false;
				case 218:
					if (!ReadScanHeader())
					{
						return false;
					}
					done = true;
					break;
				case 219:
					if (!ReadQuantizationTables())
					{
						return false;
					}
					break;
				case 221:
					if (!ReadRestartInterval())
					{
						return false;
					}
					break;
				case 224:
					if (!ReadJfifHeader())
					{
						return false;
					}
					break;
				case 238:
					if (!ReadAdobeHeader())
					{
						return false;
					}
					break;
				default:
				{
					//Unsupported marker
					if (marker < 224)
					{
						return false;
					}
					//Unknown application marker, skip its data
					int length = ReadWord() - 2;
					for (int i = 0; i < length; i++)
					{
						ReadByte();
					}
					break;
				}
				}
			}
			return true;
		}


		//
		//Process the baseline Start Of Frame marker
		//
		private bool ReadBaselineFrame()
		{
			//Skip marker length
			ReadWord();
			//Fetch frame info
			//Should be 8
			int precision = ReadByte();
			//Height and width of image
			height = ReadWord();
			width = ReadWord();
			componentCount = ReadByte();
			if (componentCount > 0 && componentCount <= 4)
			{
				if (precision != 8)
				{
					//Bad bitdepth, JFIF requires 8 bits/sample
					return false;
				}
				//Process component list
				for (int i = 0; i < componentCount; i++)
				{
					components[i] = new DecoderState();
					//Component ID
					components[i].Low = ReadByte();
					//Component sampling ratio
					int sampling = ReadByte();
					components[i].High = (sampling >> 4 & 15);
					components[i].Mid = (sampling & 15);
					if (components[i].High < 1 || components[i].High > 4 || components[i].Mid < 1 || components[i].Mid > 4)
					{
						//Invalid sampling factor (must be 1 to 4)
						return false;
					}
					//Quantization table selector
					components[i].Step = ReadByte();
					if (components[i].Step < 0 || components[i].Step >= 4)
					{
						//Invalid quantization table number
						return false;
					}
				}
				//This is a baseline image
				progressive = false;
				return true;
			}
			else
			{
				//Invalid number of components (0 or greater than 4)
				componentCount = 0;
				return false;
			}
		}

		//
		//Process the progressive Start Of Frame marker
		//
		private bool ReadProgressiveFrame()
		{
			//Skip marker length
			ReadWord();
			//Fetch frame info
			//Should be 8
			int precision = ReadByte();
			//Height and width of image
			height = ReadWord();
			width = ReadWord();
			componentCount = ReadByte();
			if (componentCount > 0 && componentCount <= 4)
			{
				if (precision != 8)
				{
					//Bad bitdepth, JFIF requires 8 bits/sample
					return false;
				}
				//Process component list
				for (int i = 0; i < componentCount; i++)
				{
					components[i] = new DecoderState();
					//Component ID
					components[i].Low = ReadByte();
					//Component sampling ratio
					int sampling = ReadByte();
					components[i].High = (sampling >> 4 & 15);
					components[i].Mid = (sampling & 15);
					if (components[i].High < 1 || components[i].High > 4 || components[i].Mid < 1 || components[i].Mid > 4)
					{
						//Invalid sampling factor (must be 1 to 4)
						return false;
					}
					//Quantization table selector
					components[i].Step = ReadByte();
					if (components[i].Step < 0 || components[i].Step >= 4)
					{
						//Invalid quantization table number
						return false;
					}
				}
				//This is a progressive image
				progressive = true;
				return true;
			}
			else
			{
				//Invalid number of components (0 or greater than 4)
				componentCount = 0;
				return false;
			}
		}

		//
		//Process the Start Of Scan marker
		//
		private bool ReadScanHeader()
		{
			int length = ReadWord() - 2;
			scan.Flags = ReadByte();
			if (scan.Flags > 0 && scan.Flags <= 4 && scan.Flags <= componentCount)
			{
				length--;
				// After the length word and the count byte, each component takes two bytes, and
				// the spectral and approximation fields take three more. With three components the
				// length word reads 12.
				if (length != 2 * scan.Flags + 3)
				{
					//Bad marker size
					return false;
				}
				//Interleaved if the scan holds every component of the frame
				interleaved = (scan.Flags == componentCount);
				//No components in this scan yet
				for (int i = 0; i < componentCount; i++)
				{
					scan.Used[i] = false;
				}
				for (int j = 0; j < scan.Flags; j++)
				{
					int id = ReadByte();
					int found;
					// Scan components usually follow frame order, so the frame entry at the same
					// position is tried first.
					if (id == components[j].Low)
					{
						//Likely match
						found = j;
					}
					else
					{
						found = 0;
						while (found < componentCount)
						{
							if (id == components[found].Low)
							{
								break;
							}
							found++;
						}
						if (found == componentCount)
						{
							//Component name not found
							return false;
						}
					}
					//Component exists
					scan.Used[found] = true;
					//Component huffman table selectors
					int selectors = ReadByte();
					scan.Starts[found] = (selectors >> 4 & 15);
					scan.Ends[found] = (selectors & 15);
					if (scan.Starts[found] >= 4 || scan.Ends[found] >= 4)
					{
						//Wrong number for huffman tables
						return false;
					}
				}
				//Start of spectral selection
				scan.Index = ReadByte();
				//End of spectral selection
				scan.Limit = ReadByte();
				if (scan.Index < 0 || scan.Index > 63 || scan.Limit < 0 || scan.Limit > 63)
				{
					//Invalid spectral selection
					return false;
				}
				//Successive approximation bit field
				int approximation = ReadByte();
				// The high nibble goes to Offset and the low nibble to Length. Offset 0 marks a
				// first pass, and Length is the bit position the decoded values are shifted to.
				scan.Offset = (approximation >> 4 & 15);
				scan.Length = (approximation & 15);
				return true;
			}
			//Too many components
			scan.Flags = 0;
			return false;
		}

		//
		//Process the Define Quantization Table marker
		//
		private bool ReadQuantizationTables()
		{
			int length = ReadWord() - 2;
			while (length > 0)
			{
				int table = ReadByte();
				int precision = table >> 4 & 15;
				table &= 15;
				if (precision <= 1 && table < 4)
				{
					// quantTableCount grows only when tables are defined in order starting from 0.
					if (table == quantTableCount)
					{
						//Update available tables
						quantTableCount = table + 1;
					}
					for (int i = 0; i < 64; i++)
					{
						if (precision != 0)
						{
							//Word sized entry
							quantTables[table][JpegDecoder.ZigZag[i]] = (short)ReadWord();
						}
						else
						{
							//Byte sized entry
							quantTables[table][JpegDecoder.ZigZag[i]] = (short)ReadByte();
						}
					}
					if (precision != 0)
					{
						//Account for entry size
						length -= 129;
					}
					else
					{
						length -= 65;
					}
				}
				else
				{
					//Invalid table precision/number (must be 0/1 and 0 to 3, respectively)
					return false;
				}
			}
			return true;
		}

		//
		//Process the Define Huffman Table marker
		//
		private bool ReadHuffmanTables()
		{
			int length = ReadWord() - 2;
			while (length > 0)
			{
				int info = ReadByte();
				//Table information
				length--;
				if ((info & 15) < 4)
				{
					//Processing an AC or DC table?
					HuffmanTables table;
					// Bit 4 of the info byte selects an AC table; the low nibble is the table
					// number.
					if ((info & 16) != 0)
					{
						info &= 15;
						//Update available tables
						if (info >= acTableCount)
						{
							acTableCount = (info + 1);
						}
						table = acTables[info];
					}
					else
					{
						info &= 15;
						if (info >= dcTableCount)
						{
							dcTableCount = (info + 1);
						}
						table = dcTables[info];
					}
					int total = 0;

					short code = 0;
					for (int i = 1; i <= 16; i++)
					{
						int count = ReadByte();
						//Base address
						table.Counts[i] = total;
						//First code of this length
						table.Bases[i] = code;
						//How many symbols of this length
						table.Limits[i] = (short)count;
						total += count;
						// + binds tighter than <<, so this is (code + count) << 1: the next length
						// starts just past the last code of this one, doubled. With no 1-bit codes
						// and two 2-bit codes, length 2 starts at 0 (codes 00 and 01) and length 3
						// starts at (0 + 2) << 1 = 4, binary 100.
						code = (short)(code + count << 1);
					}

					length -= 16;
					// This check comes before the symbol bytes are read, but the counts for all 16
					// code lengths are already stored.
					if (total > 256)
					{
						//Too many huffman symbols
						return false;
					}
					for (int i = 0; i < total; i++)
					{
						//Symbol values
						table.Symbols[i] = ReadByte();
					}
					//Skip symbol list
					length -= total;
				}
				else
				{
					//Wrong number for huffman tables
					return false;
				}
			}
			return true;
		}

		//
		//Process the Restart Interval Marker
		//
		private bool ReadRestartInterval()
		{
			//Should be 4
			if (ReadWord() != 4)
			{
				//Bad restart marker size
				return false;
			}
			//Fetch restart interval
			restartInterval = ReadWord();
			return true;
		}

		//
		//Process the APP0 JFIF marker
		//
		private bool ReadJfifHeader()
		{
			//Check for JFIF marker
			char[] signature = new char[5];
			int remaining = ReadWord() - 2;
			// Shorter segments are skipped whole without setting isJfif.
			if (remaining >= 5)
			{
				for (int j = 0; j < 5; j++)
				{
					//JFIF name signature
					int value;
					if ((value = ReadByte()) == -1)
					{
						//Unexpected end of data
						return false;
					}
					signature[j] = (char)value;
				}
				remaining -= 5;
				if (signature[0] == 'J' && signature[1] == 'F' && signature[2] == 'I' && signature[3] == 'F' && signature[4] == '\0')
				{
					isJfif = true;
				}
			}

			//Skip the rest of the marker data
			while (remaining > 0)
			{
				if (ReadByte() == -1)
				{
					//Unexpected end of data
					return false;
				}
				remaining--;
			}
			return true;
		}

		//
		//Process the APP14 Adobe marker
		//
		private bool ReadAdobeHeader()
		{
			//Check for Adobe marker
			char[] signature = new char[12];
			int length;
			// 14 covers the length word and the 12 bytes read below. signature[11] is the last of
			// these, the transform byte.
			if ((length = ReadWord()) >= 14)
			{
				//Adobe name signature, version, flags and transform
				for (int i = 0; i < 12; i++)
				{
					int value;
					if ((value = ReadByte()) == -1)
					{
						//Unexpected end of data
						return false;
					}
					signature[i] = (char)value;
				}
				string text = new string(signature);
				if (text.IndexOf("Adobe") == -1)
				{
					//Didn't get our signature
					return false;
				}
				//Adobe transform is 0 = None, 1 = YCC/YCbCr, 2 = YCCK/YCbCrK
				colorTransform = (int)signature[11];
				isAdobe = true;
				//Skip the rest of the marker data
				for (int i = 14; i < length; i++)
				{
					if (ReadByte() == -1)
					{
						//Unexpected end of data
						return false;
					}
				}
				return true;
			}
			//Adobe marker is too short
			return false;
		}

		//
		//Verify that the next marker is an EOI per specification
		//
		private bool CheckEndOfImage()
		{
			//Specification says last marker will be EOI
			if (NextMarker() != 217)
			{
				return false;
			}
			//Success
			return true;
		}

		//
		//Find the next marker
		//
		private int NextMarker()
		{
			while (true)
			{
				//Next JPEG byte
				int value = ReadByte();
				// A 255 followed by 0 is stuffed data, so the search continues. At end of data, -1
				// enters the loop below, is read again and is returned, so callers see -1.
				if (value != 255 && value != -1)
				{
					continue;
				}
				do
				{
					value = ReadByte();
				}
				while (value == 255);
				//Escape code, loop again if it's 0
				if (value != 0)
				{
					//We found a marker (or the end of data), return it
					return value;
				}
			}
		}

		//
		//Read a word and return it
		//
		private int ReadWord()
		{
			int high;
			//Get first byte
			if ((high = ReadByte()) == -1)
			{
				//Unexpected end of data
				return -1;
			}
			int low;
			//Get second byte
			if ((low = ReadByte()) == -1)
			{
				//Unexpected end of data
				return -1;
			}
			//Store word
			return (high << 8) + low;
		}

		private int ReadByte()
		{
			//Check for end
			if (position >= data.Length)
			{
				return -1;
			}
			//Get the next character in the stream
			int result = (int)data[position];
			position++;
			return result;
		}

		//
		//Zig-zag reverse
		//
		static JpegDecoder()
		{
			int[] order = new int[64];
			// ZigZag[k] is the row-major index of the k-th coefficient in zig-zag order, so
			// order[2] = 8 is row 1, column 0. Entry 0 keeps the array default of 0.
			order[1] = 1;
			order[2] = 8;
			order[3] = 16;
			order[4] = 9;
			order[5] = 2;
			order[6] = 3;
			order[7] = 10;
			order[8] = 17;
			order[9] = 24;
			order[10] = 32;
			order[11] = 25;
			order[12] = 18;
			order[13] = 11;
			order[14] = 4;
			order[15] = 5;
			order[16] = 12;
			order[17] = 19;
			order[18] = 26;
			order[19] = 33;
			order[20] = 40;
			order[21] = 48;
			order[22] = 41;
			order[23] = 34;
			order[24] = 27;
			order[25] = 20;
			order[26] = 13;
			order[27] = 6;
			order[28] = 7;
			order[29] = 14;
			order[30] = 21;
			order[31] = 28;
			order[32] = 35;
			order[33] = 42;
			order[34] = 49;
			order[35] = 56;
			order[36] = 57;
			order[37] = 50;
			order[38] = 43;
			order[39] = 36;
			order[40] = 29;
			order[41] = 22;
			order[42] = 15;
			order[43] = 23;
			order[44] = 30;
			order[45] = 37;
			order[46] = 44;
			order[47] = 51;
			order[48] = 58;
			order[49] = 59;
			order[50] = 52;
			order[51] = 45;
			order[52] = 38;
			order[53] = 31;
			order[54] = 39;
			order[55] = 46;
			order[56] = 53;
			order[57] = 60;
			order[58] = 61;
			order[59] = 54;
			order[60] = 47;
			order[61] = 55;
			order[62] = 62;
			order[63] = 63;
			JpegDecoder.ZigZag = order;
		}
	}
}
