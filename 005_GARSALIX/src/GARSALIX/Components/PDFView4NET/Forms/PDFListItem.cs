/*
 * Holds one list entry as a display name and an export value. A null name is stored as an empty
 * string. A null value is rejected both in the constructor and in the Value setter, so Value is
 * never null. ToString returns the name.
 */
using System;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFListItem
	{
		private string itemName;
		private string itemValue;
		public PDFListItem(string name, string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("Item value can not be null.");
			}
			this.itemName = ((name == null) ? "" : name);
			this.itemValue = value;
		}
		public static PDFListItem Create(string name, string value)
		{
			return new PDFListItem(name, value);
		}
		public string Name
		{
			get
			{
				return this.itemName;
			}
			set
			{
				this.itemName = ((value == null) ? "" : value);
			}
		}
		public string Value
		{
			get
			{
				return this.itemValue;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Value", "Item value can not be null.");
				}
				this.itemValue = value;
			}
		}
		public override string ToString()
		{
			return this.Name;
		}
	}
}
