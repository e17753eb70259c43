// The coclass interface KeyObject, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new KeyObject()` creates KeyObjectClass.
    /// </summary>
    [ComImport, Guid("30551811-B463-45E7-95DA-08D7383949CB"), CoClass(typeof(KeyObjectClass))]
    public interface KeyObject : IKeyObject, _IKeyObjectEvents_Event
    {
    }
}
