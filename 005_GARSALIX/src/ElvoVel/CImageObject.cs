// The coclass interface CImageObject, which the ElvoVel interop files name but do not hold.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CImageObject()` creates CImageObjectClass.
    /// </summary>
    [ComImport, Guid("328C9AA1-8554-4C8C-A18E-44AC23C1DCE0"), CoClass(typeof(CImageObjectClass))]
    public interface CImageObject : IImageObject
    {
    }
}
