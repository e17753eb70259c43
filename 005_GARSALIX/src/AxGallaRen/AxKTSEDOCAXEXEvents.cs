namespace AxGallaRen
{
    public delegate void _DKTSEDocAxExEvents_PdfClickEventHandler(object sender, _DKTSEDocAxExEvents_PdfClickEvent e);
}
