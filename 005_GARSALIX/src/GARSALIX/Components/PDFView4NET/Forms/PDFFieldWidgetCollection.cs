using System.Collections.Generic;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms {
	/// <summary>
	/// A collection of field widgets belonging to a field.
	/// </summary>
	public class PDFFieldWidgetCollection : PDFCollection<PDFFieldWidget, PDFField> {
		/// <summary>
		/// Initializes a new instance of the PDFFieldWidgetCollection class.
		/// </summary>
		/// <param name="field">The field the field widget collection belongs to.</param>
		internal PDFFieldWidgetCollection(PDFField field) : base(field) { }

		/// <summary>
		/// Inserts the field widget at the specified index.
		/// </summary>
		/// <param name="index">The index at which to insert the field widget.</param>
		/// <param name="newItem">The field widget to insert in the collection.</param>
		protected override void InsertItem(int index, PDFFieldWidget newItem) {
			// A widget may belong to only one field at a time, so callers must remove it from its
			// old field first.
			if ((newItem.Field != null)) {
				if ((newItem.Field == this.parent)) {
					throw (new System.ArgumentException("The field widget cannot be added twice to the same field"));
				}
				else {
					throw (new System.ArgumentException("The field widget already belongs to another field. First remove the widget from the first field and then add it to this field."));
				}
			}
			if ((( this.parent.Type != PDFFieldType.Signature ) && ( newItem is PDFSignatureWidget ))) {
				throw (new System.ArgumentException("A PDFSignatureWidget can be added only to a PDFSignatureField."));
			}
			if ((( this.parent.Type != PDFFieldType.TextBox ) && ( newItem is PDFTextBoxWidget ))) {
				throw (new System.ArgumentException("A PDFTextBoxWidget can be added only to a PDFTextBoxField."));
			}
			if ((( this.parent.Type != PDFFieldType.PushButton ) && ( newItem is PDFPushButtonWidget ))) {
				throw (new System.ArgumentException("A PDFPushButtonWidget can be added only to a PDFPushButtonField."));
			}
			if ((( this.parent.Type != PDFFieldType.DropDownList ) && ( newItem is PDFDropDownListWidget ))) {
				throw (new System.ArgumentException("A PDFDropDownListWidget can be added only to a PDFDropDownListField."));
			}
			if ((( this.parent.Type != PDFFieldType.CheckBox ) && ( newItem is PDFCheckBoxWidget ))) {
				throw (new System.ArgumentException("A PDFCheckBoxWidget can be added only to a PDFCheckBoxField."));
			}
			if ((newItem is PDFRadioButtonItem)) {
				if ((parent.Type != PDFFieldType.RadioButton)) {
					throw (new System.ArgumentException("A PDFRadioButtonItem can be added only to a PDFRadioButtonListField."));
				}
				// Radio items are added to the field's /Kids here, when /Kids exists, before the
				// general check below runs.
				PdfArray kids = ( this.parent.GetCosObject().AsDictionary().GetArray("/Kids", null) );
				if (kids != null) {
					if (kids.FindIndex(newItem.GetIndirectObject()) == -1) {
						kids.Add(newItem.GetIndirectObject());
						newItem.GetIndirectObject().AsDictionary().SetObject("/Parent", parent.GetCosObject());
					}
				}
			}
			if ((this.IndexOf(newItem) == -1)) {
				// A widget merged into its own field dictionary is not added to /Kids; for the
				// rest, the field is first made to keep its widgets as kids so /Kids exists.
				if ((newItem.GetIndirectObject() != this.parent.GetCosObject())) {
					this.parent.UpdateAnnotationReference();
					PdfArray kids = ( this.parent.GetCosObject().AsDictionary().GetArray("/Kids", null) );
					if ((kids.FindIndex(newItem.GetIndirectObject()) == -1)) {
						kids.Add(newItem.GetIndirectObject());
						newItem.GetIndirectObject().AsDictionary().SetObject("/Parent", this.parent.GetCosObject());
					}
				}
				base.InsertItem(index, newItem);
				newItem.Field = this.parent;
				// The chain root's /Parent is the AcroForm dictionary (set in RebuildFields), and
				// an /XFA entry there makes appearances regenerate.
				PdfObject2 rootParent = ( this.parent.GetParentChain()[0].AsDictionary()["/Parent"] as PdfObject2 );
				if (newItem.Appearance == null || ( rootParent != null && rootParent.AsDictionary()["/XFA"] != null )) {
					// A push button that already has an appearance keeps it.
					if ((( newItem.Appearance != null ) && ( newItem is PDFPushButtonWidget ))) {
						return;
					}
					newItem.CreateAppearance();
				}
			}
		}

		/// <summary>
		/// Replaces the field widget at the specified index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="newItem">The new field widget.</param>
		protected override void SetItem(int index, PDFFieldWidget newItem) {
			PDFFieldWidget widget = ( this.Items[index] );
			// The old widget is released so that it can be added to another field.
			this.RemoveItem(index);
			this.InsertItem(index, newItem);
		}

		/// <summary>
		/// Removes an item at the specific index.
		/// </summary>
		/// <param name="index">The index.</param>
		protected override void RemoveItem(int index) {
			PDFFieldWidget widget = ( this.Items[index] );
			// The field is made to keep its widgets as kids first, so /Kids exists before the
			// widget is removed from it.
			widget.Field.UpdateAnnotationReference();
			widget.Field = ( null );
			PdfArray kids = ( this.parent.GetCosObject().AsDictionary().GetArray("/Kids", null) );
			kids.Remove(widget.GetIndirectObject());
			widget.GetIndirectObject().AsDictionary().Remove("/Parent");
			// The widget is also removed from its page annotations, so it no longer shows.
			if ((widget.Page != null)) {
				widget.Page.Annotations.Remove(widget);
			}
			base.RemoveItem(index);
		}

		/// <summary>
		/// Clears the collection removing all the field widgets.
		/// </summary>
		protected override void ClearItems() {
			this.Parent.UpdateAnnotationReference();
			for (int i = this.Count - 1; i >= 0; i--) {
				this.RemoveItem(i);
			}
			base.ClearItems();
		}
	}
}
