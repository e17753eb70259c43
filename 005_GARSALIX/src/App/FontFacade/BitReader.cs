/*
 * Reads unsigned values of a given bit width from a stream, most significant bit first. The unread
 * low bits of the last byte are kept between calls in currentByte and bitsLeft.
 */
using System.IO;

namespace App.FontFacade
{
    class BitReader
    {
        private Stream stream;

        private int bitsLeft;

        private int currentByte;

        internal BitReader(Stream stream)
        {
            this.stream = stream;
        }

        internal bool IsExhausted()
        {
            return ((this.bitsLeft == 0) || (this.currentByte == -1));
        }

        /// <summary>
        /// With no bits buffered, a 9-bit read takes one whole byte plus the top bit of the next
        /// byte, leaving 7 bits for the following call. Whole bytes are taken only while more than
        /// 8 bits are still needed, so the last byte read is kept as currentByte.
        /// </summary>
        internal int ReadBits(int count)
        {
            int value;
            if (count <= this.bitsLeft)
            {
                this.bitsLeft -= count;
                value = (this.currentByte >> this.bitsLeft) & ((1 << count) - 1);
            }
            else
            {
                value = this.currentByte & ((1 << this.bitsLeft) - 1);
                count -= this.bitsLeft;
                this.bitsLeft = 0;
                while (count > 8)
                {
                    value = (value << 8) | ((byte)this.stream.ReadByte());
                    count -= 8;
                }
                if (count > 0)
                {
                    this.currentByte = this.stream.ReadByte();
                    this.bitsLeft = 8 - count;
                    value = (value << count) | (this.currentByte >> this.bitsLeft);
                }
            }
            return value;
        }
    }
}
