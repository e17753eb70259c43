// The coclass interface SDPAX, which the SDPAXLib interop files name but do not hold.
namespace SDPAXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SDPAX()` creates SDPAXClass.
    /// </summary>
    [ComImport, Guid("867AFB7B-E3F7-4A1C-BC62-BB94C4D14761"), CoClass(typeof(SDPAXClass))]
    public interface SDPAX : _DSDPAX, _DSDPAXEvents_Event
    {
    }
}
