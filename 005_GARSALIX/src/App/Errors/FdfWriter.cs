/*
 * Holds a count and a stream, each set once in the constructor and exposed read-only.
 */
using System.IO;
using System.Security.Cryptography;
using App.Transforms;

namespace App.Errors
{
    internal class FdfWriter
    {
        private int count;
        private Stream source;
        private bool flag;

        /// <summary>
        /// The stream is stored as given; this class neither opens nor disposes it.
        /// </summary>
        internal FdfWriter(int count, Stream source, bool flag)
        {
            this.count = count;
            this.source = source;
            this.flag = flag;
        }

        internal int Count
        {
            get
            {
                return this.count;
            }
        }

        internal Stream Source
        {
            get
            {
                return this.source;
            }
        }
    }
}
