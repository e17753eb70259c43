/*
 * Packs a string of ASCII digits two per byte, turning each pair into 130 plus its two-digit value
 * (130 to 229). Any non-digit throws BarcodeEncodingException.
 */
using System;

using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;

namespace BarcodeRendering
{
    internal class NumericEncoder : ICipher
    {

        internal NumericEncoder()
        {
        }

        public byte[] Transform (byte[] input)
        {
            
            // Null input gives null, and an empty array gives an empty result.
            if (input == null)
            {
                return null;
            }

            byte[] padded = input;
            byte[] result;
            
            // Odd-length input gets a leading '0' byte, so "123" becomes "0123" and yields 131 and
            // 153.
            if (padded.Length % 2 == 1)
            {
                padded    = new byte[input.Length + 1];
                padded[0] = 0x30;
                
                Array.Copy(input, 0, padded, 1, input.Length);
            
            }

            result = new byte[padded.Length / 2];
            
            int index = 0;

            while (index < result.Length)
            {
                if (padded[2 * index] >= 0x30 && padded[2 * index] <= 0x39)
                {
                    // A bad second digit leaves the loop so the throw below can name its position.
                    // Both reported positions count from the padded buffer, so for odd input they
                    // are one past the original index.
                    if (padded[2 * index + 1] < 0x30 || padded[2 * index + 1] > 0x39)
                    {
                        break;
                    }
                    result[index] = (byte)((padded[2 * index] - 0x30) * 10 + (padded[2 * index + 1] - 0x30) + 130);
                }
                else
                {
                    throw new BarcodeEncodingException("Data can not be encoded using DataMatrix Numeric encoding because it contains an invalid character in position " + (2 * index));
                }
                index++;
            
            }

            if (index >= result.Length)
            {
                return result;

            }   
            
            throw new BarcodeEncodingException("Data can not be encoded using DataMatrix Numeric encoding because it contains an invalid character in position " + (2 * index + 1));
        
        }
    }

}
