/*
 * Holds a document's pages and keeps the underlying PDF page tree in step with them. Insert,
 * remove and move update the reader, the file's page list, the /Pages dictionary's /Count and its
 * /Kids array before the in-memory list changes and CollectionChanged fires. SetSuppressUpdates
 * turns off the PDF-side work, the document assignment and the event on insert, so pages can be
 * added to the list alone. Page property changes are forwarded as ItemUpdate events with the
 * property name and the page's index.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFPageCollection : PDFCollection<PDFPage, PDFDocument>
	{
		/// <summary>
		/// When true, InsertItem only subscribes to and stores the page; RemoveItem and MoveItem
		/// ignore this flag.
		/// </summary>
		private bool suppressUpdates;

		public event EventHandler<PDFCollectionChangedEventArgs<PDFPage>> CollectionChanged;

		internal PDFPageCollection(PDFDocument document)
			: base(document)
		{
			this.suppressUpdates = false;
		}

		internal void SetSuppressUpdates(bool suppress)
		{
			this.suppressUpdates = suppress;
		}

		internal PDFPage FindPage(PdfObject2 pageObject)
		{
			PDFPage result = null;
			int i = 0;
			while (i < this.Count)
			{
				bool flag = (object)this[i].method_3() == (object)pageObject.method_4();
				if (flag)
				{
					result = this[i];
					break;
				}
				i++;
			}
			return result;
		}

		protected override void InsertItem(int index, PDFPage newItem)
		{
			newItem.PropertyChanged += this.OnPagePropertyChanged;
			// Chosen before the insert changes Count: with 3 pages, index 3 is Add and index 1 is
			// Insert.
			ChangeType changeType = (index == this.Count) ? ChangeType.Add : ChangeType.Insert;
			bool flag = !this.suppressUpdates;
			if (flag)
			{
				// Uses the page's current document and its index there, before this document's
				// reader and file structures receive the page.
				newItem.Document.GetReader().method_12(newItem.Document.Pages.IndexOf(newItem));
				this.parent.GetReader().method_13(index, newItem.method_4());
				this.parent.GetPdfFile().Pages.Insert(index, newItem.method_4());
				PdfObject2 pagesObject = this.parent.GetPdfFile().method_3().method_4()["/Pages"] as PdfObject2;
				PdfDictionary pagesDictionary = pagesObject.method_4();
				// /Count is taken from the file's page list after the insert just above, so it
				// already includes the new page.
				pagesDictionary.method_20("/Count", this.parent.GetPdfFile().Pages.Count);
				PdfArray kids = pagesDictionary["/Kids"] as PdfArray;
				kids.method_4(index, newItem.method_4());
				// The page's own dictionary gets this document's /Pages object as its /Parent.
				newItem.method_4().method_4().method_27("/Parent", pagesObject);
			}
			base.InsertItem(index, newItem);
			bool flag2 = !this.suppressUpdates;
			if (flag2)
			{
				newItem.Document = this.parent;
				bool flag3 = this.CollectionChanged != null;
				if (flag3)
				{
					this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFPage>(changeType, null, newItem, index));
				}
			}
		}

		protected override void SetItem(int index, PDFPage newItem)
		{
			base.SetItem(index, newItem);
		}

		protected override void RemoveItem(int index)
		{
			bool flag = base.Count == 1;
			if (flag)
			{
				throw new InvalidOperationException("The last page from the document cannot be removed.");
			}
			PDFPage pdfpage = this[index];
			// Fields are removed from the end backwards so each RemoveAt leaves the remaining
			// indexes valid.
			for (int i = pdfpage.Fields.Count - 1; i >= 0; i--)
			{
				pdfpage.Fields.RemoveAt(i);
			}
			pdfpage.PropertyChanged -= this.OnPagePropertyChanged;
			pdfpage.Annotations.Clear();
			this.parent.GetReader().method_14(index);
			this.parent.GetPdfFile().Pages.Remove(pdfpage.method_4());
			PdfDictionary pagesDictionary = this.parent.GetPdfFile().method_3().method_4().method_15("/Pages", null);
			pagesDictionary.method_20("/Count", this.parent.GetPdfFile().Pages.Count);
			PdfArray kids = pagesDictionary["/Kids"] as PdfArray;
			kids.Remove(pdfpage.method_4());
			pdfpage.method_3().vmethod_2();
			base.RemoveItem(index);
			bool flag2 = this.CollectionChanged != null;
			if (flag2)
			{
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFPage>(ChangeType.Remove, pdfpage, null, index));
			}
			// Cleared only after the Remove event, so handlers can still reach the page's
			// document.
			pdfpage.Document = null;
		}

		protected override void ClearItems()
		{
			// Unlike RemoveItem, clearing touches no PDF structures and raises no event.
			foreach (PDFPage current in this.Items)
			{
				current.PropertyChanged -= this.OnPagePropertyChanged;
				current.Annotations.Clear();
			}
			base.ClearItems();
		}

		public override bool MoveItem(PDFPage item, int step)
		{
			int num = this.IndexOf(item);
			bool flag = num != -1 && step != 0;
			bool result;
			if (flag)
			{
				// A target outside the list returns false with nothing changed. For example, index
				// 2 with step -3 gives -1 and fails, while step -1 moves the page to index 1.
				bool flag2 = num + step < 0 && step < 0;
				if (flag2)
				{
					result = false;
				}
				else
				{
					bool flag3 = num + step >= base.Count && step > 0;
					if (flag3)
					{
						result = false;
					}
					else
					{
						this.parent.GetReader().method_15(num, step);
						this.parent.GetPdfFile().Pages.Remove(item.method_4());
						this.parent.GetPdfFile().Pages.Insert(num + step, item.method_4());
						PdfDictionary pagesDictionary = this.parent.GetPdfFile().method_3().method_4().method_15("/Pages", null);
						PdfArray kids = pagesDictionary["/Kids"] as PdfArray;
						kids.Remove(item.method_4());
						kids.method_4(num + step, item.method_4());
						// The base methods are called directly, which skips the overridden
						// RemoveItem and InsertItem with their PDF updates and events.
						base.RemoveItem(num);
						base.InsertItem(num + step, item);
						bool flag4 = this.CollectionChanged != null;
						if (flag4)
						{
							// The event carries the page's index from before the move.
							this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFPage>(ChangeType.Move, item, null, num));
						}
						result = true;
					}
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		private void OnPagePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			bool flag = this.CollectionChanged != null;
			if (flag)
			{
				PDFPage pdfpage = (PDFPage)sender;
				// The index comes from the page list of the page's own document, not from this
				// collection.
				int index = pdfpage.Document.Pages.IndexOf(pdfpage);
				this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFPage>(ChangeType.ItemUpdate, pdfpage, null, e.PropertyName, index));
			}
		}
	}
}
