// The coclass interface VALLEMEX_FUN_GT, which the ElveLor interop files name but do not hold.
namespace ElveLor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new VALLEMEX_FUN_GT()` creates VALLEMEX_FUN_GTClass.
    /// </summary>
    [ComImport, Guid("5A9A5BCD-480D-4493-89ED-AFB581A6D2F0"), CoClass(typeof(VALLEMEX_FUN_GTClass))]
    public interface VALLEMEX_FUN_GT : _DFJCA_FUN_GT, _DFJCA_FUN_GTEvents_Event
    {
    }
}
