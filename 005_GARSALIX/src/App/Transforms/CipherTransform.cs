/*
 * Wraps a CipherEngine set up once per instance and turns a whole byte array into one output
 * array. Transform runs the input through ProcessBytes and then DoFinal, joining both results in
 * order.
 */
using System;
using System.IO;

namespace App.Transforms
{
    internal class CipherTransform
    {
        private CipherEngine engine;
        private byte[] buffer = new byte[16];

        /// <summary>
        /// The engine receives the encrypt flag, key and vector at construction, so one instance
        /// always works in a single direction with a single key.
        /// </summary>
        public CipherTransform(bool encrypt, byte[] vector, byte[] key)
        {
            this.engine = new CipherEngine();
            this.engine.method_0(encrypt, key, vector);
            if (encrypt)
            {
                this.ProcessBytes(key, 0, key.Length);
            }
        }

        private byte[] ProcessBytes(byte[] input, int offset, int length)
        {
            // The value method_2 returns for the input length sizes the output; if it is zero or
            // negative, buf1 stays null and null is handed to method_4.
            int len1 = this.engine.method_2(length);
            byte[] buf1 = null;
            if (len1 > 0)
            {
                buf1 = new byte[len1];
            }
            else
            {
                len1 = 0;
            }
            this.engine.method_4(input, offset, length, buf1, 0);
            return buf1;
        }

        private byte[] DoFinal()
        {
            // The buffer is sized from method_1(0), and method_5 reports how many bytes it
            // actually wrote.
            int len1 = this.engine.method_1(0);
            byte[] buf1 = new byte[len1];
            int num2 = 0;
            num2 = this.engine.method_5(buf1, 0);
            // A shorter result is trimmed: for example, if method_1 gives 16 and method_5 writes
            // 5, a new 5-byte array is returned.
            if (num2 != buf1.Length)
            {
                byte[] buf2 = new byte[num2];
                System.Array.Copy(buf1, 0, buf2, 0, num2);
                return buf2;
            }
            return buf1;
        }

        public byte[] Transform(byte[] input)
        {
            using (MemoryStream stream1 = new MemoryStream())
            {
                // A null input throws here when its Length is read.
                byte[] buf1 = this.ProcessBytes(input, 0, input.Length);
                if ((buf1 != null) && (buf1.Length > 0))
                {
                    stream1.Write(buf1, 0, buf1.Length);
                }
                // DoFinal runs on every call, after the input bytes have been processed.
                byte[] buf2 = this.DoFinal();
                // Null or empty parts are skipped, so the result is empty when neither step
                // produced bytes.
                if ((buf2 != null) && (buf2.Length > 0))
                {
                    stream1.Write(buf2, 0, buf2.Length);
                }
                return stream1.ToArray();
            }
        }

    }
}
