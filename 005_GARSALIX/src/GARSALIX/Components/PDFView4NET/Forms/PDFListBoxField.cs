/*
 * Builds list-box choice fields, either new from a name or around an existing field dictionary,
 * and applies FDF import data to them. The public constructor fills a fresh dictionary, splits a
 * dotted name into a parent chain, loads the widgets and styles the first one. The internal
 * constructor makes sure /Opt exists before binding the object, then loads the widgets and the
 * items.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Presentation;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.Resources;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFListBoxField : PDFListField
	{
		
		public PDFListBoxField(string name) : base(name)
		{
			this.ValidateName(name);
			Type = PDFFieldType.ListBox;
			// /FT /Ch with the combo bit 131072 of /Ff left clear is what
			// FormFieldHelper.GetFieldType reads back as a list box; the /F 4 written below is the
			// annotation Print flag.
			this.GetCosObject().method_4().method_21("/FT", "/Ch");
			this.GetCosObject().method_4().method_21("/Type", "/Annot");
			this.GetCosObject().method_4().method_21("/Subtype", "/Widget");
			PdfArray rect = new PdfArray(new double[4]);
			this.GetCosObject().method_4().method_29("/Rect", rect);
			this.GetCosObject().method_4().method_20("/F", 4);
			this.GetCosObject().method_4().method_24("/T", name);
			this.GetCosObject().method_4().method_29("/Opt", new PdfArray());
			this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			this.LoadWidgets();
			Widgets[0].Font = new PDFFont(PDFFontFace.Helvetica, 10d);
			Widgets[0].TextColor = new PDFRgbColor(0,0,0);
			Widgets[0].BorderWidth = 1d;
			Widgets[0].BorderStyle = PDFBorderStyle.Solid;
			Widgets[0].BorderColor = new PDFRgbColor(0,0,0);
		}
		
		internal PDFListBoxField(string fieldName, PdfObject2 fieldObject, bool splitName) : base(fieldName)
		{
			Type = PDFFieldType.ListBox;
			// PDFListItemCollection reads /Opt with no null check, so a missing array is replaced
			// by an empty one stored on the field.
			PdfArray options = fieldObject.method_4().method_7("/Opt", null);
			if (options == null)
			{
				options = new PdfArray();
				fieldObject.method_4().method_29("/Opt", options);
			}
			this.SetCosObject(fieldObject);
			if (splitName)
			{
				this.name = fieldName;
				this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			}
			this.LoadWidgets();
            this.PopulateField();
		}

		internal override void ApplyFdfField(FDFField fdfField)
		{
			// ReadOnly is lowered only while the imported value is assigned, and it is restored
			// before the base class runs.
			bool readOnly = ReadOnly;
			ReadOnly = false;
			SelectedValue = fdfField.Value;
			ReadOnly = readOnly;
			base.ApplyFdfField(fdfField);
            // long.MaxValue marks an absent FDF entry. A full flag word sets both options (524288
            // is Sort, 67108864 is CommitOnSelChange) and returns. Otherwise the set mask is
            // applied and then the clear mask, so a bit present in both ends up false.
            if (fdfField.GetFlags() != 9223372036854775807L)
			{
				Sort = ((fdfField.GetFlags() & 524288L) == 524288L);
				CommitOnSelChange = ((fdfField.GetFlags() & 67108864L) == 67108864L);
				return;
			}
			else if (fdfField.GetSetFlags() != 9223372036854775807L)
			{
				if ((fdfField.GetSetFlags() & 524288L) == 524288L) Sort = true;
				if ((fdfField.GetSetFlags() & 67108864L) == 67108864L) CommitOnSelChange = true;
			}
			if (fdfField.GetClearFlags() != 9223372036854775807L)
			{
				if ((fdfField.GetClearFlags() & 524288L) == 524288L) Sort = false;
				if ((fdfField.GetClearFlags() & 67108864L) == 67108864L) CommitOnSelChange = false;
			}
		}
	}
}
