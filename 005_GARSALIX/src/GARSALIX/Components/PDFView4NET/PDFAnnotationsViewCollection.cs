/*
 * Ties each PDFAnnotationsView's Document to the document that owns this collection: inserting or
 * replacing a view points it at the parent, and removing, replacing or clearing sets the outgoing
 * view's Document to null, which also unsubscribes it.
 */
namespace GARSALIX.Components.PDFView4NET
{
    public class PDFAnnotationsViewCollection : PDFCollection<PDFAnnotationsView, PDFDocument>
    {
        internal PDFAnnotationsViewCollection(PDFDocument parent) : base(parent)
        {
        }

        protected override void InsertItem(int index, PDFAnnotationsView newItem)
        {
            base.InsertItem(index, newItem);
            // Skips views whose Document is already the parent, as when the add came from the
            // view's own Document setter.
            if (newItem.Document != parent)
                newItem.Document = parent;
        }

        protected override void SetItem(int index, PDFAnnotationsView newItem)
        {
            // Captured before base.SetItem overwrites the slot, so the outgoing view can be
            // detached afterwards.
            PDFAnnotationsView replacedItem = this[index];
            base.SetItem(index, newItem);
            if (newItem.Document != parent)
                newItem.Document = parent;
            replacedItem.Document = null;
        }

        protected override void RemoveItem(int index)
        {
            PDFAnnotationsView removedItem = this[index];
            base.RemoveItem(index);
            removedItem.Document = null;
        }

        protected override void ClearItems()
        {
            // Each view's Document setter removes it from this collection, so the loop walks a
            // copy of the views.
            PDFAnnotationsView[] views = new PDFAnnotationsView[Count];
            CopyTo(views, 0);
            foreach (PDFAnnotationsView view in views)
                view.Document = null;
            base.ClearItems();
        }
    }
}
