/*
 * One entry of the LZW string table. A string is stored as the index of its prefix entry (-1 for a
 * single byte) plus one byte, along with its length. LzwDecoder keeps the string's first byte in
 * Suffix and its last byte in Value.
 */
namespace App.Fonts.Type1
{
    class LzwEntry
    {
        private int prefix;

        private ushort length;

        private byte value;

        private byte suffix;

        internal LzwEntry()
        {
        }

        internal int  GetPrefix()
        {
            return this.prefix;
        }

        internal void SetPrefix(int prefix)
        {
            this.prefix = prefix;
        }

        internal ushort GetLength()
        {
            return this.length;
        }

        internal void SetLength(ushort length)
        {
            this.length = length;
        }

        internal byte Value
        {
            get 
            {
                return this.value;
            }

            set 
            {
                this.value = value;
            }
        }

        internal byte GetSuffix()
        {
            return this.suffix;
        }

        internal void SetSuffix(byte suffix)
        {
            this.suffix = suffix;
        }
    }
}
