/*
 * Delegate type for VerifyEvent handlers, whose single string argument is marshalled as a BSTR.
 */
namespace SelviNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DWeltano_PDFReaderAXEvents_VerifyEventEventHandler([MarshalAs(UnmanagedType.BStr)] string res);
}
