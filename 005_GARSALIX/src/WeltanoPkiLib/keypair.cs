// The key pair interface that CertificateClass's GetKeyPair and SetKeyPair name and no file of WeltanoPkiLib holds.
namespace WeltanoPkiLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Key pair object of the PKI component; nothing in the tree calls its members, so it declares none.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface keypair
    {
    }
}
