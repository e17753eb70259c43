/*
 * Holds a hashtable of entries together with the UTC time the table was created.
 */
#region Using directives

using System;
using System.Collections;

#endregion

namespace NumericStacks
{

	internal class TimedTable
	{
		public Hashtable Entries = new Hashtable();
		/// <summary>
		/// Set once when the instance is constructed; no code shown here updates it afterwards.
		/// </summary>
		public DateTime CreatedUtc = DateTime.UtcNow;

        public TimedTable()
        {
        }
	}
}
