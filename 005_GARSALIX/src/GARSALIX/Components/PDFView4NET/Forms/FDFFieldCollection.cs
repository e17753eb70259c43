namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents collection of the FDFField objects.
    /// </summary>
    /// <remarks>Optimized for fast access by names.</remarks>
    public class FDFFieldCollection : PDFCollection<FDFField, FDFFile>
    {
        /// <summary>
        /// Entries are bound to their owning file.
        /// </summary>
        internal FDFFieldCollection(FDFFile file)
            : base(file)
        {
        }
    }
}
