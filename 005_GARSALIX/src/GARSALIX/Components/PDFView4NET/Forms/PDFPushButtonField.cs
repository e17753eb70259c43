/*
 * Creates push-button fields, either new with a default look and the caption "Button" or around an
 * existing field dictionary. It also reads the caption back from the first widget. Tooltip falls
 * back to that caption when no tooltip text is set.
 */
using System;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Presentation;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFPushButtonField : PDFField
	{
		public PDFPushButtonField(string name) : base(name)
		{
			this.ValidateName(name);
			Type = PDFFieldType.PushButton;
			this.GetCosObject().method_4().method_21("/FT", "/Btn");
			this.GetCosObject().method_4().method_24("/T", name);
			this.GetCosObject().method_4().method_21("/Type", "/Annot");
			this.GetCosObject().method_4().method_21("/Subtype", "/Widget");
			// /H /I asks viewers to invert the button while it is pressed; the /Ff 65536 written
			// below is the push-button bit that FormFieldHelper.GetFieldType tests first.
			this.GetCosObject().method_4().method_21("/H", "/I");
			double[] coordinates = new double[4];
			PdfArray rect = new PdfArray(coordinates);
			this.GetCosObject().method_4().method_29("/Rect", rect);
			this.GetCosObject().method_4().method_20("/F", 4);
			this.GetCosObject().method_4().method_20("/Ff", 65536);
			this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			this.LoadWidgets();
			Widgets[0].Font = new PDFFont(PDFFontFace.Helvetica, 10d);
			// The defaults give white text on a grey face with a black, one-point, solid border.
			Widgets[0].TextColor = new PDFRgbColor(255, 255, 255);
			Widgets[0].BackColor = new PDFRgbColor(192, 192, 192);
			Widgets[0].BorderColor = new PDFRgbColor(0,0,0);
			Widgets[0].BorderWidth = 1.0;
			Widgets[0].BorderStyle = Annotations.PDFBorderStyle.Solid;
			(Widgets[0] as PDFPushButtonWidget).Caption = "Button";
		}
		internal PDFPushButtonField(string fieldName, PdfObject2 fieldObject, bool splitName) : base(fieldName)
		{
			Type = PDFFieldType.PushButton;
			this.SetCosObject(fieldObject);
			if (splitName)
			{
				this.name = fieldName;
				this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			}
			this.LoadWidgets();
		}
		public string Caption
		{
			get
			{
				// The caption comes from /CA inside the first widget's /MK dictionary; when /MK or
				// /CA is missing, the result is an empty string.
				string result = "";
				PDFFieldWidget widget = Widgets[0];
                PdfDictionary appearanceCharacteristics = widget.GetCosDictionary().method_15("/MK", null);
				if (appearanceCharacteristics != null)
				{
					result = appearanceCharacteristics.method_12("/CA", "");
				}
				return result;
			}
		}
		public override string Tooltip
		{
			get
			{
				string result;
				// An empty base tooltip falls back to the caption, so a button with the caption
				// "Button" and no tooltip reports "Button".
				if ((result = base.Tooltip) == "")
				{
					result = Caption;
				}
				return result;
			}
			set
			{
				base.Tooltip = value;
			}
		}
	}
}
