/*
 * Cuts a byte buffer into per-object slices using a header of integer pairs stored before the
 * first offset. Callers set the data, entry count and first offset, then call Parse, which checks
 * those values and fills the offsets array that GetObjectBytes reads. Each slice runs from its
 * entry's offset to the next entry's offset, or to the buffer end for the last entry, both shifted
 * by the first offset. Out-of-range counts or offsets raise FormatException.
 */
using System;

namespace App.Transforms
{
    //**********************************************************************
    // class that reads the objects packed into a Pdf object stream
    //**********************************************************************
    internal class ObjectStreamReader
    {
        private byte[] data;
        private int count = -1;       // entry count
        private int firstOffset = -1; // start offset #
        private int[] offsets;        // array of enties , seq. no followed by offset

        private string label = "";

        public ObjectStreamReader()
        {
            data = null;
        }
        public void SetData(byte[] bytes)
        {
            this.data = bytes;
        }
        public void SetCount(int value)
        {
            this.count = value;
        }
        public void SetFirstOffset(int value)
        {
            this.firstOffset = value;
        }
        public string GetLabel()
        {
            return label;
        }
        public void SetLabel(string value)
        {
            this.label = value;
        }

        public void Parse()
        {
            if (this.data == null)
            {
                throw new FormatException("Object stream has no data.");
            }
            if (this.firstOffset < 0 || this.firstOffset > this.data.Length)
            {
                throw new FormatException("Object stream first offset is out of range.");
            }
            // every entry holds two numbers of at least one byte each before the first offset
            if (this.count < 0 || this.count > this.firstOffset / 2)
            {
                throw new FormatException("Object stream entry count is out of range.");
            }

            offsets = new int[(this.count * 2)];

            // Only the header bytes before firstOffset are copied, so the integer reads see no
            // object data.
            byte[] element = new byte[this.firstOffset];
            Array.Copy(this.data, 0, element, 0, element.Length);

            // The out parameter moves data_pos past each number, so the reads run in order through
            // the header.
            int data_pos = 0;
            for (int i = 0; i < this.count; i++)
            {
                this.offsets[2 * i] = Tokenizer.ReadIntAt(element, data_pos, out data_pos);	// add seq. number 
                this.offsets[2 * i + 1] = Tokenizer.ReadIntAt(element, data_pos, out data_pos);	// add byte offset	
            }
        }
        public byte[] GetObjectBytes(int index)
        {
            byte[] result = null;

            // Parse must have run first so that offsets holds 2 * count values.
            if (index < 0 || index >= this.count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            // Offsets are relative to firstOffset, and the long math keeps the sum from
            // overflowing before the range check. Example: firstOffset 20, offsets 0 and 15, and
            // length 50 give slices 20..35 and 35..50.
            long beginPos = (long)this.offsets[index * 2 + 1] + this.firstOffset;
            long endPos = ((index != (this.count - 1)) ? ((long)this.offsets[(index + 1) * 2 + 1] + this.firstOffset) : this.data.Length);
            if (beginPos < this.firstOffset || beginPos > this.data.Length || endPos < beginPos || endPos > this.data.Length)
            {
                throw new FormatException("Object stream offset is out of range.");
            }
            int begin = (int)beginPos;
            int end = (int)endPos;
            result = new byte[end - begin];
            Array.Copy(this.data, begin, result, 0, result.Length);

            return result;
        }
    }
}
