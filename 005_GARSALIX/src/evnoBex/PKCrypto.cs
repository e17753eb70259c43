// The coclass interface PKCrypto, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PKCrypto()` creates PKCryptoClass.
    /// </summary>
    [ComImport, Guid("F356203E-B900-4355-9896-A7737A6826FE"), CoClass(typeof(PKCryptoClass))]
    public interface PKCrypto : IPKCrypto, _IPKCryptoEvents_Event
    {
    }
}
