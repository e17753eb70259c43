/*
 * Five handler delegates for _DSZPdfReaderEvents, each with its own args type. Three are named
 * around signing (PrepareSign, BeforeSign, AfterSign), one for deleting a seal and one for found
 * text.
 */
namespace AxSZPdfReaderLib
{
    public delegate void _DSZPdfReaderEvents_AfterDeleteSealEventHandler(object sender, _DSZPdfReaderEvents_AfterDeleteSealEvent e);

    public delegate void _DSZPdfReaderEvents_AfterSignEventHandler(object sender, _DSZPdfReaderEvents_AfterSignEvent e);

    public delegate void _DSZPdfReaderEvents_BeforeSignEventHandler(object sender, _DSZPdfReaderEvents_BeforeSignEvent e);

    public delegate void _DSZPdfReaderEvents_PrepareSignEventHandler(object sender, _DSZPdfReaderEvents_PrepareSignEvent e);

    public delegate void _DSZPdfReaderEvents_WhenTextFoundEventHandler(object sender, _DSZPdfReaderEvents_WhenTextFoundEvent e);
}
