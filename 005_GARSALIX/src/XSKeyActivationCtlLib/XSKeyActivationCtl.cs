// The coclass interface XSKeyActivationCtl, which the XSKeyActivationCtlLib interop files name but do not hold.
namespace XSKeyActivationCtlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new XSKeyActivationCtl()` creates XSKeyActivationCtlClass.
    /// </summary>
    [ComImport, Guid("7B55A15A-5532-4CDA-871C-054A98C4A122"), CoClass(typeof(XSKeyActivationCtlClass))]
    public interface XSKeyActivationCtl : _DXSKeyActivationCtl, _DXSKeyActivationCtlEvents_Event
    {
    }
}
