/*
 * Models a PDF choice field shown as a drop-down list. One constructor builds a new field and its
 * widget dictionary from nothing, and the other wraps a dictionary read from a document. Edit and
 * CheckSpelling each read and write one bit of the inherited Flags value, and CheckSpelling is
 * stored inverted. ApplyFdfField copies an FDF record onto the field: first the selected value,
 * then either a full flags word or separate set and clear masks.
 */
using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFDropDownListField : PDFListField
	{
		public PDFDropDownListField(string name) : base(name)
		{
			this.ValidateName(name);
			this.Type = PDFFieldType.DropDownList;
			this.GetCosObject().method_4().method_21("/FT", "/Ch");
			this.GetCosObject().method_4().method_21("/Type", "/Annot");
			// Replaces the flags with 131072 alone (bit 18), so no other field flag starts set.
			this.GetCosObject().method_4().method_20("/Ff", 131072);
			this.GetCosObject().method_4().method_21("/Subtype", "/Widget");
			// All four coordinates are 0, so the rectangle is empty and the widget's
			// CreateAppearance draws nothing until it is set.
			double[] array = new double[4];
			PdfArray @object = new PdfArray(array);
			this.GetCosObject().method_4().method_29("/Rect", @object);
			this.GetCosObject().method_4().method_20("/F", 4);
			this.GetCosObject().method_4().method_24("/T", name);
			this.GetCosObject().method_4().method_29("/Opt", new PdfArray());
			this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			// LoadWidgets must run before Widgets[0] is read. The lines below give Helvetica 10,
			// black text, a white background and a 1-point solid black border.
			this.LoadWidgets();
			base.Widgets[0].Font = new PDFFont(PDFFontFace.Helvetica, 10.0);
			base.Widgets[0].TextColor = new PDFRgbColor(0, 0, 0);
			base.Widgets[0].BackColor = new PDFRgbColor(byte.MaxValue, byte.MaxValue, byte.MaxValue);
			base.Widgets[0].BorderWidth = 1.0;
			base.Widgets[0].BorderStyle = PDFBorderStyle.Solid;
			base.Widgets[0].BorderColor = new PDFRgbColor(0, 0, 0);
		}

		/// <summary>
		/// A missing /Opt array is added before SetCosObject and PopulateField, so both always find
		/// one. The name is stored and the hierarchy split only when assignName is true.
		/// </summary>
		internal PDFDropDownListField(string fieldName, PdfObject2 cosObject, bool assignName) : base(fieldName)
		{
			this.Type = PDFFieldType.DropDownList;
			PdfArray @object = cosObject.method_4().method_7("/Opt", null);
			if (@object == null)
			{
				@object = new PdfArray();
				cosObject.method_4().method_29("/Opt", @object);
			}
			this.SetCosObject(cosObject);
			if (assignName)
			{
				this.name = fieldName;
				this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			}
			this.PopulateField();
			this.LoadWidgets();
		}

		public bool Edit
		{
			get
			{
				int flags = this.Flags;
				return (flags & 262144) == 262144;
			}
			set
			{
				int num = this.Flags;
				if (value)
				{
					num |= 262144;
				}
				else
				{
					// -262145 is the complement of 262144, so only the Edit bit is cleared.
					num &= -262145;
				}
				this.Flags = num;
				this.edit = this.Edit;
			}
		}

		public bool CheckSpelling
		{
			get
			{
				int flags = this.Flags;
				// The sense is inverted: Flags of 4194304 gives false, and Flags of 0 gives true.
				return (flags & 4194304) != 4194304;
			}
			set
			{
				int num = this.Flags;
				if (value)
				{
					num &= -4194305;
				}
				else
				{
					num |= 4194304;
				}
				this.Flags = num;
			}
		}

		internal override void ApplyFdfField(FDFField fdfField)
		{
			// ReadOnly is switched off only while SelectedValue is assigned, and restored before
			// base.ApplyFdfField runs.
			bool readOnly = base.ReadOnly;
			base.ReadOnly = false;
			this.SelectedValue = fdfField.Value;
			base.ReadOnly = readOnly;
			base.ApplyFdfField(fdfField);
			// long.MaxValue means the record has no such value. A full flags word sets all four
			// options and returns, so any set and clear masks are ignored.
			if (fdfField.GetFlags() != 9223372036854775807L)
			{
				this.Edit = ((fdfField.GetFlags() & 262144L) == 262144L);
				this.Sort = ((fdfField.GetFlags() & 524288L) == 524288L);
				this.CheckSpelling = ((fdfField.GetFlags() & 4194304L) != 4194304L);
				this.CommitOnSelChange = ((fdfField.GetFlags() & 67108864L) == 67108864L);
				return;
			}
			// Set masks only turn options on. The clear mask runs afterwards, so a bit present in
			// both ends up cleared.
			if (fdfField.GetSetFlags() != 9223372036854775807L)
			{
				if ((fdfField.GetSetFlags() & 262144L) == 262144L) this.Edit = true;
				if ((fdfField.GetSetFlags() & 524288L) == 524288L) this.Sort = true;
				if ((fdfField.GetSetFlags() & 4194304L) == 4194304L) this.CheckSpelling = false;
				if ((fdfField.GetSetFlags() & 67108864L) == 67108864L) this.CommitOnSelChange = true;
			}
			if (fdfField.GetClearFlags() != 9223372036854775807L)
			{
				// Only flags whose bits are in the clear mask are cleared; the others are left.
				if ((fdfField.GetClearFlags() & 262144L) == 262144L) this.Edit = false;
				if ((fdfField.GetClearFlags() & 524288L) == 524288L) this.Sort = false;
				if ((fdfField.GetClearFlags() & 4194304L) == 4194304L) this.CheckSpelling = true;
				if ((fdfField.GetClearFlags() & 67108864L) == 67108864L) this.CommitOnSelChange = false;
			}
		}
	}
}
