/*
 * Keeps a document's attachment views and makes each view's Document follow its membership: adding
 * or replacing sets it to the owning document, and removing or clearing sets it to null. The
 * comparisons before assigning stop the view's Document setter, which itself adds to this
 * collection, from adding the view again.
 */
namespace GARSALIX.Components.PDFView4NET
{
    public class PDFFileAttachmentsViewCollection : PDFCollection<PDFFileAttachmentsView,PDFDocument>
    {
        internal PDFFileAttachmentsViewCollection(PDFDocument parent)
            : base(parent)
        {
        }        
        protected override void InsertItem(int index, PDFFileAttachmentsView newItem)
        {
            base.InsertItem(index, newItem);
            if (newItem.Document != this.parent)
            {
                newItem.Document = this.parent;
            }
        }
        protected override void SetItem(int index, PDFFileAttachmentsView newItem)
        {
            base.SetItem(index, newItem);
            if (newItem.Document != this.parent)
            {
                newItem.Document = this.parent;
            }
        }
        protected override void RemoveItem(int index)
        {
            PDFFileAttachmentsView view = base.Items[index];
            // Removed first, so the view's Document setter finds nothing left to remove when it
            // asks this collection to remove the view.
            base.RemoveItem(index);
            view.Document = null;            
        }
        protected override void ClearItems()
        {                        
            PDFFileAttachmentsView[] views = new PDFFileAttachmentsView[base.Items.Count];
            // Copied before clearing because base.ClearItems empties Items.
            base.Items.CopyTo(views, 0);
            base.ClearItems();
            // Cleared after removal so the views' Document setter does not try to remove them again.
            foreach (PDFFileAttachmentsView view in views)
            {
                view.Document = null;
            }
        }
    }    
}
