// The coclass interface Filter, which the DS20SignLib interop files name but do not hold.
namespace DS20SignLib
{
    /// <summary>
    /// Coclass interface of FilterClass; its members are those of IDsFilter.
    /// </summary>
    public interface Filter : IDsFilter
    {
    }
}
