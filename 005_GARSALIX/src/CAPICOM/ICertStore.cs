// The ICertStore interface that CAPICOM's StoreClass implements and no file holds: StoreClass declares no member for
// it, so it declares none.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the StoreClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertStore
    {
    }
}
