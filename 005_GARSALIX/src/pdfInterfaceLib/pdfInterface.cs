// The coclass interface pdfInterface, which the pdfInterfaceLib interop files name but do not hold.
namespace pdfInterfaceLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new pdfInterface()` creates pdfInterfaceClass.
    /// </summary>
    [ComImport, Guid("3FB5B041-BBDE-4061-9496-F4A5675C06C8"), CoClass(typeof(pdfInterfaceClass))]
    public interface pdfInterface : _DpdfInterface, _DpdfInterfaceEvents_Event
    {
    }
}
