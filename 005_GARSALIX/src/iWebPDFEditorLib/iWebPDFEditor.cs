// The coclass interface iWebPDFEditor, which the iWebPDFEditorLib interop files name but do not hold.
namespace iWebPDFEditorLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new iWebPDFEditor()` creates iWebPDFEditorClass.
    /// </summary>
    [ComImport, Guid("8CA02B6F-5A5B-4E74-A468-76BB05741826"), CoClass(typeof(iWebPDFEditorClass))]
    public interface iWebPDFEditor : _DiWebPDFEditor, _DiWebPDFEditorEvents_Event
    {
    }
}
