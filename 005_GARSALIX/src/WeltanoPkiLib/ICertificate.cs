// The dispatch interface ICertificate, which the WeltanoPkiLib interop files name but do not hold.
namespace WeltanoPkiLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of CertificateClass; nothing in the tree calls its members through the interface, so it
    /// declares none.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICertificate
    {
    }
}
