/*
 * Keeps a document's named destinations in order and reports all changes through one
 * CollectionChanged event: inserts, replacements, removals, clears, and property changes on items
 * it holds. Insert and replace subscribe the collection to the new item's PropertyChanged. Remove,
 * replace and clear unsubscribe the outgoing items, so only items still in the list raise
 * ItemUpdate. Each event carries the change type plus the old and new item where they apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFNamedDestinationCollection : PDFCollection<PDFNamedDestination, PDFDocument>
	{
		public event EventHandler<PDFCollectionChangedEventArgs<PDFNamedDestination>> CollectionChanged;

		internal PDFNamedDestinationCollection(PDFDocument document)
			: base(document)
		{
		}

		/// <summary>
		/// Searches in order with an exact, ordinal name match. When names repeat the first match
		/// wins, and null comes back when nothing matches or the list is empty.
		/// </summary>
		internal PDFNamedDestination this[string name]
		{
			get
			{
				PDFNamedDestination result = null;
				int i = 0;
				while (i < this.Count)
				{
					PDFNamedDestination pdfnamedDestination = base[i];
					bool flag = pdfnamedDestination.Name == name;
					if (flag)
					{
						result = pdfnamedDestination;
						break;
					}
					i++;
				}
				return result;
			}
		}

		protected override void InsertItem(int index, PDFNamedDestination newItem)
		{
			newItem.PropertyChanged += this.OnItemPropertyChanged;
			// Decided before the base insert grows Count: with 3 items, index 3 gives Add and
			// index 1 gives Insert.
			ChangeType changeType = (index == this.Count) ? ChangeType.Add : ChangeType.Insert;
			base.InsertItem(index, newItem);
			bool flag = this.CollectionChanged != null;
			if (flag)
			{
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFNamedDestination>(changeType, null, newItem));
			}
		}

		protected override void SetItem(int index, PDFNamedDestination newItem)
		{
			PDFNamedDestination pdfnamedDestination = this.Items[index];
			// Unsubscribe the outgoing item so its later changes are no longer reported as updates
			// here. The new item is subscribed in its place.
			pdfnamedDestination.PropertyChanged -= this.OnItemPropertyChanged;
			newItem.PropertyChanged += this.OnItemPropertyChanged;
			base.SetItem(index, newItem);
			bool flag = this.CollectionChanged != null;
			if (flag)
			{
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFNamedDestination>(ChangeType.Replace, pdfnamedDestination, newItem));
			}
		}

		protected override void RemoveItem(int index)
		{
			PDFNamedDestination pdfnamedDestination = this.Items[index];
			pdfnamedDestination.PropertyChanged -= this.OnItemPropertyChanged;
			base.RemoveItem(index);
			bool flag = this.CollectionChanged != null;
			if (flag)
			{
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFNamedDestination>(ChangeType.Remove, pdfnamedDestination, null));
			}
		}

		protected override void ClearItems()
		{
			// Every item is unsubscribed before the list empties; the Clear event names neither an
			// old nor a new item.
			foreach (PDFNamedDestination current in this.Items)
			{
				current.PropertyChanged -= this.OnItemPropertyChanged;
			}
			base.ClearItems();
			bool flag = this.CollectionChanged != null;
			if (flag)
			{
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFNamedDestination>(ChangeType.Clear, null, null));
			}
		}

		private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			bool flag = this.CollectionChanged != null;
			if (flag)
			{
				// The changed item travels as the old-item argument, with no new item.
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFNamedDestination>(ChangeType.ItemUpdate, (PDFNamedDestination)sender, null));
			}
		}
	}
}
