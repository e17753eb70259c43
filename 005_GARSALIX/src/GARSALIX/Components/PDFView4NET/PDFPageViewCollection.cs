namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// represents a list of <see cref="PDFPageView"/> objects
    /// </summary>
    public class PDFPageViewCollection : PDFCollection<PDFPageView, PDFDocument>
    {
        /// <summary>
        /// constructs a new collection of <see cref="PDFPageView"/> objects
        /// </summary>
        internal PDFPageViewCollection(PDFDocument pdfdocument)
            : base(pdfdocument) { }
        /// <summary>
        /// Inserts an item to the collection
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted</param>
        /// <param name="newItem">The object to insert</param>
        protected override void InsertItem(int index, PDFPageView newItem)
        {
            // The base insert runs first, so if it throws on a bad index the view's document is
            // left unchanged.
            base.InsertItem(index, newItem);
            // Assign only when the view belongs to another document or none, which skips the
            // setter for a view already attached here.
            if (newItem.Document != this.parent)
                newItem.Document = this.parent;
        }
        /// <summary>
        /// Replaces the element at the specified index
        /// </summary>
        /// <param name="index">The zero-based index of the element to replace</param>
        /// <param name="newItem">The new value for the element at the specified index.</param>
        protected override void SetItem(int index, PDFPageView newItem)
        {
            // Read the old view before the base call overwrites this slot, so it can still be
            // detached afterwards.
            PDFPageView existingItem = Items[index];
            base.SetItem(index, newItem);
            if (newItem.Document != this.parent)
                newItem.Document = this.parent;
            existingItem.Document = null;
        }
        /// <summary>
        /// Removes the element at the specified index
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove</param>
        protected override void RemoveItem(int index)
        {
            // Keep a reference before removal so the view can still be detached after it leaves
            // the list.
            PDFPageView existingItem = Items[index];
            base.RemoveItem(index);
            existingItem.Document = null;
        }
        /// <summary>
        /// Removes all element in the coolection
        /// </summary>
        protected override void ClearItems()
        {
            // Detach every view while the list still holds them, because after the base clear they
            // can no longer be reached.
            PDFPageView[] views = new PDFPageView[Count];
            CopyTo(views, 0);
            foreach (PDFPageView pageView in views)
            {
                pageView.Document = null;
            }
            base.ClearItems();
        }
    }
}
