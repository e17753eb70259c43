// The coclass interface KeyDetector, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    /// <summary>
    /// Coclass interface of KeyDetectorClass; its members are those of IKeyDetector.
    /// </summary>
    public interface KeyDetector : IKeyDetector
    {
    }
}
