// Stand-in for CefSharp's Windows Forms browser control (CefSharp.WinForms.ChromiumWebBrowser). There is
// no Chromium engine here: the control keeps its address and its handlers and shows the address; no page is loaded, so no script runs.
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser, IBrowser, IFrame
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
            Text = address;
        }

        public string Address { get; private set; }

        public IKeyboardHandler KeyboardHandler { get; set; }

        public IDownloadHandler DownloadHandler { get; set; }

        public IFrame MainFrame
        {
            get { return this; }
        }

        /// <summary>No page script runs here, so nothing calls the bound object.</summary>
        public void RegisterJsObject(string name, object objectToBind)
        {
        }

        public IBrowser GetBrowser()
        {
            return this;
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            return JavascriptResponse.NoEngine();
        }

        /// <summary>No page is loaded, so there is nothing to load again.</summary>
        public void Reload(bool ignoreCache)
        {
        }

        /// <summary>There are no developer tools without the engine.</summary>
        public void ShowDevTools()
        {
        }
    }
}
