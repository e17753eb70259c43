// The coclass interface SOFSmartActiveX, which the SOFSmartActiveXLib interop files name but do not hold.
namespace SOFSmartActiveXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SOFSmartActiveX()` creates SOFSmartActiveXClass.
    /// </summary>
    [ComImport, Guid("BBB1FD47-F451-475E-B339-A54B5F02D0CA"), CoClass(typeof(SOFSmartActiveXClass))]
    public interface SOFSmartActiveX : _DSOFSmartActiveX, _DSOFSmartActiveXEvents_Event
    {
    }
}
