// The coclass interface SecSz, which the SecSzLib interop files name but do not hold.
namespace SecSzLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SecSz()` creates SecSzClass.
    /// </summary>
    [ComImport, Guid("237FF53A-5D53-45B8-B5BD-725562C18D59"), CoClass(typeof(SecSzClass))]
    public interface SecSz : _DSecSz, _DSecSzEvents_Event
    {
    }
}
