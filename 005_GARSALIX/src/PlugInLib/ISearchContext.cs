// The interface that AxPlugInLib.AxSearchContext calls and no file of PlugInLib holds.
namespace PlugInLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the control, as AxPlugInLib.AxSearchContext calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISearchContext
    {
        [DispId(1)] string SearchText { get; set; }
        [DispId(3)] int TextY { get; set; }
        [DispId(4)] int TextX { get; set; }
        [DispId(5)] int TextWidth { get; set; }
        [DispId(6)] int TextHeight { get; set; }
        [DispId(7)] int TextPage { get; set; }
    }
}
