// Stand-in for CefSharp's browser interfaces (CefSharp.IWebBrowser, IBrowser, IFrame) and the result of a
// script evaluation (JavascriptResponse). There is no Chromium engine here: no page is loaded, so a script
// evaluation answers unsuccessfully with no result.
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IWebBrowser
    {
        string Address { get; }

        IKeyboardHandler KeyboardHandler { get; set; }

        IDownloadHandler DownloadHandler { get; set; }

        void RegisterJsObject(string name, object objectToBind);

        IBrowser GetBrowser();

        Task<JavascriptResponse> EvaluateScriptAsync(string script);
    }

    public interface IBrowser
    {
        IFrame MainFrame { get; }

        void Reload(bool ignoreCache);

        void ShowDevTools();
    }

    public interface IFrame
    {
        Task<JavascriptResponse> EvaluateScriptAsync(string script);
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public object Result { get; set; }

        /// <summary>The answer of a page that has no script engine: not successful, no result.</summary>
        internal static Task<JavascriptResponse> NoEngine()
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No browser engine: the script was not run." });
        }
    }
}
