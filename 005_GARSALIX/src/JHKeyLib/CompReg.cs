// The coclass interface CompReg, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    /// <summary>
    /// Coclass interface of CompRegClass; its members are those of IComponentRegistrar.
    /// </summary>
    public interface CompReg : IComponentRegistrar
    {
    }
}
