/*
 * Declares an internal Ca动态调用Base subclass whose constructor adds nothing.
 */
namespace MideVan.CA.HttpServer.CAInterface
{
    internal class CA_攀枝花 : Ca动态调用Base
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CA_攀枝花()
        {
        }
    }
}
