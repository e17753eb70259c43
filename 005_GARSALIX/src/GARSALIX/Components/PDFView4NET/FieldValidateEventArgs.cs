using System;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Actions;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Provides data for <b>FieldValidate</b> events.
    /// </summary>
    public class FieldValidateEventArgs : EventArgs
    {
        /// <summary>
        /// Starts true, so the new value is accepted unless a handler rejects it.
        /// </summary>
        bool isValid;
        PDFFieldWidget fieldWidget;

        internal FieldValidateEventArgs(PDFFieldWidget fieldWidget)
        {
            // Field and Page are read through this widget on each access, so it must not be null.
            this.fieldWidget = fieldWidget;
            this.isValid = true;
        }

        /// <summary>
        /// Gets or sets whether field's new value is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Handlers share one instance, so the last handler to set this value decides.
                return this.isValid;
            }
            set
            {
                this.isValid = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="PDFFieldWidget"/> object of the field, it's value of which is changed.
        /// </summary>
        public PDFFieldWidget FieldWidget
        {
            get
            {
                return this.fieldWidget;
            }
        }

        /// <summary>
        /// Gets the <see cref="PDFField"/> object of the field, it's value of which is changed.
        /// </summary>
        public PDFField Field
        {
            get
            {
                return this.fieldWidget.Field;
            }
        }

        /// <summary>
        /// Gets the <see cref="PDFPage"/> object where field is located on.
        /// </summary>
        public PDFPage Page
        {
            get
            {
                return this.fieldWidget.Page;
            }
        }
    }
}
