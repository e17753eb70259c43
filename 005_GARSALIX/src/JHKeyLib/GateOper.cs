// The coclass interface GateOper, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    /// <summary>
    /// Coclass interface of GateOperClass; its members are those of IGateOper.
    /// </summary>
    public interface GateOper : IGateOper
    {
    }
}
