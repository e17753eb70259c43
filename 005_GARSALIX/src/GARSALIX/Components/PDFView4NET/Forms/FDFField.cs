/*
 * Holds one terminal field read from an FDF file: its dotted full name, its value string, and six
 * flag numbers taken from the field dictionary. Every flag starts at long.MaxValue, which the
 * readers treat as "entry absent", so a consumer can tell a missing /Ff, /SetFf or /ClrFf from one
 * that is present and zero.
 */
namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents parsed FDF field object.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public sealed class FDFField
    {
        string name;
        string val = "";
        /// <summary>
        /// long.MaxValue marks a flag entry the FDF did not contain; PDFField.ApplyFdfField skips
        /// any flag still holding it.
        /// </summary>
        long flags = long.MaxValue;
        long setFlags = long.MaxValue;
        long clrFlags = long.MaxValue;
        /// <summary>
        /// These three hold the annotation flag entries /F, /SetF and /ClrF and, like the field
        /// flags, keep long.MaxValue when the entry is missing.
        /// </summary>
        long f = long.MaxValue;
        long setF = long.MaxValue;
        long clrF = long.MaxValue;

        internal FDFField()
        {
        }

        /// <summary>
        /// Gets field name. 
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            internal set
            {
                this.name = value;
            }
        }
        /// <summary>
        /// Gets field value.
        /// </summary>
        public string Value
        {
            get
            {
                return this.val;
            }
            internal set
            {
                this.val = value;
            }
        }

        internal long GetFlags()
        {
            return this.flags;
        }

        internal void SetFlags(long value)
        {
            this.flags = value;
        }

        internal long GetSetFlags()
        {
            return this.setFlags;
        }

        internal void SetSetFlags(long value)
        {
            this.setFlags = value;
        }

        internal long GetClearFlags()
        {
            return this.clrFlags;
        }

        internal void SetClearFlags(long value)
        {
            this.clrFlags = value;
        }

        internal void SetAnnotFlags(long value)
        {
            this.f = value;
        }

        internal void SetSetAnnotFlags(long value)
        {
            this.setF = value;
        }

        internal void SetClearAnnotFlags(long value)
        {
            this.clrF = value;
        }
    }
}
