// The coclass interface CPositionArray, which the ElvoVel interop files name but do not hold.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CPositionArray()` creates CPositionArrayClass.
    /// </summary>
    [ComImport, Guid("BC445D67-F3D8-4656-A8C3-EE585BBC2776"), CoClass(typeof(CPositionArrayClass))]
    public interface CPositionArray : IPositionArray
    {
    }
}
