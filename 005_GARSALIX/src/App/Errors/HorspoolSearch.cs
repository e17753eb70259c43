/*
 * Finds where a byte pattern last occurs in a byte array, using a Horspool scan driven by a
 * 256-entry shift table built from the pattern. Matches may overlap, and the result is -1 when the
 * pattern never occurs.
 */
using System.Collections.Generic;

namespace App.Errors
{
    class HorspoolSearch
    {
        public HorspoolSearch()
        {
        }

        /// <summary>
        /// Returns the 0-based start of the last match. dataIndex is a 1-based end position in data
        /// and patternIndex a 1-based position in the pattern, and both step back while the bytes
        /// agree. For pattern {1,2} and data {1,2,1,2}, the scan finds 0, then 2, and returns 2.
        /// </summary>
        public static int FindLast(byte[] pattern, byte[] data)
        {
            int[] shiftTable = Table(pattern);
            int patternLength = pattern.Length;
            int dataLength = data.Length;
            int dataIndex = patternLength;
            int patternIndex = dataIndex;
            List<int> list = new List<int>();
            while (true)
            {
                if (data[dataIndex - 1] != pattern[patternIndex - 1])
                {
                    // A mismatch shifts by the larger of two values: the table value, or the
                    // distance already walked back plus one. So the window end always moves at
                    // least one byte past its previous end, even when the table gives 0.
                    if ((patternLength - patternIndex) + 1 > shiftTable[data[dataIndex - 1]])
                    {
                        dataIndex += (patternLength - patternIndex) + 1;
                    }
                    else
                    {
                        dataIndex += shiftTable[data[dataIndex - 1]];
                    }
                    patternIndex = patternLength;
                }
                else
                {
                    dataIndex--;
                    patternIndex--;
                }
                if (patternIndex >= 1 && dataIndex <= dataLength)
                {
                    continue;
                }
                if (dataIndex >= dataLength)
                {
                    break;
                }
                // patternIndex has reached 0, so dataIndex is the 0-based start of a full match.
                // Moving the end to start + length + 1 lets the next match begin one byte later.
                list.Add(dataIndex);
                patternIndex = patternLength;
                dataIndex = (dataIndex + patternLength) + 1;
                if (dataIndex > dataLength)
                {
                    break;
                }
            }
            return (list.Count > 0 ? list[list.Count - 1] : -1);
        }

        /// <summary>
        /// Maps every absent byte value to the pattern length and every other one to the distance
        /// from its rightmost occurrence to the pattern end, so the final byte maps to 0.
        /// </summary>
        private static int[] Table(byte[] bytes)
        {
            int[] numArray = new int[0x100];
            for (int i = 0; i < 0x100; i++)
            {
                numArray[i] = bytes.Length;
            }
            for (int j = 1; j <= bytes.Length; j++)
            {
                numArray[bytes[j - 1]] = bytes.Length - j;
            }
            return numArray;
        }
    }
}
