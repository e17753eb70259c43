// The coclass interface OIDs, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's OIDs object; its members are those of IOIDs.
    /// </summary>
    [ComImport, Guid("DA55E8FC-8E27-451B-AEA8-1470D80FAD42")]
    public interface OIDs : IOIDs
    {
    }
}
