/*
 * Maps string keys to byte arrays in a Hashtable; the indexer casts on read, and GetTable exposes
 * the same table.
 */
using System.Collections;

namespace ContentStreamRendering
{
	internal class ResourceTable
	{
		public ResourceTable()
		{
			this.table = new Hashtable();
		}

		public Hashtable GetTable()
		{
			return this.table;
		}

		public byte[] this[string key]
		{
			get
			{
				return (byte[])this.table[key];
			}
			set
			{
				this.table[key] = value;
			}
		}

		private Hashtable table;
	}
}
