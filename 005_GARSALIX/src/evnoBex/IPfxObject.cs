// The dispatch interface IPfxObject, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of PfxObjectClass; nothing in the tree calls its members through the interface, so it
    /// declares none.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPfxObject
    {
    }
}
