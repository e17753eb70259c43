/*
 * Models a PDF checkbox field whose state lives in its checkbox widgets. The public constructor
 * builds a new merged field-and-widget dictionary, splits its name into the parent hierarchy,
 * loads the single widget and gives it default appearance, colors and a checked state. The
 * internal constructor wraps a dictionary already in a document. Checked and Value read and write
 * the widgets, and the Apply methods copy values from imported FDF or XFDF data.
 */
using System;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Annotations;
using PdfFormHelpers;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFEngine.PDFObjects;


namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents checkbox field.
    /// </summary>
    public class PDFCheckBoxField : PDFField
    {
        /// <summary>
        /// Creates a new instance of checkbox field.
        /// </summary>
        /// <param name="name">Field name.</param>
        public PDFCheckBoxField(string name)
             : 
            base(name)
        {
            // Validates before any dictionary entry is written, so an invalid name throws without
            // leaving a half-built field.
            this.ValidateName(name);
            // Type must be set before LoadWidgets, because CreateWidget chooses the widget class
            // from it; otherwise the PDFCheckBoxWidget casts below would give null.
            this.Type = PDFFieldType.CheckBox;

            // field's dictionary entries
            this.GetCosObject().GetDictionary().SetName("/FT", "/Btn");
            this.GetCosObject().GetDictionary().SetString("/T", name);

            // common annotation dictionary entries
            this.GetCosObject().GetDictionary().SetName("/Type", "/Annot");
            this.GetCosObject().GetDictionary().SetName("/Subtype", "/Widget");
            this.GetCosObject().GetDictionary().SetName("/H", "/I");

            this.GetCosObject().GetDictionary().SetName("/AS", "/Off");
            this.GetCosObject().GetDictionary().SetName("/V", "/Off");

            double[] arr = new double[4];
            PdfArray val = new PdfArray(arr);
            this.GetCosObject().GetDictionary().SetArray("/Rect", val);

            this.GetCosObject().GetDictionary().SetInt("/F", 4);

            // The /Yes entry is a null placeholder that gives the normal appearance dictionary an
            // on-state name; the real appearances are assigned through the widget below.
            PdfDictionary normalAppearance = new PdfDictionary();
            normalAppearance.SetObject("/Yes", new CosNull());
            PdfDictionary appearance = new PdfDictionary();
            appearance.SetDictionary("/N", normalAppearance);
            this.GetCosObject().GetDictionary().SetDictionary("/AP", appearance);

            this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));

            // Because /Subtype is /Widget, LoadWidgets creates exactly one widget from this same
            // dictionary, which is why Widgets[0] can be used next.
            this.LoadWidgets();

            (this.Widgets[0] as PDFCheckBoxWidget).CheckedNormalAppearance = new PDFAnnotationAppearance();
            (this.Widgets[0] as PDFCheckBoxWidget).UncheckedNormalAppearance = new PDFAnnotationAppearance();
            this.Widgets[0].Font = new PDFFont(PDFFontFace.ZapfDingbats, 0);
            this.Widgets[0].BackColor = new PDFRgbColor(255, 255, 255);
            this.Widgets[0].BorderColor = new PDFRgbColor(0, 0, 0);
            this.Widgets[0].BorderWidth = 1;
            this.Widgets[0].TextColor = new PDFRgbColor(0, 0, 0);
            (this.Widgets[0] as PDFCheckBoxWidget).ExportValue = "Yes";
            (this.Widgets[0] as PDFCheckBoxWidget).CheckSymbolStyle = PDFCheckSymbolStyle.Check;
            (this.Widgets[0] as PDFCheckBoxWidget).Checked = true;
        }

        internal PDFCheckBoxField(string name, PdfObject2 cosObject, bool fullyQualified)
            :
            base(name)
        {
            this.Type = PDFFieldType.CheckBox;
            this.SetCosObject(cosObject);
            // A fully qualified name replaces the one SetCosObject derived from the /T chain, and
            // the widget hierarchy object is then rebuilt from it.
            if (fullyQualified)
            {
                this.name = name;
                this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
            }

            this.LoadWidgets();
        }

        /// <summary>
        /// Gets or sets whether checkbox is checked.
        /// </summary>
        public bool Checked
        {
            get
            {
                // True when any widget is checked; a field with no widgets reports false.
                bool checkedVal = false;
                for (int i = 0; i < this.Widgets.Count; i++)
                {
                    PDFCheckBoxWidget widget = this.Widgets[i] as PDFCheckBoxWidget;
                    checkedVal = checkedVal || widget.Checked;
                }
                return checkedVal;
            }
            set
            {
                for (int i = 0; i < this.Widgets.Count; i++)
                {
                    PDFCheckBoxWidget widget = this.Widgets[i] as PDFCheckBoxWidget;
                    widget.Checked = value;
                }
            }
        }

        /// <summary>
        /// Returns the export value of the first checked widget, or "" when none is checked.
        /// </summary>
        protected override object GetFieldValue()
        {
            for (int i = 0; i < this.Widgets.Count; i++)
            {
                PDFCheckBoxWidget widget = this.Widgets[i] as PDFCheckBoxWidget;
                if (widget.Checked)
                    return widget.ExportValue;
            }
            return "";
        }

        /// <summary>
        /// null unchecks every widget and a bool sets them all alike; anything else is matched as
        /// text against export values. With widgets exporting "Yes" and "No", setting "No" first
        /// unchecks all, then checks only the second; text matching no widget leaves all unchecked.
        /// </summary>
        protected override void SetFieldValue(object value)
        {
            if (value == null)
            {
                this.Checked = false;
                return;
            }
            if (value.GetType() == typeof(bool))
            {
                this.Checked = (bool)value;
                return;
            }

            string val = value.ToString();

            this.Checked = false;
            for (int i = 0; i < this.Widgets.Count; i++)
            {
                PDFCheckBoxWidget widget = this.Widgets[i] as PDFCheckBoxWidget;
                if (widget.ExportValue == val)
                {
                    widget.Checked = true;
                    break;
                }
            }
        }

        internal override void ApplyFdfField(FDFField fdfField)
        {
            // ReadOnly is cleared for the assignment and then put back, so the value import leaves
            // the read-only flag as it was.
            bool readOnly = this.ReadOnly;
            this.ReadOnly = false;
            // An empty FDF value leaves the checked state alone. FDF checkbox values are names, so
            // a leading slash is dropped: "/Yes" becomes "Yes".
            if (fdfField.Value.Length > 0)
            {
                int d = fdfField.Value.StartsWith("/") ? 1 : 0;
                this.Value = fdfField.Value.Substring(d);
            }
            this.ReadOnly = readOnly;

            // Runs after ReadOnly is restored, so flags from the FDF can still change it.
            base.ApplyFdfField(fdfField);
        }

        /// <summary>
        /// Unlike the FDF path, only the value is applied, no flags.
        /// </summary>
        internal override void ApplyXfdfField(XFDFField xfdfField)
        {
            bool readOnly = this.ReadOnly;
            this.ReadOnly = false;
            this.Value = xfdfField.Value;
            this.ReadOnly = readOnly;
        }
    }
}
