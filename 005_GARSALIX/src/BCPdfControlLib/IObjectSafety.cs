// The IObjectSafety interface that BCPdfControlLib's control class and coclass interface name and no file holds.
namespace IObjectSafetyTLB
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM's IObjectSafety, as the control implements it; nothing in the tree calls its members, so it declares
    /// none.
    /// </summary>
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
    }
}
