// The coclass interface UsbMonitor, which the SignXLib interop files name but do not hold.
namespace SignXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new UsbMonitor()` creates UsbMonitorClass.
    /// </summary>
    [ComImport, Guid("C5655D78-66D4-47A8-A0D3-845CEFE003B3"), CoClass(typeof(UsbMonitorClass))]
    public interface UsbMonitor : IUsbMonitor, _IUsbMonitorEvents_Event
    {
    }
}
