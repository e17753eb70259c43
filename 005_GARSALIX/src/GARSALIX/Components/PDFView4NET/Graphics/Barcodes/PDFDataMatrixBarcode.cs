/*
 * Encodes the barcode data as a DataMatrix symbol and draws it as filled rectangles. Render runs
 * the pipeline: EncodeData picks an encoder and transforms the raw data, FindSymbolSize chooses a
 * row from the static geometry table, AddErrorCorrection pads the codewords and appends
 * interleaved Reed-Solomon bytes, and ModulePlacer maps every module to a codeword bit.
 * GetActualWidth and GetActualHeight repeat the encode-and-size steps, so the sizes they report
 * track the current data and settings. The BarcodeRendering helpers hold bits, bytes and module
 * grids: BitBuffer packs bits most significant first, and ByteMatrix stores values row by row.
 */
using System;
using System.Text;
using System.Drawing;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Implements DataMatrix barcode specification.
	/// </summary>
	public class PDFDataMatrixBarcode : PDFBidimensionalBarcode
	{
		#region Private variables

		/// <summary>
		/// Auto lets FindSymbolSize pick the smallest fitting table entry. Any other value is cast
		/// to int and used as an index into symbolSizes, so the enum order must match the table
		/// order.
		/// </summary>
		private DataMatrixSymbolSize symbolSize = DataMatrixSymbolSize.Auto;

		/// <summary>
		/// With Auto, DetectEncoding inspects the data. Any other value is used as it stands.
		/// </summary>
		private DataMatrixEncoding encoding = DataMatrixEncoding.ASCII;

		/// <summary>
		/// Shared geometry rows: square symbols in ascending size, followed by rectangular ones.
		/// FindSymbolSize compares each row's GetPadLeft with the encoded length, so rows must stay
		/// in ascending capacity for the Auto search to pick the smallest fit.
		/// </summary>
		private static SymbolGeometry[] symbolSizes = new SymbolGeometry[]
		{
			new SymbolGeometry(10, 10, 1, 1, 3, 5, 1, 3),
			new SymbolGeometry(12, 12, 1, 1, 5, 7, 1, 5),
			new SymbolGeometry(14, 14, 1, 1, 8, 10, 1, 8),
			new SymbolGeometry(16, 16, 1, 1, 12, 12, 1, 12),
			new SymbolGeometry(18, 18, 1, 1, 18, 14, 1, 18),
			new SymbolGeometry(20, 20, 1, 1, 22, 18, 1, 22),
			new SymbolGeometry(22, 22, 1, 1, 30, 20, 1, 30),
			new SymbolGeometry(24, 24, 1, 1, 36, 24, 1, 32),
			new SymbolGeometry(26, 26, 1, 1, 44, 28, 1, 44),
			new SymbolGeometry(32, 32, 2, 2, 62, 36, 1, 62),
			new SymbolGeometry(36, 36, 2, 2, 86, 42, 1, 86),
			new SymbolGeometry(40, 40, 2, 2, 114, 48, 1, 114),
			new SymbolGeometry(44, 44, 2, 2, 144, 56, 1, 144),
			new SymbolGeometry(48, 48, 2, 2, 174, 68, 1, 174),
			new SymbolGeometry(52, 52, 2, 2, 204, 84, 2, 102),
			new SymbolGeometry(64, 64, 4, 4, 280, 112, 2, 140),
			new SymbolGeometry(72, 72, 4, 4, 368, 144, 4, 92),
			new SymbolGeometry(80, 80, 4, 4, 456, 192, 4, 114),
			new SymbolGeometry(88, 88, 4, 4, 576, 224, 4, 144),
			new SymbolGeometry(96, 96, 4, 4, 696, 272, 4, 174),
			new SymbolGeometry(104, 104, 4, 4, 816, 336, 6, 136),
			new SymbolGeometry(120, 120, 6, 6, 1050, 408, 6, 175),
			new SymbolGeometry(132, 132, 6, 6, 1304, 496, 8, 163),
			new SymbolGeometry(144, 144, 6, 6, 1558, 620, 10, 156),
			new SymbolGeometry(8, 18, 1, 1, 5, 7, 1, 5),
			new SymbolGeometry(8, 32, 2, 1, 10, 11, 1, 10),
			new SymbolGeometry(12, 26, 1, 1, 16, 14, 1, 16),
			new SymbolGeometry(12, 36, 2, 1, 22, 18, 1, 22),
			new SymbolGeometry(16, 36, 2, 1, 32, 24, 1, 32),
			new SymbolGeometry(16, 48, 2, 1, 49, 28, 1, 49)
		};

		#endregion

		#region Constructor DataMatrixBarcode

		/// <summary>
		/// Constructor of <b>DataMatrixBarcode</b> class.
		/// </summary>
		public PDFDataMatrixBarcode()
		{
			// set default values
			this.leftQuietZone = this.rightQuietZone = 1.0f;
			// Quiet zones are counted in modules. GetActualWidth and GetActualHeight multiply them
			// by xDimension.
			this.topQuietZone = this.bottomQuietZone = 1.0f;
		}
		#endregion

		#region Propeties

        /// <summary>
        /// Adaptive or forced Data Matrix symbol size.
        /// </summary>
        public DataMatrixSymbolSize SymbolSize
        {
            get { return this.symbolSize; }

            set { symbolSize = value; }
        }

        /// <summary>
        /// DataMatrix symbols encoding type.
        /// </summary>
        public DataMatrixEncoding Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }
        #endregion

		#region Override PDFBarcode properies

		/// <summary>
		/// Gets actual width of the barcode in points including quiet zones.
		/// </summary>
		/// 
		/// <returns>Width of the barcode including quiet zones.</returns>
		protected override double GetActualWidth()
		{
			// Stays 0 when the encoded data fits no symbol, for example when a forced size is too
			// small.
			double width = 0.0f;

			byte[] rootData = this.EncodeData();

		    // get symbol size
			SymbolGeometry symbol = FindSymbolSize(rootData);

			if (symbol != null)
			{
                // Example: a 10x10 symbol with xDimension 2 and one-module quiet zones gives 10*2
                // + (1+1)*2 = 24 points.
                width = symbol.GetTotalHeight() * this.xDimension + (this.leftQuietZone + this.rightQuietZone) * this.xDimension;
			}

			return width;
		}

		/// <summary>
		/// Gets actual height of the barcode in points including quiet zones.
		/// </summary>
		/// <returns>Height of the barcode including quiet zones.</returns>
		protected override double GetActualHeight()
		{
			double height = 0.0f;

            byte[] rootData = this.EncodeData();

            // get symbol size
			SymbolGeometry symbol = this.FindSymbolSize(rootData);

			if (symbol != null)
			{
                height = symbol.GetTotalWidth() * this.xDimension + (this.topQuietZone + this.bottomQuietZone) * this.xDimension;
			}

			return height;

		}
		#endregion

		/// <summary>
		/// Randomizes an Error Codeword for the 253 state.
		/// </summary>
		/// <param name="padCodeword">Error Codeword.</param>
		/// <param name="position">Position of the codeword.</param>
		/// <returns>Codeword randomize for the 253 state.</returns>
		public  byte Randomize253State(int padCodeword, int position)
		{
			// Pseudo-random offset that depends only on the position. Example: pad 129 at position
			// 5 gives 149*6 = 894, 894 % 253 = 135, +1 = 136. Then 129+136 = 265, which exceeds
			// 254, so 265-254 = 11 is returned.
			int singleChar = 149 * (position + 1) % 253 + 1;
			int tempVar = padCodeword + singleChar;

			if (tempVar <= 254)
			{
				return (byte)tempVar;
			}
			else
			{
				return (byte)(tempVar - 254);
			}
		}

		/// <summary>
		/// Method detects encoding wich for should be used for this data.
		/// </summary>
		/// <returns>Encoding type.</returns>
		private DataMatrixEncoding DetectEncoding()
		{
			DataMatrixEncoding dataMatrixEncoding = DataMatrixEncoding.ASCII;

			// An explicit encoding skips the data scan entirely.
			if (encoding != DataMatrixEncoding.Auto)
			{
				dataMatrixEncoding = encoding;
			}
			else
			{
				bool isNumeric = true;
				bool isBinary = false;
				int extendedCount = 0;
				byte[] data = this.GetData();
                // The scan stops at the first byte outside '0'..'9' and marks the data as
                // non-numeric. Empty data leaves isNumeric true and yields Numeric.
                for (int i = 0; i < data.Length; i++)
				{
                    if (data[i] >= 48 && data[i] <= 57)
					{
                        if (data[i] <= 127) continue;
						extendedCount++;
						if (extendedCount <= 3) continue;
						isBinary = true;
						break;
					}
					isNumeric = false;
					break;
				}
				if (isNumeric)
				{
					dataMatrixEncoding = DataMatrixEncoding.Numeric;
				}
				else if (isBinary)
				{
					dataMatrixEncoding = DataMatrixEncoding.Base256;
				}
				else
				{
					dataMatrixEncoding = DataMatrixEncoding.ASCII;
				}
			}
			return dataMatrixEncoding;
		}

        private ICipher CreateEncoder(DataMatrixEncoding encodingType)
		{
			ICipher encoder = null;

            switch (encodingType)
			{
				// Every encoding not handled by a case below, including ASCII and Auto, gets
				// ByteShiftEncoder.
				default:
					{
                        encoder = new ByteShiftEncoder();
						break;
					}
				case DataMatrixEncoding.Base256:
					{
                        encoder = new ScrambleEncoder();
						break;
					}
				case DataMatrixEncoding.Numeric:
					{
                        encoder = new NumericEncoder();
						break;
					}
			}
			return encoder;
		}

		private byte[] EncodeData()
		{
			// Encoding choice and transform run on every call, so width, height and rendering each
			// encode the current data again.
			DataMatrixEncoding dataMatrixEncoding = this.DetectEncoding();
            ICipher encoder = this.CreateEncoder(dataMatrixEncoding);
            byte[] returnValue = encoder.Transform(this.GetData());
			return returnValue;
		}

		private SymbolGeometry FindSymbolSize(byte[] data)
		{
			SymbolGeometry returnValue = null;

			if (this.symbolSize == DataMatrixSymbolSize.Auto)
			{
				// Takes the first row whose GetPadLeft is at least the encoded length. Returns
				// null when no row is large enough.
				for (int i = 0; i < symbolSizes.Length; i++)
				{
					if (data.Length <= symbolSizes[i].GetPadLeft())
					{
						returnValue = symbolSizes[i];
						break;
					}
				}
			}
			else
			{
				returnValue = symbolSizes[(int)this.symbolSize];

				// A forced size that cannot hold the data yields null, just as a failed Auto
				// search does, and Render then throws.
				if (data.Length > returnValue.GetPadLeft())
				{
					returnValue = null;
				}
			}
			return returnValue;
		}

		private byte[] PadData(byte[] data, SymbolGeometry symbol)
		{
			byte[] returnValue = data;

			// Data that already fills the capacity is returned as the same array, not a copy.
			if (data.Length < symbol.GetPadLeft())
			{
				returnValue = new byte[symbol.GetPadLeft()];
				Array.Copy(data, 0, returnValue, 0, data.Length);
				for (int i = data.Length; i < returnValue.Length; i++)
				{
					// The first pad byte is a plain 129. Each later pad is 129 randomized by its
					// index. Example: 3 data bytes with capacity 5 give byte 3 = 129 and byte 4 =
					// Randomize253State(129, 4) = 129 + 240 - 254 = 115.
					if (i == data.Length)
					{
						returnValue[i] = 129;
					}
					else
					{
						returnValue[i] = this.Randomize253State(129, i);
					}
				}
			}
			return returnValue;
		}

		private byte[] AddErrorCorrection(byte[] encoded, SymbolGeometry symbol)
		{
			byte[] returnValue = null;

			byte[] data = this.PadData(encoded, symbol);

			// A single block gets one ECC computation over all padded data. Only eccBytes.Length -
			// 1 bytes of the returned ECC array are appended.
			if ( symbol.GetPadRight() == 1 )
			{
				byte[] eccBytes = ReedSolomonEncoder.smethod_1(data, symbol.GetPadTop(), 256, 301);
				returnValue = new byte[ data.Length + eccBytes.Length - 1 ];
				Array.Copy(data, 0, returnValue, 0, data.Length);
				Array.Copy(eccBytes, 0, returnValue, data.Length, eccBytes.Length - 1);
			}
			else
			{

				// Only the 144x144 geometry is flagged here. Its last two blocks then feed one
				// fewer data byte into the ECC computation.
				bool isLargest = (symbol.GetTotalWidth() == 144 && symbol.GetTotalHeight() == 144);
				byte[][] eccBlocks = new byte[symbol.GetPadRight()][];
				byte[][] blockBytes = new byte[symbol.GetPadRight()][];
				int dataBlockSize = symbol.GetPadBottom();
				int eccBlockSize = symbol.GetPadTop() / symbol.GetPadRight() ;

				int i;
				for ( i = 0 ; i < symbol.GetPadRight() ; i++ )
				{
					eccBlocks[i] = new byte[dataBlockSize];
				}
				int j;
				int k;
				int l;
				for ( j = 0 ; j < dataBlockSize ; j++ )
				{
					for ( k = 0 ; k < symbol.GetPadRight() ; k++ )
					{
						// Data is de-interleaved round-robin. With 2 blocks, bytes 0, 2, 4… go to
						// block 0 and bytes 1, 3, 5… go to block 1. Positions past the data length
						// stay 0.
						l = j * symbol.GetPadRight() + k;
						if ( l < data.Length )
						{
							eccBlocks[k][j] = data[l];
						}
					}
				}
				int m, n;
				for ( m = 0 ; m < symbol.GetPadRight() ; m++ )
				{
					n = eccBlocks[m].Length;
					if ( isLargest && m >= symbol.GetPadRight() - 2 )
					{
						n--;
					}
					blockBytes[m] = ReedSolomonEncoder.smethod_2(eccBlocks[m], n, eccBlockSize, 256, 301);
				}
				byte[] eccBytes = new byte[symbol.GetPadTop()];
				// ECC bytes are interleaved the same way: ECC byte e of block b lands at e *
				// blocks + b.
				for ( int eccIndex = 0 ; eccIndex < eccBlockSize ; eccIndex++ )
				{
					for ( int blockIndex = 0 ; blockIndex < symbol.GetPadRight() ; blockIndex++ )
					{
						eccBytes[eccIndex * symbol.GetPadRight() + blockIndex] = blockBytes[blockIndex][eccIndex];
					}
				}
				returnValue = new byte[ data.Length + eccBytes.Length];
				Array.Copy(data, 0, returnValue, 0, data.Length);
				Array.Copy(eccBytes, 0, returnValue, data.Length, eccBytes.Length);
			}
			return returnValue;
		}

		#region Overriden function Render

		/// <summary>
		/// Renders the barcode by given barcode renderer.
		/// </summary>
		protected internal override void Render()
		{
			// encode the data
            byte[] data = this.EncodeData();

            SymbolGeometry symbol = this.FindSymbolSize(data);

			if (symbol == null)
			{
                // Thrown when FindSymbolSize found no geometry, whether in Auto mode or for a
                // forced size.
                throw new BarcodeEncodingException("The data can not be encoded as a DataMatrix barcode.");
			}

			// encode the number with error correction codes
            byte[] bytes = this.AddErrorCorrection(data, symbol);

			// draw the barcode
			ModulePlacer placer = new ModulePlacer();

            int[] modules = placer.BuildMatrix(symbol.GetDataWidth(), symbol.GetDataHeight());
			// The placer is used only to build the module map, which holds plain ints.
			placer = null;

			double xDim = this.xDimension;
			double yDim = this.xDimension;
			double currentX = this.left;
			double currentY = this.top;

			// draw background
			if (this.backColor != null)
			{
                // Each drawing call passes left, top, width, height and color. The background
                // covers the full Width and Height, quiet zones included.
                class284_0.method_2(currentX, currentY, this.Width, this.Height, this.backColor);
			}

			currentX = currentX + this.leftQuietZone * xDim;
			currentY = currentY + this.topQuietZone * yDim;

			// draw L pattern
            double rectWidth = (symbol.GetVerticalRegions() + 2) * xDim;
			double rectHeight = (symbol.GetHorizontalRegions() + 2) * yDim;

            for (int regionY = 0; regionY < symbol.GetRegionWidth(); regionY++)
			{
                for (int regionX = 0; regionX < symbol.GetRegionHeight(); regionX++)
				{
					// draw left vertical
                    class284_0.method_2(currentX + regionX * rectWidth,
						currentY + regionY * rectHeight,
						xDim,
						rectHeight,
						this.barColor);
					// draw bottom horizontal
                    class284_0.method_2(currentX + regionX * rectWidth,
						currentY + regionY * rectHeight + rectHeight - yDim,
						rectWidth,
						yDim,
						this.barColor);

                    for (int col = 0; col < symbol.GetVerticalRegions(); col++)
					{
						// Only odd columns get a top module, which produces the alternating
						// pattern along the top edge.
						if (col % 2 == 1)
						{
							// draw top horizonatal
                            class284_0.method_2(currentX + regionX * rectWidth + xDim + col * xDim,
								currentY + regionY * rectHeight,
								xDim,
								yDim,
								this.barColor);
						}
					}

                    for (int row = 0; row < symbol.GetHorizontalRegions(); row++)
					{
						// Only odd rows get a right-edge module, which alternates the same way
						// down the frame.
						if (row % 2 == 1)
						{
							// draw right vertical
                            class284_0.method_2(currentX + regionX * rectWidth + rectWidth - xDim,
								currentY + regionY * rectHeight + row * yDim,
								xDim,
								yDim,
								this.barColor);
						}
					}
				}
			}

			// Data modules start at a fixed two-module offset from the barcode origin.
			currentX = this.left + 2 * xDim;
			currentY = this.top + 2 * yDim;

			// non-zero values mark modules: 1 is a fixed dot, other values point to a byte and bit
			for (int y = 0; y < symbol.GetDataWidth(); y++)
			{
				for (int x = 0; x < symbol.GetDataHeight(); x++)
				{
					// The module map is row-major with GetDataHeight entries per row.
					int value = modules[y * symbol.GetDataHeight() + x];
					if (value != 0)
					{
                        double rectLeft = currentX + x * xDim;
                        double rectTop = currentY + y * yDim;

						// shift if inside other
                        rectLeft += (x / symbol.GetVerticalRegions()) * 2 * xDim;
                        rectTop += (y / symbol.GetHorizontalRegions()) * 2 * yDim;

						// draw full dot
						if (value == 1)
						{
                            class284_0.method_2(rectLeft, rectTop,
                                xDim, yDim,
                                this.barColor);
						}
						else
						{
							// get byte index and bit position
							int byteOffset = value / 10 - 1;
							// Example: value 53 gives byteOffset 4 and bits 3. The byte is shifted
							// right by 5, which tests its third bit from the top. Bit 1 is the
							// most significant.
							int bits = value % 10;

							// read byte
							byte dataByte = bytes[byteOffset];
							dataByte >>= 8 - bits;

							if ((dataByte  & 1 ) == 1)
							{
                                class284_0.method_2(rectLeft, rectTop,
                                    xDim, yDim,
                                    this.barColor);
							}
						}
					}
				}
			}
		}
		#endregion






	}
}
namespace BarcodeRendering
{
	/// <summary>
	/// A growable bit sequence stored most significant bit first within each byte. size counts
	/// bits, not bytes.
	/// </summary>
	internal sealed class BitBuffer
	{
		private int size;
		private byte[] bytes;

		internal BitBuffer()
		{
			this.size = 0;
			// Initial capacity is 32 bytes (256 bits). AppendByte doubles it as needed.
			this.bytes = new byte[32];
		}

		internal int GetBit(int index)
		{
			if (index < 0 || index >= this.size)
			{
				throw new IndexOutOfRangeException("index");
			}
			int value = this.bytes[index >> 3] & 255;
			// Bit 0 of the buffer is bit 7 of byte 0. Example: index 10 reads byte 1 and shifts
			// right by 7-2 = 5.
			return value >> 7 - (index & 7) & 1;
		}

		internal int GetSize()
		{
			return this.size;
		}

		internal int GetSizeInBytes()
		{
			// Rounds up: 9 bits need 2 bytes.
			return this.size + 7 >> 3;
		}

		internal void AppendBit(int bit)
		{
			if (bit != 0 && bit != 1)
			{
				throw new ArgumentOutOfRangeException("bit");
			}
			int bitOffset = this.size & 7;
			// At a byte boundary, a zero byte is appended to reserve storage. size is then moved
			// back by 8 so that only the new bit gets counted.
			if (bitOffset == 0)
			{
				this.AppendByte(0);
				this.size = this.size - 8;
			}
			this.bytes[this.size >> 3] |= (byte)(bit << 7 - bitOffset);
			this.size++;
		}

		/// <summary>
		/// Writes the low numberOfBits of value, highest bit first. Whole bytes are copied while
		/// the buffer is byte-aligned and at least 8 bits remain. Example: value 0x1A3 with 12 bits
		/// on an aligned buffer appends byte 0x1A, then the bits 0, 0, 1, 1.
		/// </summary>
		internal void AppendBits(int value, int numberOfBits)
		{
			if (numberOfBits >= 0 && numberOfBits <= 32)
			{
				int i = numberOfBits;
				while (i > 0)
				{
					if ((this.size & 7) == 0 && i >= 8)
					{
						int byteValue = value >> i - 8 & 255;
						this.AppendByte(byteValue);
						i -= 8;
					}
					else
					{
						int bit = value >> i - 1 & 1;
						this.AppendBit(bit);
						i--;
					}
				}
				return;
			}
			throw new ArgumentOutOfRangeException("numberOfBits");
		}

		internal void AppendBuffer(BitBuffer other)
		{
			int num = other.GetSize();
			for (int i = 0; i < num; i++)
			{
				this.AppendBit(other.GetBit(i));
			}
		}

		internal void XorWith(BitBuffer other)
		{
			other.GetSize();
			// XORs whole bytes over this buffer's byte length, reading other's backing array at
			// the same indices.
			int num = this.size + 7 >> 3;
			for (int i = 0; i < num; i++)
			{
				this.bytes[i] ^= other.bytes[i];
			}
		}

		public override string ToString()
		{
			// Produces one '0' or '1' character per stored bit, in bit order.
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(this.size);
			for (int i = 0; i < this.size; i++)
			{
				if (this.GetBit(i) == 0)
				{
					stringBuilder.Append('0');
				}
				else if (this.GetBit(i) == 1)
				{
					stringBuilder.Append('1');
				}
			}
			return stringBuilder.ToString();
		}

		internal byte[] GetBytes()
		{
			// Returns the backing array itself, including any unused capacity past GetSizeInBytes.
			return this.bytes;
		}

		private void AppendByte(int value)
		{
			// Doubles the capacity when the next byte would fall past the end, for example 32 to
			// 64 bytes.
			if (this.size >> 3 == this.bytes.Length)
			{
				byte[] destinationArray = new byte[this.bytes.Length << 1];
				Array.Copy(this.bytes, 0, destinationArray, 0, this.bytes.Length);
				this.bytes = destinationArray;
			}
			this.bytes[this.size >> 3] = (byte)value;
			this.size += 8;
		}
	}
}
namespace BarcodeRendering
{
	/// <summary>
	/// Holds two DataBlock references as given, in order.
	/// </summary>
	internal sealed class BlockPair
	{
		private DataBlock first;
		private DataBlock second;

		internal BlockPair(DataBlock firstBlock, DataBlock secondBlock)
		{
			this.first = firstBlock;
			this.second = secondBlock;
		}

		internal DataBlock GetFirst()
		{
			return this.first;
		}

		internal DataBlock GetSecond()
		{
			return this.second;
		}
	}
}
namespace BarcodeRendering
{
	/// <summary>
	/// Byte storage with an explicit length. The parameterless constructor leaves data null until
	/// CopyFrom is called.
	/// </summary>
	internal sealed class DataBlock
	{
		private byte[] data;
		private int length;

		internal DataBlock()
		{
			this.data = null;
			this.length = 0;
		}

		internal DataBlock(int size)
		{
			this.data = new byte[size];
			this.length = size;
		}

		internal int GetByte(int index)
		{
			// Masks the stored value, so it is read as 0–255.
			return this.data[index] & 255;
		}

		internal void SetByte(int index, int value)
		{
			this.data[index] = (byte)value;
		}

		internal int GetLength()
		{
			return this.length;
		}

		internal void CopyFrom(byte[] source, int offset, int count)
		{
			// Replaces the array rather than writing into the existing one, so the block's length
			// becomes count.
			this.data = new byte[count];
			this.length = count;
			for (int i = 0; i < count; i++)
			{
				this.data[i] = source[offset + i];
			}
		}
	}
}
namespace BarcodeRendering
{
	/// <summary>
	/// Jagged grid stored as values[y][x], one inner array per row. Values are signed bytes.
	/// </summary>
	internal sealed class ByteMatrix
	{
		private sbyte[][] values;
		private int width;
		private int height;

		internal ByteMatrix(int matrixWidth, int matrixHeight)
		{
			this.values = new sbyte[matrixHeight][];
			for (int i = 0; i < matrixHeight; i++)
			{
				this.values[i] = new sbyte[matrixWidth];
			}
			this.width = matrixWidth;
			this.height = matrixHeight;
		}

		internal int GetHeight()
		{
			return this.height;
		}

		internal int GetWidth()
		{
			return this.width;
		}

		internal sbyte GetValue(int x, int y)
		{
			return this.values[y][x];
		}

		internal sbyte[][] GetModules()
		{
			return this.values;
		}

		internal void SetValue(int x, int y, int value)
		{
			this.values[y][x] = (sbyte)value;
		}

		internal void Fill(sbyte value)
		{
			for (int i = 0; i < this.height; i++)
			{
				for (int j = 0; j < this.width; j++)
				{
					this.values[i][j] = value;
				}
			}
		}

		public override string ToString()
		{
			// Each cell takes two characters: 0 prints as " 0", 1 as " 1", and any other value as
			// two spaces. Each row ends with '\n'.
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2 * this.width * this.height + 2);
			for (int i = 0; i < this.height; i++)
			{
				for (int j = 0; j < this.width; j++)
				{
					switch (this.values[i][j])
					{
						case 0:
							stringBuilder.Append(" 0");
							break;
						case 1:
							stringBuilder.Append(" 1");
							break;
						default:
							stringBuilder.Append("  ");
							break;
					}
				}
				stringBuilder.Append('\n');
			}
			return stringBuilder.ToString();
		}
	}
}
