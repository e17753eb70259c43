// The coclass interface SZPdfReader, which the SZPdfReaderLib interop files name but do not hold.
namespace SZPdfReaderLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SZPdfReader()` creates SZPdfReaderClass.
    /// </summary>
    [ComImport, Guid("92C55490-253E-4BEC-AEB4-FED468DDFE03"), CoClass(typeof(SZPdfReaderClass))]
    public interface SZPdfReader : _DSZPdfReader, _DSZPdfReaderEvents_Event
    {
    }
}
