/*
 * Typed collection of XFDFField items tied to an XFDFFile; XfdfReader creates its instances with
 * no owning file.
 */
using System.Diagnostics;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents XFDF file field collection.
    /// </summary>
    [DebuggerDisplay("Count = {Count}")]
    public sealed class XFDFFieldCollection : PDFCollection<XFDFField, XFDFFile>
    {
        internal XFDFFieldCollection(XFDFFile file)
            : base(file)
        {

        }
    }
}
