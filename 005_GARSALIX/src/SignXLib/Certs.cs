using System;
using System.Runtime.InteropServices;

namespace SignXLib
{
    /// <summary>
    /// The coclass interface carries the IID of its default interface ICert, and "new Cert()"
    /// creates a CertClass through COM.
    /// </summary>
    [ComImport, Guid("716FCDBC-B95F-4F93-BDE1-39208E521975"), CoClass(typeof(CertClass))]
    public interface Cert : ICert
    {
    }

    [ComImport, Guid("6176AC9E-4964-4B9E-904D-53BE474A012D"), CoClass(typeof(CertsClass))]
    public interface Certs : ICerts
    {
    }
}
