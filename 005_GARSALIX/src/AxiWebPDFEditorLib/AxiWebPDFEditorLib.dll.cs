/*
 * Two handler delegates for the sign-finish and delete-sign-finish events, each taking the sender
 * and its event arguments.
 */
namespace AxiWebPDFEditorLib {
    public delegate void _DiWebPDFEditorEvents_DeleteSignFinishEventHandler(object sender, _DiWebPDFEditorEvents_DeleteSignFinishEvent e);
    
    public delegate void _DiWebPDFEditorEvents_SignFinishEventHandler(object sender, _DiWebPDFEditorEvents_SignFinishEvent e);
}
