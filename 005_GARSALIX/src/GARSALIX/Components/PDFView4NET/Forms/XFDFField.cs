using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents field in XFDF file.
    /// </summary>
    public sealed class XFDFField
    {
        #region Fields

        private string name = "";
        private string value = "";
        /// <summary>
        /// Set only for fields with nested children; leaf fields leave it null and carry a Value.
        /// </summary>
        private XFDFFieldCollection collection;
        #endregion

        #region methods

        internal XFDFField(string fieldName, string fieldValue)
        {
            name = fieldName;
            value = fieldValue;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets name of the field in XFDF file.
        /// </summary>
        public string Name
        {
            get { return name; }
            internal set { name = value; }
        }

        /// <summary>
        /// Gets value of the field in XFDF file.
        /// </summary>
        public string Value
        {
            get { return value; }
            internal set { this.value = value; }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Null for leaf fields.
        /// </summary>
        internal XFDFFieldCollection GetChildFields()
        {
            return collection;
        }

        internal void SetChildFields(XFDFFieldCollection collection)
        {
            this.collection = collection;
        }

        #endregion

    }
}
