/*
 * Holds form fields in one of two modes. With no page set, it is the document's field list, tied
 * to the AcroForm /Fields array; once Page is set, it is a single page's list. A page list passes
 * each addition and removal on to the document list and to the page's annotations, while the
 * document list reaches back into each widget's page. Calls that must not re-enter this
 * cross-updating use base.InsertItem or base.RemoveItem directly. Name lookups are case-sensitive
 * and return the first match, or null.
 */
using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFFieldCollection : PDFCollection<PDFField, PDFForm>, IDisposable
	{
		internal PDFFieldCollection(PDFForm form) : base(form)
		{
			// An AcroForm without /Fields gets an empty array.
			if (form != null)
			{
				PdfArray @object = form.GetAcroFormObject().method_4().method_7("/Fields", null);
				if (@object == null)
				{
					@object = new PdfArray();
					form.GetAcroFormObject().method_4().method_29("/Fields", @object);
				}
			}
		}

		internal PDFPage Page
		{
			set
			{
				this.page = value;
			}
		}

		internal void AddToForm(PDFField field)
		{
			// Only document lists can do this. base.InsertItem is used because the override below
			// throws when no page is set. A field whose name is already listed is merged but not
			// added again.
			if (this.page != null)
			{
				throw new InvalidOperationException("This method can be called only for document Fields.");
			}
			field.Form = base.parent;
			base.parent.MergeField(field, field.Name);
			if (this[field.Name] == null)
			{
				base.InsertItem(base.Count, field);
			}
		}

		protected override void InsertItem(int index, PDFField newItem)
		{
			if (this.page == null)
			{
				throw new PDFException("A form field can be added only to the Fields collection of a PDFPage.");
			}
			// A widget without rotation takes the page's rotation, and each widget becomes a page
			// annotation.
			for (int i = 0; i < newItem.Widgets.Count; i++)
			{
				if (newItem.Widgets[i].Rotation == PDFRotationMode.None)
				{
					newItem.Widgets[i].Rotation = (PDFRotationMode)this.page.Rotation;
				}
				this.page.Annotations.Add(newItem.Widgets[i]);
			}
			bool flag = false;
			// If this page already has a field with this name, the new widgets move to that field
			// and nothing is inserted.
			if (this[newItem.Name] != null)
			{
				newItem.UpdateAnnotationReference();
				this[newItem.Name].UpdateAnnotationReference();
				for (int j = 0; j < newItem.Widgets.Count; j++)
				{
					newItem.Widgets[j].Field = null;
					this[newItem.Name].Widgets.Add(newItem.Widgets[j]);
				}
				flag = true;
			}
			// Otherwise, a document field with the same name takes the widgets and is listed on
			// this page in place of newItem. A name the document does not know is added to the
			// document list first.
			if (this.page.Document != null && !flag)
			{
				PDFField pdffield = this.page.Document.Form.Fields[newItem.Name];
				if (pdffield != null)
				{
					newItem.UpdateAnnotationReference();
					pdffield.UpdateAnnotationReference();
					for (int k = 0; k < newItem.Widgets.Count; k++)
					{
						newItem.Widgets[k].Field = null;
						pdffield.Widgets.Add(newItem.Widgets[k]);
					}
					newItem = pdffield;
				}
				else
				{
					this.page.Document.Form.Fields.AddToForm(newItem);
				}
			}
			if (!flag && this.IndexOf(newItem) == -1)
			{
				base.InsertItem(index, newItem);
			}
		}

		protected override void RemoveItem(int index)
		{
			PDFField pdffield = base[index];
			// On a page, only the widgets on this page are removed. A field left with no widgets
			// is also dropped from the document list.
			if (this.page != null)
			{
				for (int i = pdffield.Widgets.Count - 1; i >= 0; i--)
				{
					if (pdffield.Widgets[i].Page == this.page)
					{
						pdffield.Widgets.Remove(pdffield.Widgets[i]);
					}
				}
				if (pdffield.Widgets.Count == 0 && this.page.Document != null)
				{
					this.page.Document.Form.Fields.Remove(pdffield);
				}
			}
			else
			{
				// From the document list, the field leaves every widget's page list and
				// annotations. RemoveFieldIfPresent calls base.RemoveItem, so this override is not
				// re-entered.
				for (int j = pdffield.Widgets.Count - 1; j >= 0; j--)
				{
					pdffield.Widgets[j].Page.Fields.RemoveFieldIfPresent(pdffield);
					pdffield.Widgets[j].Page.Annotations.Remove(pdffield.Widgets[j]);
				}
				base.parent.RemoveField(pdffield);
			}
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			int count = base.Count;
			if (this.page != null)
			{
				// Removing from the end keeps the remaining indexes valid.
				for (int i = count - 1; i >= 0; i--)
				{
					this.RemoveAt(i);
				}
			}
			else
			{
				// Clearing the document list clears every page list first.
				for (int j = 0; j < base.parent.Document.Pages.Count; j++)
				{
					base.parent.Document.Pages[j].Fields.Clear();
				}
			}
			base.ClearItems();
		}

		internal void RemoveFieldIfPresent(PDFField field)
		{
			int num = this.IndexOf(field);
			if (num != -1)
			{
				base.RemoveItem(num);
			}
		}

		internal void AddFieldIfMissing(PDFField field)
		{
			int num = this.IndexOf(field);
			if (num == -1)
			{
				base.InsertItem(base.Count, field);
			}
		}

		internal PDFFieldWidget FindWidgetByObject(PdfObject2 cosObject)
		{
			for (int i = 0; i < base.Count; i++)
			{
				PDFFieldWidgetCollection widgets = base[i].Widgets;
				for (int j = 0; j < widgets.Count; j++)
				{
					// Matches on the widget dictionary and returns the first such widget.
					if (widgets[j].GetCosDictionary() == cosObject.method_4())
					{
						return widgets[j];
					}
				}
			}
			return null;
		}

		public PDFField this[string name]
		{
			get
			{
				for (int i = 0; i < base.Count; i++)
				{
					if (base[i].Name == name)
					{
						return base[i];
					}
				}
				return null;
			}
		}

		public void Remove(string name)
		{
			PDFField pdffield = this[name];
			if (pdffield != null)
			{
				base.Remove(pdffield);
			}
		}

		public void Dispose()
		{
			// Each field is disposed before the list is cleared; for a document list, clearing
			// also empties every page list.
			foreach (PDFField pdffield in base.Items)
			{
				pdffield.Dispose();
			}
			this.ClearItems();
		}

		private PDFPage page;
	}
}
