// The coclass interface ITimeStamp, which the XSTIMESTAMPSERVERLib interop files name but do not hold.
namespace XSTIMESTAMPSERVERLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new ITimeStamp()` creates ITimeStampClass.
    /// </summary>
    [ComImport, Guid("0D10CECA-DB8F-4C29-8941-9C4E3C23378B"), CoClass(typeof(ITimeStampClass))]
    public interface ITimeStamp : IITimeStamp
    {
    }
}
