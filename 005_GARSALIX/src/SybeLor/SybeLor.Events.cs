// Declarations that the SybeLor interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace SybeLor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DActiveX_SumatrapdfEvents.
    /// </summary>
    public interface _DActiveX_SumatrapdfEvents_Event
    {
    }
}
