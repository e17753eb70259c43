// The coclass interface EFile, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    /// <summary>
    /// Coclass interface of EFileClass; its members are those of IEFile.
    /// </summary>
    public interface EFile : IEFile
    {
    }
}
