/*
 * Starts a Windows Forms viewer that opens one bid-related document and exits when its window
 * closes. Main first fixes region, industry and specialty in SettingClass. It then looks for a
 * ClickOnce activation query through GetActivationQuery, and if that type cannot load it falls
 * back to an absolute non-file URI in the first argument. A query with DownloadPageUrl= downloads
 * the file to a fresh temp folder, while LocalFile= names a path directly, and in both cases the
 * upper-cased extension picks the viewer form. With no query, the first argument is a file path,
 * an empty string followed by a path, or a bare extension that brings up a file picker.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

using MideVan.ConstSetting2;
using MideVan.Common;
using MideVan.标书查看.忻州;
using MideVan.BidBookView.Local;
using System.Deployment.Application;
using MideVan.Bidding.Utility;

namespace MideVan.标书查看.Main
{
    /// <summary>
    /// Holds only the entry point and its ClickOnce helper; the only shared state is the static
    /// SettingClass values that Main writes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Archiver path handed to the ZBJ, TBJ and MB viewer forms; whether the file exists is
            // not checked here.
            string rarPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";

            #region 设置类型
            // Set before anything else runs; afterwards only 专业 is changed, and only for .ZGY or
            // .ZGS files.
            SettingClass.地区 = Enum地区.山西;
            SettingClass.行业 = Enum行业.建设工程;
            SettingClass.专业 = Enum专业.装饰装修;
            #endregion

            string queryString = string.Empty;
            try
            {
                // GetActivationQuery is kept non-inlined, so a missing ApplicationDeployment type
                // fails when that method is compiled at this call. The TypeLoadException is then
                // raised inside this try, not while Main itself is compiled.
                queryString = GetActivationQuery();
            }
            catch (TypeLoadException)
            {
                //Mono的System.Deployment中没有ApplicationDeployment：ClickOnce链接由第一个参数传入
                Uri activationUri;
                // Only an absolute, non-file URI counts, so a plain local path in args[0] leaves
                // the query empty and drops through to the argument branch below.
                if (args.Length > 0 && Uri.TryCreate(args[0], UriKind.Absolute, out activationUri) && !activationUri.IsFile)
                {
                    queryString = activationUri.Query;
                }
            }

            //优先下载再说
            if (!string.IsNullOrEmpty(queryString))
            {        
                int i = queryString.IndexOf("DownloadPageUrl=");
                string destinationpath = string.Empty;
                string destinationfilename = string.Empty;
                string fileName = string.Empty;

                // The test is i > 0 rather than i >= 0 because the query keeps its leading '?', so
                // the key sits at index 1 or later; otherwise the LocalFile= form is assumed.
                if (i > 0)
                {
                    fileName = queryString.Substring(i + 16);
                    if (fileName.IndexOf("https://") != 0)
                    {
                        fileName = "https://" + fileName;
                    }
                    Http http = new Http();
                    destinationfilename = http.GetFileName(fileName);
                    // A new GUID-named folder under the user temp path keeps each launch's
                    // download apart from files left by earlier runs.
                    string downloadDirectory = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString();
                    bool fileOK = false;
                    try
                    {
                        destinationpath = downloadDirectory + "\\" + Path.GetFileName(destinationfilename);
                        // The progress dialog gets the URL plus the target folder and file name
                        // separately; if its constructor already disposed it, Main ends without
                        // showing a viewer.
                        Form进度条 form = new Form进度条(fileName, Path.GetDirectoryName(destinationpath), Path.GetFileName(destinationpath));
                        if (form.IsDisposed) return;
                        form.ShowDialog();
                        form.Dispose();

                        // Success here only means the dialog closed without throwing; whether a
                        // file actually arrived is checked by File.Exists below.
                        fileOK = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("下载文件失败！");
                        fileOK = false;
                    }

                    if (!fileOK)
                    {
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    
                    // Used when DownloadPageUrl= is absent or sits at index 0; the 10 characters
                    // of "LocalFile=" are skipped and the rest is turned into a path by
                    // GetUrlName.
                    i = queryString.IndexOf("LocalFile=");
                    fileName = queryString.Substring(i + 10);
                    Http http = new Http();
                    destinationfilename = http.GetUrlName(fileName);
                    destinationpath = destinationfilename; 
                
                }
                #region 查看
                // Covers both a download that produced nothing and a local path that does not
                // exist; in either case the app quits without a message.
                if (!File.Exists(destinationpath)) 
                {
                    Application.Exit();
                    return;
                }

                // Runs before viewer selection, so the overridden specialty is already in place
                // when the form is built.
                string extension = Path.GetExtension(destinationpath).ToUpper();
                if (extension == ".ZGY" || extension == ".ZGS")
                {
                    SettingClass.专业 = Enum专业.市政道路;
                }

                // The extension is upper-cased with its dot, so each configured suffix must be
                // stored in the same form to match; a file that matches no branch falls out of
                // Main with no window.
                if (Path.GetExtension(destinationpath).ToUpper() == SettingClass.Entity地区系统设置.ZBJ后缀)
                {
                    Form查看招标文件 f = new Form查看招标文件(destinationpath, rarPath, Enum标书类型.电子);
                    if (f.IsDisposed) return;
                    f.ShowInTaskbar = true;
                    f.ShowDialog();
                    f.Dispose();
                    Application.Exit();
                }
                else if (Path.GetExtension(destinationpath).ToUpper() == SettingClass.Entity地区系统设置.ZBS后缀)
                {
                    ViewBusiBidBook f = new ViewBusiBidBook();
                    // ZBS, TBS and BDS files all go to ViewBusiBidBook; a false result returns
                    // without calling Application.Exit.
                    if (!f.ViewBidBook(destinationpath, false, false)) return;
                    Application.Exit();
                }
                else if (Path.GetExtension(destinationpath).ToUpper() == SettingClass.Entity地区系统设置.TBS后缀)
                {
                    ViewBusiBidBook f = new ViewBusiBidBook();
                    if (!f.ViewBidBook(destinationpath, false, false)) return;             
                    Application.Exit();
                }
                else if (Path.GetExtension(destinationpath).ToUpper() == SettingClass.Entity地区系统设置.BDS后缀)
                {                    
                    ViewBusiBidBook f = new ViewBusiBidBook();
                    if (!f.ViewBidBook(destinationpath, false, false)) return;
                    Application.Exit();
                }
                else if (Path.GetExtension(destinationpath).ToUpper() == SettingClass.Entity地区系统设置.TBJ后缀)
                {                    
                    Form查看投标文件 f = new Form查看投标文件(destinationpath, rarPath);
                    if (f.IsDisposed) return;
                    f.ShowInTaskbar = true;
                    f.ShowDialog();
                    f.Dispose();
                    Application.Exit();
                }
                else if (Path.GetExtension(destinationpath).ToUpper() == ".MB")
                {
                    Form查看招标模版文件 f = new Form查看招标模版文件(destinationpath, rarPath);
                    if (f.IsDisposed) return;
                    f.ShowInTaskbar = true;
                    f.ShowDialog();
                    f.Dispose();
                    Application.Exit();
                }
                #endregion
            }
            else
            {
                // Without a query or arguments there is nothing to open, so the process just ends.
                if (args.Length == 0) return;
                string filePath = args[0];//文件路径
                string fileType = "";//文件类型
                

                #region 规定参数获取方式
                // Three argument shapes are handled. An empty first argument means the path is in
                // args[1], and an existing file yields its extension. Anything else is itself
                // taken as the type, so ".zbj" becomes ".ZBJ".
                if (String.IsNullOrEmpty(filePath))
                {
                    filePath = args[1];
                    fileType = Path.GetExtension(filePath).ToUpper();                
                }
                else if (File.Exists(filePath))
                {
                    fileType = Path.GetExtension(filePath).ToUpper();
                }
                else
                {
                    fileType = filePath.ToUpper(); 
                }
                #endregion

                #region 类型设置
                if (fileType == ".ZGY" || fileType == ".ZGS")
                {
                    SettingClass.专业 = Enum专业.市政道路;
                }
                #endregion

                // Created up front but shown only when args[0] is a bare extension.
                OpenFileDialog openFileDialog_Open = new OpenFileDialog();

                #region 查看
                // Either args[0] is the bare suffix, which asks the user to pick a file, or the
                // resolved path has that suffix and opens directly.
                if (args[0].ToUpper() == SettingClass.Entity地区系统设置.ZBJ后缀 || fileType.Equals(SettingClass.Entity地区系统设置.ZBJ后缀))
                {
                    // When args[0], upper-cased, equals the configured ZBJ suffix, the picker
                    // filtered to that suffix runs, and cancelling it ends the program.
                    if (args[0].ToUpper() == SettingClass.Entity地区系统设置.ZBJ后缀)
                    {
                        openFileDialog_Open.Filter = "电子标书(*" + SettingClass.Entity地区系统设置.ZBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.ZBJ后缀;
                        if (openFileDialog_Open.ShowDialog() != DialogResult.OK) return;
                        filePath = openFileDialog_Open.FileName;
                    }

                    Form查看招标文件 f = new Form查看招标文件(filePath, rarPath, Enum标书类型.电子);
                    if (f.IsDisposed) return;
                    f.ShowInTaskbar = true;
                    f.ShowDialog();
                    f.Dispose();
                    Application.Exit();
                }
                else if (args[0].ToUpper() == SettingClass.Entity地区系统设置.TBJ后缀 || fileType.Equals(SettingClass.Entity地区系统设置.TBJ后缀))
                {
                    if (args[0].ToUpper() == SettingClass.Entity地区系统设置.TBJ后缀)
                    {
                        openFileDialog_Open.Filter = "电子标书(*" + SettingClass.Entity地区系统设置.TBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBJ后缀;
                        if (openFileDialog_Open.ShowDialog() != DialogResult.OK) return;
                        filePath = openFileDialog_Open.FileName;
                    }
                    Form查看投标文件 f = new Form查看投标文件(filePath, rarPath);
                    if (f.IsDisposed) return;
                    f.ShowInTaskbar = true;
                    f.ShowDialog();
                    f.Dispose();
                    Application.Exit();
                }
                else if (args[0].ToUpper() == ".MB" || fileType.Equals(".MB"))
                {
                    if (args[0].ToUpper() == ".MB")
                    {
                        openFileDialog_Open.Filter = "模版文件(*.mb)|*.mb";
                        if (openFileDialog_Open.ShowDialog() != DialogResult.OK) return;
                        filePath = openFileDialog_Open.FileName;
                    }
                    Form查看招标模版文件 f = new Form查看招标模版文件(filePath, rarPath);
                    if (f.IsDisposed) return;
                    f.ShowInTaskbar = true;
                    f.ShowDialog();
                    f.Dispose();
                    Application.Exit();
                }
                #endregion
            }
        }

        /// <summary>
        /// ClickOnce启动链接中的参数（如：?LocalFile=...）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string GetActivationQuery()
        {
            // IsNetworkDeployed is tested first because CurrentDeployment is only valid for a
            // ClickOnce-deployed app. ActivationUri can be null, for example when the app was not
            // started through a URL, and then the query is empty.
            if (ApplicationDeployment.IsNetworkDeployed && ApplicationDeployment.CurrentDeployment.ActivationUri != null)
            {
                // The query includes its leading '?', which the i > 0 test in Main relies on.
                return ApplicationDeployment.CurrentDeployment.ActivationUri.Query;
            }
            return string.Empty;
        }
    }
}
