/*
 * Three handler delegates for _DAZTWebPDFEvents, named for opening a PDF and for finishing or
 * deleting a signature.
 */
namespace AxMiraVex
{
    public delegate void _DAZTWebPDFEvents_DeleteSignFinishEventHandler(object sender, _DAZTWebPDFEvents_DeleteSignFinishEvent e);

    public delegate void _DAZTWebPDFEvents_OpenPDFEventHandler(object sender, _DAZTWebPDFEvents_OpenPDFEvent e);

    public delegate void _DAZTWebPDFEvents_SignFinishEventHandler(object sender, _DAZTWebPDFEvents_SignFinishEvent e);
}
