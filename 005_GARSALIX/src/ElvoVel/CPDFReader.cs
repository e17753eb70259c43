// The coclass interface CPDFReader, which the ElvoVel interop files name but do not hold.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CPDFReader()` creates CPDFReaderClass.
    /// </summary>
    [ComImport, Guid("B545171D-3ADF-44D7-B4A4-424EFE47E80A"), CoClass(typeof(CPDFReaderClass))]
    public interface CPDFReader : IPDFReader
    {
    }
}
