// The coclass interface Chain, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's Chain object; its members are those of IChain2.
    /// </summary>
    [ComImport, Guid("CA65D842-2110-4073-AEE3-D0AA5F56C421")]
    public interface Chain : IChain2
    {
    }
}
