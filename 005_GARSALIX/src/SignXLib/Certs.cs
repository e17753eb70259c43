using System;
using System.Runtime.InteropServices;

namespace SignXLib
{
    /// <summary>
    /// The coclass interface shares its GUID with CertClass, so "new Cert()" creates a CertClass
    /// through COM.
    /// </summary>
    [ComImport, Guid("1FC30FB1-1884-4557-8F4B-46C60314C0A0"), CoClass(typeof(CertClass))]
    public interface Cert : ICert
    {
    }

    [ComImport, Guid("9CFBD42A-1871-4846-AC35-2A5BD190CD66"), CoClass(typeof(CertsClass))]
    public interface Certs : ICerts
    {
    }
}
