/*
 * Holds the raw bytes of a pattern color; Resolve returns a new instance that shares the same byte
 * array rather than a copy.
 */
namespace App.GlyphData
{
    using App.Fonts.Type1;

    internal class PatternColor : Color2
    {
        private byte[] data;

        public PatternColor(byte[] data)
        {
            this.data = data;
        }

        public byte[] Data()
        {
            return this.data;
        }

        public override string ToString()
        {
            return "Pattern color";
        }

        internal override Color2 Resolve()
        {
            return new PatternColor(this.data);
        }
    }
}
