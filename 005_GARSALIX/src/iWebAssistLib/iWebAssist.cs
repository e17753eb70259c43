// The coclass interface iWebAssist, which the iWebAssistLib interop files name but do not hold.
namespace iWebAssistLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new iWebAssist()` creates iWebAssistClass.
    /// </summary>
    [ComImport, Guid("4240FB41-A213-42B6-8CB5-E6705C99B319"), CoClass(typeof(iWebAssistClass))]
    public interface iWebAssist : _DiWebAssist, _DiWebAssistEvents_Event
    {
    }
}
