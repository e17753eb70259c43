// The coclass interface CPosition, which the ElvoVel interop files name (IPositionArray hands it out) but do not
// hold, nor its interface; nothing calls a member of it.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of a position that IPositionArray holds.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CPosition
    {
    }
}
