// The dispatch interface that AxGetHTSerierLib.AxGetHTSerier calls and no file of GetHTSerierLib holds.
namespace GetHTSerierLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxGetHTSerierLib.AxGetHTSerier calls it: one member for each wrapper
    /// method, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGetHTSerier
    {
        void AboutBox();
        string GetKeyID();
    }
}
