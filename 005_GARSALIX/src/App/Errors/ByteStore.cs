/*
 * Keeps byte arrays under string keys in one Hashtable, read and written through the string
 * indexer; the Entries property exposes that same table rather than a copy.
 */
using System.Collections;
using System.Security.Cryptography;
using App.Transforms;

namespace App.Errors
{
    internal class ByteStore
    {
        private Hashtable entries;

        public ByteStore()
        {
            this.entries = new Hashtable();
        }

        public Hashtable Entries
        {
            get
            {
                return this.entries;
            }
        }

        public byte[] this[string key]
        {
            get
            {
                // A missing key yields null from the Hashtable, and casting null to byte[] also
                // gives null.
                return (byte[])this.entries[key];
            }

            set
            {
                // Assigning an existing key replaces its earlier array.
                this.entries[key] = value;
            }
        }
    }
}
