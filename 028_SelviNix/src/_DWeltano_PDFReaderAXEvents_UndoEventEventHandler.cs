/*
 * Delegate type for UndoEvent handlers taking one string marshalled as a BSTR.
 */
namespace SelviNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DWeltano_PDFReaderAXEvents_UndoEventEventHandler([MarshalAs(UnmanagedType.BStr)] string res);
}
