// The coclass interface X509Reader, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new X509Reader()` creates X509ReaderClass.
    /// </summary>
    [ComImport, Guid("972E3C48-720B-4919-A492-58E258ACE343"), CoClass(typeof(X509ReaderClass))]
    public interface X509Reader : IX509Reader, _IX509ReaderEvents_Event
    {
    }
}
