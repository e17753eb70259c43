// The coclass interface Base64X, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Base64X()` creates Base64XClass.
    /// </summary>
    [ComImport, Guid("F416F9D5-EC78-41B4-A14E-7939194C21CE"), CoClass(typeof(Base64XClass))]
    public interface Base64X : IBase64X
    {
    }
}
