/*
 * Declares the dispatch interface the PDF control raises its notifications on: page change, zoom
 * change, end of seal placement and upload, with DispIds 1 to 4.
 */
namespace pdfInterfaceLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("CF092CCC-1D95-49B1-BEF4-BF721FF7523D"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DpdfInterfaceEvents
    {
        /// <summary>
        /// The events carry no arguments, so a handler reads new state such as CurrentPage from the
        /// control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnPageChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnPageScaleChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnAddSealFinish();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUpload();
    }
}
