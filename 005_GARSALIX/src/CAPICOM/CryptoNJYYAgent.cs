// The coclass interface CryptoNJYYAgent, which the CRYPTONJYYKITLib interop files name but do not hold.
namespace CRYPTONJYYKITLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CryptoNJYYAgent()` creates CryptoNJYYAgentClass.
    /// </summary>
    [ComImport, Guid("703B60E7-A4FD-4C4C-8E64-1BB8F9D70179"), CoClass(typeof(CryptoNJYYAgentClass))]
    public interface CryptoNJYYAgent : ICryptoNJYYAgent
    {
    }
}
