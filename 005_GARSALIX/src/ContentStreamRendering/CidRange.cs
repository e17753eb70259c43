/*
 * Describes one code-space range: a code length in bytes, low and high codes with their big-endian
 * integer values, and the CharMapping objects that CMapParser assigns to it. Unlike in
 * CharMapping, the code setters here only store the arrays, so ComputeValues must run before
 * GetStartValue or GetEndValue return anything meaningful.
 */
namespace ContentStreamRendering
{
    internal class CidRange
    {
        /// <summary>
        /// This is set independently of the code arrays. FindRange compares it with a mapping's
        /// code length and reads this many bytes from startCode and endCode, so those arrays must
        /// be at least this long.
        /// </summary>
        private int codeLength;
        private byte[] startCode;
        private int startValue;
        private byte[] endCode;
        private int endValue;
        /// <summary>
        /// A live list of CharMapping objects; CMapParser appends to it through GetMappings.
        /// </summary>
        private System.Collections.ArrayList mappings;

        internal CidRange()
        {
            this.codeLength = 1;
            this.mappings = new System.Collections.ArrayList();
        }

        internal int GetCodeLength()
        {
            return this.codeLength;
        }

        internal void SetCodeLength(int value)
        {
            this.codeLength = value;
        }

        internal byte[] GetStartCode()
        {
            return this.startCode;
        }

        internal void SetStartCode(byte[] value)
        {
            this.startCode = value;
        }

        internal int GetStartValue()
        {
            return this.startValue;
        }

        internal byte[] GetEndCode()
        {
            return this.endCode;
        }

        internal void SetEndCode(byte[] value)
        {
            this.endCode = value;
        }

        internal int GetEndValue()
        {
            return this.endValue;
        }

        internal System.Collections.ArrayList GetMappings()
        {
            return this.mappings;
        }

        /// <summary>
        /// Big-endian: code {0x81, 0x40} gives 0x81 * 256 + 0x40 = 33088, and a null array gives 0.
        /// </summary>
        internal void ComputeValues()
        {
            this.startValue = 0;
            if (this.startCode != null)
            {
                int num = 1;
                for (int i = this.startCode.Length - 1; i >= 0; i--)
                {
                    this.startValue += this.startCode[i] * num;
                    num *= 0x100;
                }
            }
            this.endValue = 0;
            if (this.endCode != null)
            {
                int num3 = 1;
                for (int j = this.endCode.Length - 1; j >= 0; j--)
                {
                    this.endValue += this.endCode[j] * num3;
                    num3 *= 0x100;
                }
            }
        }

        public override string ToString()
        {
            return string.Format("Start: {0}; End: {1}; Code length: {2}; Entries: {3}", new object[] { this.startValue, this.endValue, this.codeLength, this.mappings.Count });
        }
    }
}
