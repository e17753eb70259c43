namespace LansaVio
{
    /// <summary>
    /// The host program's answers to the page's events, handed in through LansaVio.getInstance: JsEvent calls
    /// init once the page is configured, and passes on the path of a PDF after a seal is added or removed.
    /// </summary>
    public interface IQzEvent
    {
        void init();

        void afterSignPDF(string filepath);

        void afterDelSignature(string filepath);
    }
}
