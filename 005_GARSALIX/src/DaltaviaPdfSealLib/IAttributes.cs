// The dispatch interface IAttributes, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of AttributesClass; nothing in the tree calls its members through the interface, so it
    /// declares none.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAttributes
    {
    }
}
