/*
 * Keeps the annotations of one PDF page and reports changes through CollectionChanged. The insert,
 * replace, remove and clear hooks subscribe or unsubscribe each annotation's PropertyChanged, link
 * or unlink it from the parent page, and raise an event naming the kind of change. Property
 * changes of contained annotations are forwarded as ItemUpdate events. MoveItem reorders both the
 * list and the page's /Annots array, and it expects that array to hold its entries in the same
 * order as the list.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.ComponentModel;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	public class PDFAnnotationCollection : PDFCollection<PDFAnnotation, PDFPage>
	{
		private EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> eventHandler_0;

		/// <summary>
		/// Subscriptions use a retrying compare-exchange, so concurrent adds or removes are not
		/// lost.
		/// </summary>
		public event EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> CollectionChanged
		{
			add
			{
				EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> eventHandler = eventHandler_0;
				EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> value2 = (EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>>)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>>>(ref eventHandler_0, value2, eventHandler2);
				}
				while ((object)eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> eventHandler = eventHandler_0;
				EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>> value2 = (EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>>)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>>>(ref eventHandler_0, value2, eventHandler2);
				}
				while ((object)eventHandler != eventHandler2);
			}
		}

		internal PDFAnnotationCollection(PDFPage parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Linear scan that returns the first annotation whose ID equals id by string equality, or
		/// null when none matches or the collection is empty.
		/// </summary>
		public PDFAnnotation FindByID(string id)
		{
			PDFAnnotation pDFAnnotation = null;
			for (int i = 0; i < Count; i++)
			{
				if (base[i].ID == id)
				{
					pDFAnnotation = base[i];
					break;
				}
			}
			return pDFAnnotation;
		}

		protected override void InsertItem(int index, PDFAnnotation newItem)
		{
			newItem.PropertyChanged += OnAnnotationPropertyChanged;
			// Decided before the base insert changes Count: with three items, index 3 gives Add
			// and index 1 gives Insert.
			ChangeType changeType = ((index == Count) ? ChangeType.Add : ChangeType.Insert);
			base.InsertItem(index, newItem);
			// The page link and display rectangle are applied before the event fires; Page is
			// assigned only afterwards.
			newItem.SetPage(parent);
			newItem.ApplyDisplayRectangle();
			if (eventHandler_0 != null)
			{
				eventHandler_0(this, new PDFCollectionChangedEventArgs<PDFAnnotation>(changeType, null, newItem));
			}
			newItem.Page = parent;
			var displayRectangle = newItem.DisplayRectangle;
		}

		protected override void SetItem(int index, PDFAnnotation newItem)
		{
			PDFAnnotation pDFAnnotation = Items[index];
			// The replaced annotation stops forwarding property changes and loses its page; the
			// event carries both the old and the new item.
			pDFAnnotation.PropertyChanged -= OnAnnotationPropertyChanged;
			newItem.PropertyChanged += OnAnnotationPropertyChanged;
			base.SetItem(index, newItem);
			newItem.Page = parent;
			newItem.ApplyDisplayRectangle();
			pDFAnnotation.Page = null;
			if (eventHandler_0 != null)
			{
				eventHandler_0(this, new PDFCollectionChangedEventArgs<PDFAnnotation>(ChangeType.Replace, pDFAnnotation, newItem));
			}
		}

		protected override void RemoveItem(int index)
		{
			PDFAnnotation pDFAnnotation = Items[index];
			pDFAnnotation.PropertyChanged -= OnAnnotationPropertyChanged;
			base.RemoveItem(index);
			// Removes only the first popup whose Parent is the removed annotation; base.RemoveItem
			// bypasses this override, so no second Remove event is raised.
			for (int i = 0; i < Count; i++)
			{
				if (base[i] is PDFPopupAnnotation && ((PDFPopupAnnotation)base[i]).Parent == pDFAnnotation)
				{
					((PDFPopupAnnotation)base[i]).Page = null;
					base.RemoveItem(i);
					break;
				}
			}
			// Page is cleared, but SetPage(parent) keeps the annotation linked to the page while
			// handlers run, and SetPage(null) unlinks it once they return.
			pDFAnnotation.Page = null;
			pDFAnnotation.SetPage(parent);
			if (eventHandler_0 != null)
			{
				PDFCollectionChangedEventArgs<PDFAnnotation> e = new PDFCollectionChangedEventArgs<PDFAnnotation>(ChangeType.Remove, pDFAnnotation, null, index);
				eventHandler_0(this, e);
			}
			pDFAnnotation.SetPage(null);
		}

		protected override void ClearItems()
		{
			// Captured before clearing, so an already empty collection raises no Clear event.
			bool flag = Count > 0;
			foreach (PDFAnnotation pDFAnnotation in Items)
			{
				pDFAnnotation.PropertyChanged -= OnAnnotationPropertyChanged;
				pDFAnnotation.Page = null;
			}
			base.ClearItems();
			if (eventHandler_0 != null && flag)
			{
				// The event carries the page's position in the document's page list instead of an
				// item index.
				int pageIndex = base.Parent.Document.Pages.IndexOf(base.Parent);
				PDFCollectionChangedEventArgs<PDFAnnotation> e = new PDFCollectionChangedEventArgs<PDFAnnotation>(ChangeType.Clear, null, null, pageIndex);
				eventHandler_0(this, e);
			}
		}

		/// <summary>
		/// Turns a contained annotation's PropertyChanged into an ItemUpdate event carrying the
		/// sender and the property name.
		/// </summary>
		private void OnAnnotationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (eventHandler_0 != null)
			{
				PDFCollectionChangedEventArgs<PDFAnnotation> e2 = new PDFCollectionChangedEventArgs<PDFAnnotation>(ChangeType.ItemUpdate, (PDFAnnotation)sender, null, e.PropertyName);
				eventHandler_0(this, e2);
			}
		}

		public override bool MoveItem(PDFAnnotation item, int step)
		{
			int num = IndexOf(item);
			// Fails for a missing item, a zero step or a target outside 0..Count-1: with five
			// items, moving index 3 by 2 reaches 5 and returns false, while moving it by 1
			// succeeds.
			if (num == -1 || step == 0 || (num + step < 0 && step < 0) || (num + step >= Count && step > 0))
			{
				return false;
			}
			isItemMoving = true;
			// Base methods are called directly, so no subscriptions change and no Add or Remove
			// events fire during the move.
			base.RemoveItem(num);
			base.InsertItem(num + step, item);
			// Mirrors the move on the page's /Annots array so its order matches the list; moving
			// index 1 by 2 takes entry 1 to index 3.
			PdfArray pDFArray = parent.GetCosDictionary()["/Annots"] as PdfArray;
			PdfObject value = pDFArray[num];
			pDFArray.RemoveAt(num);
			pDFArray.Insert(num + step, value);
			isItemMoving = false;
			if (eventHandler_0 != null)
			{
				// A single Move event reports the item's new index.
				PDFCollectionChangedEventArgs<PDFAnnotation> e = new PDFCollectionChangedEventArgs<PDFAnnotation>(ChangeType.Move, item, null, num + step);
				eventHandler_0(this, e);
			}
			return true;
		}
	}
}
