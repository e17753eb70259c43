// The coclass interface SSPViews, which the SSPViewsLib interop files name but do not hold.
namespace SSPViewsLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SSPViews()` creates SSPViewsClass.
    /// </summary>
    [ComImport, Guid("4E56DC43-DC41-4A7F-9660-624F2268CF41"), CoClass(typeof(SSPViewsClass))]
    public interface SSPViews : _DSSPViews, _DSSPViewsEvents_Event
    {
    }
}
