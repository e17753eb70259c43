/*
 * Holds thumbnail views for a document. Each view's Document points at the owning document while
 * it is in the list, and is reset to null when the view leaves through remove, replace or clear.
 */
namespace GARSALIX.Components.PDFView4NET
{
	public class PDFPageThumbnailViewCollection : PDFCollection<PDFPageThumbnailView, PDFDocument>
	{
		internal PDFPageThumbnailViewCollection(PDFDocument document)
			: base(document)
		{
		}

		protected override void InsertItem(int index, PDFPageThumbnailView newItem)
		{
			base.InsertItem(index, newItem);
			bool flag = (object)newItem.Document != (object)this.parent;
			if (flag)
			{
				newItem.Document = this.parent;
			}
		}

		protected override void SetItem(int index, PDFPageThumbnailView newItem)
		{
			PDFPageThumbnailView pdfpageThumbnailView = this.Items[index];
			base.SetItem(index, newItem);
			// Assigned only when different, after the base store; the outgoing view is detached
			// last.
			bool flag = (object)newItem.Document != (object)this.parent;
			if (flag)
			{
				newItem.Document = this.parent;
			}
			pdfpageThumbnailView.Document = null;
		}

		protected override void RemoveItem(int index)
		{
			PDFPageThumbnailView pdfpageThumbnailView = this.Items[index];
			base.RemoveItem(index);
			pdfpageThumbnailView.Document = null;
		}

		protected override void ClearItems()
		{
			// The views are copied to an array and each is detached before the base clear empties
			// the list.
			PDFPageThumbnailView[] views = new PDFPageThumbnailView[this.Count];
			this.CopyTo(views, 0);
			foreach (PDFPageThumbnailView current in views)
			{
				current.Document = null;
			}
			base.ClearItems();
		}
	}
}
