using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// HTML文件：在WebBrowser中打开，及把页面（含已录入的值）保存为文件
    /// </summary>
    public class HTMLFile
    {
        /// <summary>在WebBrowser中打开HTML文件并等待加载完成</summary>
        public void WebBrowserNavigate(WebBrowser webBrowser, string htmlFileName)
        {
            webBrowser.Navigate(htmlFileName);
            while ((webBrowser.IsBusy || webBrowser.ReadyState != WebBrowserReadyState.Complete) && webBrowser.ReadyState != WebBrowserReadyState.Uninitialized)
            {
                Application.DoEvents();
            }
        }

        /// <summary>把WebBrowser中的页面保存为HTML文件，输入框中录入的值一并写入</summary>
        public void Save(WebBrowser webBrowser, string htmlFileName)
        {
            HtmlDocument document = webBrowser.Document;
            if (document == null)
            {
                return;
            }
            foreach (HtmlElement element in document.GetElementsByTagName("input"))
            {
                element.SetAttribute("value", element.GetAttribute("value"));
            }
            foreach (HtmlElement element in document.GetElementsByTagName("textarea"))
            {
                element.InnerText = element.GetAttribute("value");
            }
            HtmlElementCollection html = document.GetElementsByTagName("html");
            string content = html.Count > 0 ? html[0].OuterHtml : document.Body.OuterHtml;
            Encoding encoding;
            try
            {
                encoding = Encoding.GetEncoding(document.Encoding);
            }
            catch
            {
                encoding = Encoding.UTF8;
            }
            File.WriteAllText(htmlFileName, content, encoding);
        }
    }
}
