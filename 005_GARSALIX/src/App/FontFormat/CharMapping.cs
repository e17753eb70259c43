/*
 * Holds one CMap mapping: start and end codes as raw bytes with their big-endian integer values,
 * plus destination values grouped by offsets. CreateMapping fills the code arrays in place after
 * setting them, so it calls ComputeValues last to refresh the values.
 */
namespace App.FontFormat
{
    internal class CharMapping
    {
        private byte[] startCode;
        private int startValue;
        private byte[] endCode;
        private int endValue;
        /// <summary>
        /// destinations holds every output value, and destinationCounts holds group offsets
        /// starting at 0, so group g runs from destinations[counts[g]] up to counts[g+1].
        /// </summary>
        private int[] destinations;
        private int[] destinationCounts;

        internal CharMapping()
        {
        }

        internal byte[] GetStartCode()
        {
            return this.startCode;
        }

        /// <summary>
        /// Computes startValue big-endian from the array as given: for example, {0x01, 0x02} gives
        /// 258. Bytes written into the array later are not reflected until ComputeValues runs;
        /// SetEndCode works the same way for endValue.
        /// </summary>
        internal void SetStartCode(byte[] value)
        {
            this.startCode = value;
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
            this.endValue = 0;
            if (this.endCode != null)
            {
                int num = 1;
                for (int i = this.endCode.Length - 1; i >= 0; i--)
                {
                    this.endValue += this.endCode[i] * num;
                    num *= 0x100;
                }
            }
        }

        internal void SetDestinations(int[] value)
        {
            this.destinations = value;
        }

        internal void SetDestinationCounts(int[] value)
        {
            this.destinationCounts = value;
        }

        /// <summary>
        /// Recomputes both values the same way the setters do; a null code gives 0.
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

        /// <summary>
        /// Shows only the first destination, as a number and as a char, so it needs at least one
        /// destination.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Start: {0}; End: {1}; Code: {2}; Char: {3}", new object[] { this.startValue, this.endValue, this.destinations[0], (char) this.destinations[0] });
        }
    }
}
