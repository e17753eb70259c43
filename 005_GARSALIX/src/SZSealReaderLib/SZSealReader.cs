// The coclass interface SZSealReader, which the SZSealReaderLib interop files name but do not hold.
namespace SZSealReaderLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SZSealReader()` creates SZSealReaderClass.
    /// </summary>
    [ComImport, Guid("3018AA95-C7FC-48D1-A24B-D9278F605335"), CoClass(typeof(SZSealReaderClass))]
    public interface SZSealReader : _DSZSealReader, _DSZSealReaderEvents_Event
    {
    }
}
