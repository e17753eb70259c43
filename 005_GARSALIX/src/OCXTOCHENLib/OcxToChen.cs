// The coclass interface OcxToChen, which the OCXTOCHENLib interop files name but do not hold.
namespace OCXTOCHENLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new OcxToChen()` creates OcxToChenClass.
    /// </summary>
    [ComImport, Guid("49645AD1-0B79-47A8-84D3-B4F7D847475B"), CoClass(typeof(OcxToChenClass))]
    public interface OcxToChen : _DOcxToChen, _DOcxToChenEvents_Event
    {
    }
}
