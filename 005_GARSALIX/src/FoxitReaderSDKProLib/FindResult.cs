// The coclass interface FindResult, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new FindResult()` creates FindResultClass.
    /// </summary>
    [ComImport, Guid("C3BEB30A-6389-42BF-BD12-4172D5CD2D42"), CoClass(typeof(FindResultClass))]
    public interface FindResult : IFindResult
    {
    }
}
