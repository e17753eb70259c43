/*
 * Parameterless handler type for the control's OnAddSealFinish notification, hidden from COM.
 */
namespace pdfInterfaceLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _DpdfInterfaceEvents_OnAddSealFinishEventHandler();
}
