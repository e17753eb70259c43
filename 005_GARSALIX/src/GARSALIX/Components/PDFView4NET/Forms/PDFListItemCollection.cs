/*
 * Keeps a list field's items and mirrors each insert, replace, remove and clear into the parent
 * field's /Opt array, where every item is a two-element array of value then name. SetSuppressSync
 * turns this mirroring off, so only the in-memory list changes until it is reset. /Opt is read
 * without a null check, so the parent field must already hold the array.
 */
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFListItemCollection : PDFCollection<PDFListItem, PDFListField>
	{
		private bool suppressSync;
		internal PDFListItemCollection(PDFListField listField) : base(listField)
		{
		}
		internal void SetSuppressSync(bool suppress)
		{
			this.suppressSync = suppress;
		}
		protected override void InsertItem(int index, PDFListItem newItem)
		{
			if (!this.suppressSync)
			{
                PdfArray options = this.parent.GetCosObject().method_4().method_7("/Opt", null);
                PdfArray option = new PdfArray();
				option.Add(new PdfString(newItem.Value));
				option.Add(new PdfString(newItem.Name));
				// The /Opt entry goes in at the same index as the item, which keeps both lists
				// aligned position by position.
				options.method_4(index, option);
			}
			base.InsertItem(index, newItem);
		}
		protected override void SetItem(int index, PDFListItem newItem)
		{
			PDFListItem existingItem = this.Items[index];
			if (!this.suppressSync)
			{
                PdfArray options = this.parent.GetCosObject().method_4().method_7("/Opt", null);
                PdfArray option = new PdfArray();
				option.Add(new PdfString(newItem.Value));
				option.Add(new PdfString(newItem.Name));
				options[index] = option;
			}
			base.SetItem(index, newItem);
		}
		protected override void RemoveItem(int index)
		{
			PDFListItem existingItem = this.Items[index];
			if (!this.suppressSync)
			{
                PdfArray options = this.parent.GetCosObject().method_4().method_7("/Opt", null);
				options.method_5(index);
			}
			base.RemoveItem(index);
		}
		/// <summary>
		/// Clearing also removes the matching entries from /Opt.
		/// </summary>
		protected override void ClearItems()
		{
			if (!this.suppressSync)
			{
				PdfArray options = this.parent.GetCosObject().method_4().method_7("/Opt", null);
				// Entries are removed from the last index downward, so the lower indices stay
				// valid while the loop runs.
				for (int i = this.Items.Count - 1; i >= 0; i--)
				{
					options.method_5(i);
				}
			}
			base.ClearItems();
		}
	}
}
