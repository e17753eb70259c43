/*
 * Base class for form fields, wrapping a field dictionary and the widgets that display it.
 * SetCosObject derives the dotted full name from the /T chain through /Parent and reads JavaScript
 * actions from /AA; LoadWidgets then builds one widget object per widget annotation, using the
 * Type a subclass set. Most properties read and write the dictionary directly (/Ff bits, /TU, /TM,
 * /V, /AA), while Value goes through virtual GetFieldValue and SetFieldValue that subclasses
 * override. ApplyFdfField and ApplyXfdfField let imported form data change values and flags.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Actions;
using PdfFormHelpers;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Specifies the basic PDF field type.
    /// </summary>
    public class PDFField : IDisposable
    {
        PdfObject2 cosObject;
        /// <summary>
        /// Object returned by FormFieldHelper.SplitFieldNameIntoHierarchy for a dotted name, kept
        /// apart from cosObject.
        /// </summary>
        PdfObject2 fullNameCosObject;

        protected bool updateInProgress;
        PDFForm form;
        PDFFieldWidgetCollection widgets;
        PDFFieldType type;
        protected string name;
        protected object value;
        /// <summary>
        /// Cached wrappers of the /AA entries; ParseActions fills them from the dictionary and the
        /// action setters write them back.
        /// </summary>
        PDFJavaScriptAction keyPressAction;
        PDFJavaScriptAction formatAction;
        PDFJavaScriptAction validateAction;
        PDFJavaScriptAction calculateAction;

        internal PDFField(string name)
        {
            this.name = name;
            this.widgets = new PDFFieldWidgetCollection(this);
            this.type = PDFFieldType.Unknown;
            // Placeholder object used until SetCosObject attaches a document dictionary.
            this.cosObject = new PdfObject2();
        }


        internal PdfObject2 GetCosObject()
        {
            return this.cosObject;
        }

        internal void SetCosObject(PdfObject2 value)
        {
            this.cosObject = value;

            // Walks up /Parent, putting each /T in front: a widget with /T "a" under a parent with
            // /T "group" gives "group.a". An empty /T on the starting object is allowed, so a kid
            // without /T takes its parent's name ("group"); an empty /T higher up ends the walk.
            string fullName = "";
            PdfObject2 curCosObject = this.cosObject;
            bool first = true;
            do
            {
                string part = curCosObject.GetDictionary().GetString("/T", "");
                if (part == "" && !first)
                    break;

                if (fullName != "")
                    fullName = part + "." + fullName;
                else
                    fullName = part;

                PdfObject2 parentCosObject = curCosObject.GetDictionary().GetObject("/Parent", null);
                first = false;
                if (parentCosObject == null)
                    break;

                curCosObject = parentCosObject;
            }
            while (true);

            this.name = fullName;
            // Actions are read here, so a field created from an existing dictionary picks up its
            // /AA entries.
            this.ParseActions();
        }

        internal void SetWidgetCosObject(PdfObject2 value)
        {
            this.fullNameCosObject = value;
        }

        /// <summary>
        /// Returns ancestors root-first, ending with the field itself: a field whose parent P has
        /// no /Parent gives [P, field]. The walk also stops at an object that is its own parent, or
        /// at one holding a /Fields array, which is not added.
        /// </summary>
        internal List<PdfObject2> GetParentChain()
        {
            List<PdfObject2> retVal = new List<PdfObject2>();
            retVal.Add(this.cosObject);

            PdfObject2 curObject = this.cosObject;
            while (true)
            {
                PdfObject2 val = curObject.GetDictionary().GetObject("/Parent", null);
                if (val == null)
                    break;

                // Guards against a direct self-reference, which would otherwise loop forever.
                if (val == curObject)
                    break;
                curObject = val;


                PdfArray kidsArray = curObject.GetDictionary().GetArray("/Fields", null);
                if (kidsArray != null)
                    break;

                retVal.Insert(0, curObject);
            }

            return retVal;
        }

        internal int Flags
        {
            get
            {
                // A missing /Ff reads as 0, so every flag then reports false.
                return this.cosObject.GetDictionary().GetInt("/Ff", 0);
            }
            set
            {
                this.cosObject.GetDictionary().SetInt("/Ff", value);
            }
        }

        /// <summary>
        /// Gets the parent <see cref="PDFForm"/> object.
        /// </summary>
        public PDFForm Form
        {
            get
            {
                return this.form;
            }
            internal set
            {
                this.form = value;                
            }
        }

        /// <summary>
        /// Gets a collection of <see cref="PDFFieldWidget"/> objects.
        /// </summary>
        public PDFFieldWidgetCollection Widgets
        {
            get
            {
                return this.widgets;
            }
        }

        /// <summary>
        /// Gets the <see cref="PDFFieldType"/> of the field.
        /// </summary>
        public PDFFieldType Type
        {
            get
            {
                return this.type;
            }
            internal set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (this.name == value)
                    return;
                ValidateName(value);
                // If the form already holds a field with the new name, this field is first taken
                // out of the form and every page's field list; after /T is rewritten, MergeField
                // is called with the new name.
                if (this.Form != null)
                {
                    if (this.Form.Fields[value] != null)
                    {
                        this.Form.Fields.Remove(this);
                        for (int pgNum = 0; pgNum < this.Form.Document.Pages.Count; pgNum++)
                            this.Form.Document.Pages[pgNum].Fields.Remove(this);
                    }
                    this.Form.RemoveField(this);
                }
                this.GetCosObject().GetDictionary().SetString("/T", value);
                // Rebuilt from the new /T so the hierarchy object matches the new dotted name.
                fullNameCosObject = FormFieldHelper.SplitFieldNameIntoHierarchy(this.cosObject);
                if (this.Form != null)
                    this.Form.MergeField(this, value);

                // Assigned last, so during RemoveField and MergeField the field still reports its
                // old name.
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
        public object Value
        {
            get
            {
                return this.GetFieldValue();
            }
            set
            {
                this.SetFieldValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the tooltip for the field.
        /// </summary>
        public virtual string Tooltip
        {
            get
            {
                return this.cosObject.GetDictionary().GetString("/TU", "");
            }
            set
            {
                // null is written as an empty string.
                this.cosObject.GetDictionary().SetString("/TU", value == null ? "" : value);
            }
        }

        /// <summary>
        /// Gets or sets the mapping name of the field.
        /// </summary>
        public string MappingName
        {
            get
            {
                return this.cosObject.GetDictionary().GetString("/TM", "");
            }
            set
            {
                this.cosObject.GetDictionary().SetString("/TM", value == null ? "" : value);
            }
        }

        /// <summary>
        /// Gets or sets whether field is read-only.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                int iFlags = this.Flags;
                // Bit 1 of /Ff is ReadOnly, bit 2 Required and bit 4 NoExport, as in the PDF field
                // flags; each setter changes only its own bit, e.g. Flags 6 with ReadOnly = true
                // becomes 7.
                return ((iFlags & 1) == 1);
            }
            set
            {
                int iFlags = this.Flags;
                if (value)
                    iFlags |= 1;
                else
                    iFlags &= ~1;
                this.Flags = iFlags;
            }
        }

        /// <summary>
        /// Gets or sets whether field is required to have a non-empty value.
        /// </summary>
        public bool Required
        {
            get
            {
                int iFlags = this.Flags;
                return ((iFlags & 2) == 2);
            }
            set
            {
                int iFlags = this.Flags;
                if (value)
                    iFlags |= 2;
                else
                    iFlags &= ~2;
                this.Flags = iFlags;
            }
        }

        /// <summary>
        /// Gets or sets whether field will be exported to XFDF.
        /// </summary>
        public bool NoExport
        {
            get
            {
                int iFlags = this.Flags;
                return ((iFlags & 4) == 4);
            }
            set
            {
                int iFlags = this.Flags;
                if (value)
                    iFlags |= 4;
                else
                    iFlags &= ~4;
                this.Flags = iFlags;
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="PDFJavaScriptAction"/> object to be performed by PDFView4NET when a field receives input KeyBoard events.
        /// </summary>
        public PDFJavaScriptAction KeyPressAction
        {
            get
            {
                return this.keyPressAction;
            }
            set
            {
                this.keyPressAction = value;
                // Also writes the action to /AA under /K; null removes that entry.
                SetAdditionalAction("/K", this.keyPressAction);
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="PDFJavaScriptAction"/> object to be performed by PDFView4NET before displaying the field to the user.
        /// </summary>
        public PDFJavaScriptAction FormatAction
        {
            get
            {
                return this.formatAction;
            }
            set
            {
                this.formatAction = value;
                SetAdditionalAction("/F", this.formatAction);
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="PDFJavaScriptAction"/> object to be performed by PDFView4NET when a field's value is changed.
        /// </summary>
        public PDFJavaScriptAction ValidateAction
        {
            get
            {
                return this.validateAction;
            }
            set
            {
                this.validateAction = value;
                SetAdditionalAction("/V", this.validateAction);
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="PDFJavaScriptAction"/> object to be performed by PDFView4NET when the value of any field changes.
        /// </summary>
        public PDFJavaScriptAction CalculateAction
        {
            get 
            { 
                return this.calculateAction; 
            }
            set 
            { 
                this.calculateAction = value;
                SetAdditionalAction("/C", this.calculateAction);
            }
        }

        protected virtual object GetFieldValue()
        {
            // Default value is /V read as a string, "" when absent; subclasses override this for
            // widget-based state.
            return this.cosObject.GetDictionary().GetString("/V", "");
        }

        protected virtual void SetFieldValue(object value)
        {
            // The comparison is by reference, so a write is skipped only for the very object Value
            // returns; null is stored as "".
            if (value == this.Value)
                return;
            string s = value != null ? value.ToString() : "";
            this.cosObject.GetDictionary().SetString("/V", s);
        }

        protected internal virtual void CreateAppearance()
        {
        }

        /// <summary>
        /// Only for a field merged with its widget (/Subtype /Widget): the helper makes a separate
        /// widget annotation, the first widget switches to it, and if that widget is on a page, the
        /// page's /Annots entry at the same index is replaced so the page points at the new object.
        /// Needs at least one widget.
        /// </summary>
        internal void UpdateAnnotationReference()
        {
            if (this.cosObject.GetDictionary().GetString("/Subtype", "") == "/Widget")
            {
                int widgetIndex = -1;
                if (this.widgets[0].Page != null)
                    widgetIndex = this.widgets[0].Page.Annotations.IndexOf(this.widgets[0]);

                PdfObject2 widgetCosObject = FormFieldHelper.CreateWidgetAnnotation(this.cosObject);
                if (widgetCosObject != null)
                {
                    this.widgets[0].SetIndirectObject(widgetCosObject);
                    if (widgetIndex != -1)
                    {
                        PdfArray annotArray = this.widgets[0].Page.GetDictionary().GetArray("/Annots", null);
                        annotArray[widgetIndex] = widgetCosObject;
                    }
                }
            }
        }

        internal void ValidateName(string name)
        {
            // "a.b" passes; "a..b" or "a. .b" throws ArgumentException; null or "" throws
            // ArgumentNullException.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name", "Name cannot be null or empty.");
            string[] names = name.Split('.');
            foreach (string part in names)
                if (part.Trim() == "")
                    throw new ArgumentException("Invalid field name \"" + name + "\". Empty string is not allowed between dots (.)", "name");
        }

        /// <summary>
        /// A merged field yields one widget wrapping its own dictionary; otherwise there is one
        /// widget per /Kids entry, and none when neither applies. Widgets are appended to the
        /// existing collection.
        /// </summary>
        internal void LoadWidgets()
        {
            string subtype = this.cosObject.GetDictionary().GetString("/Subtype", "");

            if (subtype == "/Widget")
            {
                PDFFieldWidget widget = CreateWidget(this.cosObject);
                widgets.Add(widget);
                return;
            }

            PdfArray kids = this.cosObject.GetDictionary().GetArray("/Kids", null);
            if (kids != null)
            {
                for (int i = 0; i < kids.GetCount(); i++)
                {
                    PdfObject2 kidCosObject = kids.GetObject(i);
                    PDFFieldWidget widget = CreateWidget(kidCosObject);
                    widgets.Add(widget);
                }
            }
        }

        private PDFFieldWidget CreateWidget(PdfObject2 cosObject)
        {
            PDFFieldWidget widget = null;
            // Driven by Type, which must be set beforehand; a type not listed here returns null.
            switch (this.type)
            {
                case PDFFieldType.TextBox:
                    widget = new PDFTextBoxWidget(cosObject);
                    break;
                case PDFFieldType.PushButton:
                    widget = new PDFPushButtonWidget(cosObject);
                    break;
                case PDFFieldType.CheckBox:
                    widget = new PDFCheckBoxWidget(cosObject);
                    break;
                case PDFFieldType.RadioButton:
                    widget = new PDFRadioButtonItem(cosObject);
                    break;
                case PDFFieldType.DropDownList:
                    widget = new PDFDropDownListWidget(cosObject);
                    break;
                case PDFFieldType.ListBox:
                    widget = new PDFListBoxWidget(cosObject);
                    break;
                case PDFFieldType.Signature:
                    widget = new PDFSignatureWidget(cosObject);
                    break;
                case PDFFieldType.Unknown:
                    widget = new PDFFieldWidget(cosObject);
                    break;
            }
            return widget;
        }

        private void ParseActions()
        {
            // Only actions present in /AA are assigned; absent ones keep their current values.
            PdfDictionary actionsCosObject = this.GetCosObject().GetDictionary().GetDictionary("/AA", null);
            if (actionsCosObject != null)
            {
                PdfDictionary calculateActionCosObject = actionsCosObject.GetDictionary("/C", null);
                if (calculateActionCosObject != null)
                    this.calculateAction = new PDFJavaScriptAction(calculateActionCosObject);
                PdfDictionary formatActionCosObject = actionsCosObject.GetDictionary("/F", null);
                if (formatActionCosObject != null)
                    this.formatAction = new PDFJavaScriptAction(formatActionCosObject);
                PdfDictionary validateActionCosObject = actionsCosObject.GetDictionary("/V", null);
                if (validateActionCosObject != null)
                    this.validateAction = new PDFJavaScriptAction(validateActionCosObject);
                PdfDictionary keyPressActionCosObject = actionsCosObject.GetDictionary("/K", null);
                if (keyPressActionCosObject != null)
                    this.keyPressAction = new PDFJavaScriptAction(keyPressActionCosObject);
            }
        }

        /// <summary>
        /// A non-null action is stored under key, creating /AA if needed; null removes key and
        /// drops /AA once it is empty, so no empty dictionary is left behind.
        /// </summary>
        private void SetAdditionalAction(string key, PDFAction action)
        {
            if (action != null)
            {
                PdfDictionary actionsCosObject = this.GetCosObject().GetDictionary().GetDictionary("/AA", null);
                if (actionsCosObject == null)
                {
                    actionsCosObject = new PdfDictionary();
                    this.GetCosObject().GetDictionary().SetDictionary("/AA", actionsCosObject);
                }
                actionsCosObject.SetDictionary(key, action.GetDictionary());
            }
            else
            {
                PdfDictionary actionsCosObject = this.GetCosObject().GetDictionary().GetDictionary("/AA", null);
                if (actionsCosObject != null)
                {
                    actionsCosObject.Remove(key);
                    if (actionsCosObject.GetCount() == 0)
                        this.GetCosObject().GetDictionary().Remove("/AA");
                }
            }
        }

        /// <summary>
        /// /Ff, when present, replaces all three flags and returns, so /SetFf and /ClrFf are
        /// ignored; e.g. /Ff 5 makes ReadOnly and NoExport true and Required false. Otherwise
        /// /SetFf sets the bits it names and then /ClrFf clears its bits, so a bit in both ends up
        /// cleared.
        /// </summary>
        internal virtual void ApplyFdfField(FDFField fdfField)
        {
            if (fdfField.GetFlags() != long.MaxValue)
            {
                this.ReadOnly = ((fdfField.GetFlags() & 1) == 1);
                this.Required = ((fdfField.GetFlags() & 2) == 2);
                this.NoExport = ((fdfField.GetFlags() & 4) == 4);
                return;
            }
            else if (fdfField.GetSetFlags() != long.MaxValue)
            {
                if ((fdfField.GetSetFlags() & 1) == 1) this.ReadOnly = true;
                if ((fdfField.GetSetFlags() & 2) == 2) this.Required = true;
                if ((fdfField.GetSetFlags() & 4) == 4) this.NoExport = true;
            }
            if (fdfField.GetClearFlags() != long.MaxValue)
            {
                // A set bit in /ClrFf clears the flag; an unset bit leaves it as it is.
                if ((fdfField.GetClearFlags() & 1) == 1) this.ReadOnly = false;
                if ((fdfField.GetClearFlags() & 2) == 2) this.Required = false;
                if ((fdfField.GetClearFlags() & 4) == 4) this.NoExport = false;
            }
        }

        internal virtual void ApplyXfdfField(XFDFField xfdfField)
        {
            // Goes through Value so the subclass SetFieldValue does any conversion.
            this.Value = xfdfField.Value;
        }

        internal virtual void ApplyStringValue(string xfdfValue)
        {
            this.Value = xfdfValue;
        }

        /// <summary>
        /// Releases resources allocated by the field object.
        /// </summary>
        public void Dispose()
        {
            // After this, members that read cosObject throw NullReferenceException, so the field
            // must not be used again.
            form = null;
            cosObject = null;
        }
    }
}
