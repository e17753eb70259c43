// The coclass interface FormPost, which the GallaRen interop files name but do not hold.
namespace GallaRen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new FormPost()` creates FormPostClass.
    /// </summary>
    [ComImport, Guid("679F8DA3-79DF-480A-88D6-4A70BC151DCC"), CoClass(typeof(FormPostClass))]
    public interface FormPost : IFormPost
    {
    }
}
