// The coclass interface WebSealCtrl, which the ZenvaRen interop files name but do not hold.
namespace ZenvaRen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new WebSealCtrl()` creates WebSealCtrlClass.
    /// </summary>
    [ComImport, Guid("1EB7446C-1BE0-4D85-9031-73DBD302D98A"), CoClass(typeof(WebSealCtrlClass))]
    public interface WebSealCtrl : IWebSealCtrl, _IWebSealCtrlEvents_Event
    {
    }
}
