/*
 * Four handler delegates for _DBJCAPdfSealEvents. Each event name already ends in Event, so every
 * delegate name repeats it before EventHandler.
 */
namespace AxNorvaRix
{
    public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e);

    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e);

    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e);

    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e);
}
