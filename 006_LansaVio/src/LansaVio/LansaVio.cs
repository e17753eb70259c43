/*
 * Hosts a PDF viewer page in a CefSharp browser and drives it from C#. getInstance registers the
 * JsEvent bridge, takes BASE_URL and BASE_PORT from the browser address, and installs key and
 * download handlers. openFile copies outside files into a workspace folder under the application
 * base directory, maps the local path to a URL under BASE_URL and calls epTools.openFile; other
 * viewer commands go through evalScript. print maps a URL back to a local path, prints it with
 * PDFFile and updates a PrintProgressForm from page events. The static paths are shared, so
 * getInstance must run before openFile or print.
 */
using System;
using System.Windows.Forms;

using CefSharp.WinForms;
using System.Windows;
using iWebNet.Forms;

using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;
using System.Web;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFRender4NET.Printing;
using System.Drawing.Printing;
using CefSharp;
using System.Threading.Tasks;
using FendeFen.fendefen.utils;

namespace LansaVio
{
    public class EmptyApiStub
    {
    }

    public class LansaVio
    {
        /// <summary>
        /// openFile copies files from outside this folder into it, so their page URLs take the form
        /// BASE_URL/workspace/&lt;name&gt;.
        /// </summary>
        public static string PDF_SPACE = "workspace";
        public static string SIGNED_SPACE = "signed";
        /// <summary>
        /// Static and reassigned: openFile resets it to the base directory, and switchPath(…, true)
        /// rewrites it with forward slashes.
        /// </summary>
        public static String ROOT_PATH = System.AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// These four values go unchanged into epTools.config through the default JsEvent built in
        /// the three-argument getInstance.
        /// </summary>
        private static String LICENSE_KEY = "YOUR_LICENSE_KEY";
        private static String PDF_TYPE = "200";
        private static String CA_TYPE = "260";
        private static String SIGN_MODE = "4";

        public static string BASE_URL;
        public static string BASE_PORT;

        private PrintProgressForm progressFm;
        private ChromiumWebBrowser webbrowser;

        public void getInstance(ChromiumWebBrowser wb, IQzEvent ob, string ext)
        {
            // The default bridge gets empty dognum and unitorgnum, plus the static license, type
            // and mode values.
            getInstance(wb, ob, ext, new JsEvent(wb, ob, "", "", LICENSE_KEY, PDF_TYPE, CA_TYPE, SIGN_MODE));
        }

        public void getInstance(ChromiumWebBrowser wb, IQzEvent ob, string ext, JsEvent e)
        {
            wb.RegisterJsObject("jsEvent", e);
            webbrowser = wb;
            // new Uri throws if wb.Address is not an absolute URI, so the browser address must be
            // set before this call.
            Uri uri = new Uri(wb.Address);
            BASE_URL = uri.Scheme + "://" + uri.Host + ":" + uri.Port;
            BASE_PORT = uri.Port.ToString();

            //设置F5刷新功能
            wb.KeyboardHandler = new KeyboardHandler();

            // Every download opens a save dialog (see MyDownLoadFile).
            wb.DownloadHandler = new MyDownLoadFile();
        }
        /// <summary>
        /// 判断pdf是否在工作空间内
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static Boolean inWorkSpace(String path)
        {
            // Both the argument and the prefix are normalised to full paths with forward slashes,
            // then compared with a culture-sensitive, case-sensitive StartsWith.
            path = Path.GetFullPath(path).Replace("\\", "/");
            return path.StartsWith(Path.GetFullPath(Path.Combine(ROOT_PATH, PDF_SPACE)).Replace("\\", "/"));
        }
        /// <summary>
        /// 转换pdf路劲，如果islocal==true则转换成网络路径，反之转成本地路劲
        /// </summary>
        /// <param name="path"></param>
        /// <param name="islocal"></param>
        /// <returns></returns>
        private static String switchPath(String path, Boolean islocal)
        {
            if (islocal)
            {
                path = path.Replace("\\", "/");
                ROOT_PATH = ROOT_PATH.Replace("\\", "/");
                // After slash normalisation, the comparison is ordinal-free StartsWith and
                // case-sensitive, so a path that differs from ROOT_PATH only in letter case is
                // rejected.
                if (!path.StartsWith(ROOT_PATH))
                {
                    throw new Exception(String.Format("{0}不在根目录下，无法转换成网络路径", path));
                }
                // Example: ROOT_PATH "C:/app/" and path "C:/app//workspace/a.pdf" leave
                // "/workspace/a.pdf". TrimStart drops the extra slash, giving BASE_URL +
                // "/workspace/a.pdf".
                return BASE_URL + "/" + path.Substring(ROOT_PATH.Length).TrimStart('/');
            }
            else
            { 
                return path.Replace(BASE_URL, ROOT_PATH);
            }
        }
        public void openFile(String path)
        {
            // Undoes the slash rewrite left by an earlier switchPath call, so inWorkSpace and the
            // prefix check start from the same base.
            ROOT_PATH = AppDomain.CurrentDomain.BaseDirectory;
            String webpath;
            if (inWorkSpace(path))
            {
                // Files already inside the workspace are opened in place, without a copy.
                webpath = switchPath(Path.GetFullPath(path), true);
            }
            else
            {
                if (!System.IO.Directory.Exists(ROOT_PATH + "/" + PDF_SPACE))
                {
                    System.IO.Directory.CreateDirectory(ROOT_PATH + "/" + PDF_SPACE);
                }
                String workspacePath = (ROOT_PATH + "/" + PDF_SPACE + "/" + System.IO.Path.GetFileName(path));
                // Overwrite is on, so a same-named file from any folder replaces the one already
                // in the workspace.
                System.IO.File.Copy(path, workspacePath, true);
                webpath = switchPath(workspacePath, true);
            }
            // Backslashes are escaped before quotes, so the backslashes added for quotes are not
            // doubled again. The URL then survives inside the single-quoted JS literal.
            evalScript("epTools.openFile('" + webpath.Replace("\\", "\\\\").Replace("'", "\\'") + "')");
        }

        /// <summary>
        /// js退出全屏
        /// </summary>
        public void exitFullScreen()
        {
            evalScript("document.webkitExitFullscreen()");
        }

        //获取已打开pdf的路径
        public String getFilePath()
        {
            return "";
        }
        /// <summary>
        /// 关闭pdf
        /// </summary>
        public void closeFile()
        {

            evalScript("epTools.closeFile()");
        }
        /// <summary>
        /// pdf阅读器工具条按钮设置
        /// </summary>
        /// <param name="btns">设置的按钮位存值</param>
        /// <param name="bShow">true:显示;false:隐藏</param>
        public void showToolBarButton(int btns, Boolean bShow)
        {
            // C# prints booleans as "True" or "False", so the value is lowercased to a JS literal.
            // btns goes through as a plain integer.
            evalScript("epTools.showToolBarButton(" + btns + "," + bShow.ToString().ToLower() + ");");
        }

        public void getSignCount(Action<String> callback)
        {
            evalScript("epTools.getSignCount()", callback);
        }

        /// <summary>
        /// The callback runs on a task continuation thread, not the UI thread. It receives the
        /// result as a string, with null becoming "". It receives "" when the script task faults or
        /// when starting it throws.
        /// </summary>
        public void evalScript(String cmd, Action<String> callback)
        {
            try
            {
                Console.WriteLine("发送js指令：{0}", cmd);
                Task<JavascriptResponse> task = webbrowser.EvaluateScriptAsync(cmd);
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        string data = response.Result == null ? "" : response.Result.ToString();
                        Console.WriteLine("js回复：{0}", data);
                        callback(data);

                        
                    }
                    else
                    {
                        callback("");
                    }
                });
            }
            catch (Exception e)
            {
                EpLog.writeLog("evalScript失败");
                EpLog.writeLog("evalScript:" + e.Message);
                EpLog.writeLog("evalScript:" + e.StackTrace);
                callback("");
            }
        }

        public void print(String filPath)
        {
            // Drops any query string, such as "?t=1", so the URL maps back to a real file path.
            filPath = filPath.Split('?')[0];
            
            filPath = switchPath(filPath,false);
            PDFFile pdfFile = PDFFile.Open(filPath);
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowSomePages = true;
            printDialog.ShowHelp = false;
            printDialog.AllowSelection = false;
            if (System.Windows.Forms.DialogResult.OK == printDialog.ShowDialog())
            {
                PrinterSettings printerSettings = printDialog.PrinterSettings;
                PDFPrintSettings settings = new PDFPrintSettings(printerSettings);
                settings.PageScaling = GARSALIX.Components.PDFRender4NET.Printing.PageScaling.AutoRotate;

                try
                {
                    // Must come before Print, because both page handlers use progressFm.
                    initPdfPrint(pdfFile.PageCount, Path.GetFileName(filPath), printerSettings.PrinterName);
                    pdfFile.BeforePrintPage += printDocument_BeforePrintPage;
                    pdfFile.AfterPrintPage += printDocument_PrintPage;
                    pdfFile.Print(settings);
                    // Resetting the counter lets the next print's initPdfPrint create a fresh
                    // progress form.
                    printedPageCount = 0;
                }
                catch (Exception e)
                {
                    throw;
                }
                finally
                {
                    pdfFile.Dispose();
                    // The form may already be disposed by a cancellation in
                    // printDocument_BeforePrintPage.
                    if (!progressFm.IsDisposed)
                    {
                        progressFm.Close();
                        progressFm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Fire-and-forget variant: only a synchronous exception is logged, and a faulted script
        /// task is ignored.
        /// </summary>
        public void evalScript(String cmd)
        {
            try
            {
                Console.WriteLine("发送js指令：{0}", cmd);
                Task<JavascriptResponse> task = webbrowser.EvaluateScriptAsync(cmd);
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        Console.WriteLine("js回复：{0}", response.Result);
                    }
                });
            }
            catch (Exception e)
            {
                EpLog.writeLog("evalScript失败");
                EpLog.writeLog("evalScript:" + e.Message);
                EpLog.writeLog("evalScript:" + e.StackTrace);
            }
        }

        public void initPdfPrint(int pageCount, String printFileName,String printerName)
        {
            // A new form is created when none exists or when no page of the current job has
            // printed yet. Otherwise the existing form is reused.
            if (progressFm == null || printedPageCount == 0)
            {
                progressFm = new PrintProgressForm(0, pageCount, printFileName, printerName);
                progressFm.Show();
            }
        }

        public void printDocument_BeforePrintPage(Object sender, PrintPageEventArgs e)
        {
            // Checked before each page, so cancelling stops the job at the next page boundary.
            if (progressFm.isCancelPrint)
            {
                e.Cancel = true;
                progressFm.Close();
                progressFm.Dispose();
            }
        }

        private int printedPageCount = 0;

        public void printDocument_PrintPage(Object sender, PrintPageEventArgs e)
        {
            // Counts pages across the job. With a 3-page file, the bar moves to 1, 2 and 3, and
            // the form closes after page 3. Each page adds a 100 ms pause.
            printedPageCount++;

            PDFFile file = sender as PDFFile;
            progressFm.setPos(printedPageCount);
            System.Threading.Thread.Sleep(100);
            if (printedPageCount == file.PageCount)
            {
                progressFm.Close();
            }

        }

        public void delJsEvent()
        {

        }

        private class MyDownLoadFile : IDownloadHandler
        {

            public void OnBeforeDownload(IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
            {
                if (!callback.IsDisposed)
                {
                    using (callback)
                    {
                        // An empty path with showDialog true lets the user pick the target. The
                        // using block disposes the callback afterwards.
                        callback.Continue("", showDialog: true);
                    }
                }
            }

            public void OnDownloadUpdated(IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
            {

            }

            public bool OnDownloadUpdated(DownloadItem downloadItem)
            {
                return false;
            }
        }

        private class KeyboardHandler : IKeyboardHandler
        {

            public bool OnKeyEvent(IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.KeyType type, int windowsKeyCode, int nativeKeyCode, CefSharp.CefEventFlags modifiers, bool isSystemKey)
            {
                // Acts only on key release. Enum.IsDefined guards the cast. F5 reloads ignoring
                // the cache, F12 opens dev tools, and Escape leaves fullscreen. Returning false
                // leaves default key handling in place.
                if (type == CefSharp.KeyType.KeyUp)
                {
                    if (Enum.IsDefined(typeof(Keys), windowsKeyCode))
                    {
                        Keys key = (Keys)windowsKeyCode;
                        switch (key)
                        {
                            case Keys.F5:
                                browser.Reload(true);
                                break;
                            case Keys.F12:
                                browser.ShowDevTools();
                                break;
                            case Keys.Escape:
                                browser.MainFrame.EvaluateScriptAsync("document.webkitExitFullscreen()");
                                break;
                        }

                    }
                }
                return false;
            }

            public bool OnPreKeyEvent(IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.KeyType type, int windowsKeyCode, int nativeKeyCode, CefSharp.CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut)
            {
                // Keys are never handled before the page sees them.
                return false;
            }


        }

    }
}
