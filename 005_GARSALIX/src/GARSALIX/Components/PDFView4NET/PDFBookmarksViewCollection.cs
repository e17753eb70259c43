/*
 * Keeps a document's list of bookmark tree views in step with each view's Document property.
 * Adding or replacing a view points it at the owning document, and removing or clearing one
 * detaches it. The view's Document setter itself adds the view to or removes it from this list.
 */
namespace GARSALIX.Components.PDFView4NET
{
    public class PDFBookmarksViewCollection : PDFCollection<PDFBookmarksView, PDFDocument>
    {
        internal PDFBookmarksViewCollection(PDFDocument document)
            : base(document)
        {
        }

        protected override void InsertItem(int index, PDFBookmarksView newItem)
        {
            base.InsertItem(index, newItem);

            // Skipped when the view already shows this document, as when the insert came from the
            // view's own Document setter.
            if (newItem.Document != this.parent)
            {
                newItem.Document = this.parent;
            }
        }

        protected override void SetItem(int index, PDFBookmarksView newItem)
        {
            base.SetItem(index, newItem);

            if (newItem.Document != this.parent)
            {
                newItem.Document = this.parent;
            }
        }

        protected override void RemoveItem(int index)
        {
            var view = this.Items[index];

            base.RemoveItem(index);

            // Detached after removal, so the setter's own removal call finds the view already
            // gone.
            view.Document = null;
        }

        protected override void ClearItems()
        {
            // Copied first because the base clear empties Items before the views are detached.
            var views = new PDFBookmarksView[this.Items.Count];
            this.Items.CopyTo(views, 0);

            base.ClearItems();

            // Cleared after removal so the views' Document setter does not try to remove them again.
            foreach (var view in views)
            {
                view.Document = null;
            }
        }
    }
}
