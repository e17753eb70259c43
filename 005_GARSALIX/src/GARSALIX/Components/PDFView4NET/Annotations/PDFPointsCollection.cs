using System;
using System.Collections.Generic;


namespace GARSALIX.Components.PDFView4NET.Annotations
{
    /// <summary>
    /// Represents the collection of points of a polygon or polyline annotation.
    /// </summary>
    public class PDFPointsCollection : PDFCollection<double[], PDFAnnotation>
    {
        /// <summary>
        /// Backing delegate for CollectionChanged; the add and remove accessors update it with
        /// compare-and-swap, so it is never locked.
        /// </summary>
        private EventHandler<PDFCollectionChangedEventArgs<double[]>> collectionChanged;


        internal PDFPointsCollection(PDFAnnotation owner) : base(owner)
        {
        }

        /// <summary>
        /// Occurs when the collection content changes.
        /// </summary>
        public event EventHandler<PDFCollectionChangedEventArgs<double[]>> CollectionChanged
        {
            // Lock-free subscribe: combine onto the snapshot and retry while another thread
            // changed the field between the read and the swap.
            add
            {
                EventHandler<PDFCollectionChangedEventArgs<double[]>> previous;
                EventHandler<PDFCollectionChangedEventArgs<double[]>> current = this.collectionChanged;
                do
                {
                    previous = current;
                    EventHandler<PDFCollectionChangedEventArgs<double[]>> combined = (EventHandler<PDFCollectionChangedEventArgs<double[]>>) Delegate.Combine(previous, value);
                    // CompareExchange returns the value it found, so a mismatch with the snapshot
                    // means a concurrent change and the loop runs again.
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<double[]>>>(ref this.collectionChanged, combined, previous);
                }
                while (current != previous);
            }
            // Same retry loop as add; removing a handler that was never added leaves the delegate
            // unchanged and still ends the loop.
            remove
            {
                EventHandler<PDFCollectionChangedEventArgs<double[]>> previous;
                EventHandler<PDFCollectionChangedEventArgs<double[]>> current = this.collectionChanged;
                do
                {
                    previous = current;
                    EventHandler<PDFCollectionChangedEventArgs<double[]>> combined = (EventHandler<PDFCollectionChangedEventArgs<double[]>>) Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<double[]>>>(ref this.collectionChanged, combined, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Inserts an item into the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="newItem">The object to insert.</param>
        protected override void InsertItem(int index, double[] newItem)
        {
            // The change type is taken before the base insert changes Count: inserting at index
            // Count is reported as Add, any lower index as Insert.
            ChangeType type = (index == Count) ? ChangeType.Add : ChangeType.Insert;
            base.InsertItem(index, newItem);
            // Handlers run only after the base collection has changed, so they see the new
            // contents.
            if (collectionChanged != null)
            {
                collectionChanged(this, new PDFCollectionChangedEventArgs<double[]>(type, null, newItem));
            }
        }
        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to replace.</param>
        /// <param name="newItem">The new value for the item at the specified index.</param>
        protected override void SetItem(int index, double[] newItem)
        {
            // The old array is read before replacement so the Replace event can carry both the old
            // and the new item.
            double[] existingItem = Items[index];
            base.SetItem(index, newItem);
            if (collectionChanged != null)
            {
                collectionChanged(this, new PDFCollectionChangedEventArgs<double[]>(ChangeType.Replace, existingItem, newItem));
            }
        }
        /// <summary>
        /// Removes the element at the specified index of the collection.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        protected override void RemoveItem(int index)
        {
            // The removed item is captured first because it can no longer be read by index after
            // the base removal.
            double[] oldItem = Items[index];
            base.RemoveItem(index);
            if (collectionChanged != null)
            {
                collectionChanged(this, new PDFCollectionChangedEventArgs<double[]>(ChangeType.Remove, oldItem, null));
            }

        }
        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            if (collectionChanged != null)
            {
                // Clear reports neither old nor new items; handlers that need the old contents get
                // no copy of them.
                collectionChanged(this, new PDFCollectionChangedEventArgs<double[]>(ChangeType.Clear, null, null));
            }

        }
    }
}
