/*
 * Downloads a remote file into a local folder through MideVan.Common.Http.FileDownloader and waits
 * for the result before returning. DownloadFile starts the download, blocks on an AutoResetEvent
 * until DownloadCompleted or DownloadFailed sets it, and then reads downloadErrMsg to tell success
 * from failure. CheckFileExists instead compares a file already in CurrentUser.LocalBidFilePath
 * with the remote length. The path and message fields belong to the instance and are shared by
 * these methods, so two calls in progress at once on one instance would overwrite each other's
 * values.
 */
namespace MideVan.Bidding.Utility
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class HttpDownloadFile
    {
        /// <summary>
        /// A new event is created for each download. Both completion handlers set it, which
        /// releases the wait in DownloadFile.
        /// </summary>
        private AutoResetEvent autoResetEvent;
        private string userTempPathFullName;
        private string downloadedFileFullName;
        private string downloadErrMsg;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HttpDownloadFile()
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CheckFileExists(string strFileUrl, out bool isExists)
        {
            // Set before the try block, so any exception leaves isExists false.
            isExists = false;
            try
            {
                long sourceFileLength = MideVan.Common.Http.FileDownloader.FileLength(strFileUrl);
                this.InitTempPath();
                // The last path segment of the URL becomes the local file name.
                this.downloadedFileFullName = Path.Combine(this.userTempPathFullName, Path.GetFileName(strFileUrl));
                // True only when the local file exists, the remote length is known and non-zero,
                // and the two lengths are equal. For example, a remote length of 1024 and a local
                // file of 1024 bytes give true, while a remote length of 0 gives false even if a
                // 0-byte local file exists.
                isExists = (File.Exists(this.downloadedFileFullName) && ((sourceFileLength >= 0L) && (new FileInfo(this.downloadedFileFullName).Length == sourceFileLength))) && (sourceFileLength != 0L);
                return this.downloadedFileFullName;
            }
            catch (Exception exception)
            {
                // Any failure, including a remote length lookup that throws or a null
                // LocalBidFilePath that makes CreateDirectory throw, yields an empty path with
                // isExists false.
                return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadCompleted(object sender, EventArgs e)
        {
            // Leaves downloadErrMsg as it is. Because DownloadFile empties it before starting, an
            // empty message after the wait means success.
            this.autoResetEvent.Set();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadFailed(object sender, MideVan.Common.Http.DownloadFailedEventArgs e)
        {
            // The message is written before Set, so the waiting thread reads it once WaitOne
            // returns.
            this.downloadErrMsg = e.ErrorMessage;
            this.autoResetEvent.Set();
        }

        /// <summary>
        /// A call with exactly four arguments binds to this overload rather than the one below,
        /// because C# prefers the candidate that needs no default arguments. This overload returns
        /// true with targetFile empty and downloads nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DownloadFile(string sourceFileURL, string tempFilePath, string destinationFileName, out string targetFile)
        {
            targetFile = string.Empty;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DownloadFile(string sourceFileURL, string tempFilePath, string destinationFileName, out string targetFile, long iCheckByte = -1L)
        {
            targetFile = string.Empty;
            // A null or empty URL is the only case in which this method returns false.
            if (string.IsNullOrEmpty(sourceFileURL))
            {
                MessageBox.Show("源文件路径为空,无法进行下载!");
                return false;
            }
            // Clears any message left from an earlier call, so that message is not read as a
            // failure of this download.
            this.downloadErrMsg = string.Empty;
            try
            {
                // Only an exact empty string selects the default folder. A null path reaches
                // CreateDirectory(null) below, which throws, and the catch then returns true with
                // targetFile empty.
                if (tempFilePath == string.Empty)
                {
                    tempFilePath = Path.Combine(MideVan.Common.Main.Current.ApplicationTempPath, @"BidTemp\");
                    if (!Directory.Exists(tempFilePath))
                    {
                        Directory.CreateDirectory(tempFilePath);
                    }
                }
                // Falls back to the URL's file name when the name is empty, is null
                // (GetDirectoryName(null) is null, so the equality holds), or ends in a separator
                // such as "sub\", for which GetFileName returns empty.
                if (((destinationFileName == string.Empty) || (destinationFileName == Path.GetDirectoryName(destinationFileName))) || (Path.GetFileName(destinationFileName) == string.Empty))
                {
                    destinationFileName = Path.GetFileName(sourceFileURL);
                }
                this.userTempPathFullName = tempFilePath;
                if (!Directory.Exists(this.userTempPathFullName))
                {
                    Directory.CreateDirectory(this.userTempPathFullName);
                }
                string path = Path.Combine(this.userTempPathFullName, destinationFileName);
                // An existing file is reused only while iCheckByte keeps its default of -1. Any
                // other value forces a fresh download over the existing file.
                if (!(File.Exists(path) && (iCheckByte == -1L)))
                {
                    this.autoResetEvent = new AutoResetEvent(false);
                    // Accepts a server certificate only when it has no SSL policy errors, as
                    // RemoteCertificateValidate below checks.
                    MideVan.Common.Http.FileDownloader.RegisterRemoteCertificateValidationCallback(new MideVan.Common.Http.RemoteCertificateValidationHandler(HttpDownloadFile.RemoteCertificateValidate));
                    MideVan.Common.Http.FileDownloader downloader = new MideVan.Common.Http.FileDownloader(sourceFileURL, path, new MideVan.Common.Http.TimeoutInfo(MideVan.Common.Main.Current.Timeout, 0x2710, 0x2710)) {
                        CheckExceptionOfFileLength = iCheckByte
                    };
                    downloader.OnDownloadCompleted += new EventHandler(this.DownloadCompleted);
                    downloader.OnDownloadFailed += new MideVan.Common.Http.DownloadFailedEventHandler(this.DownloadFailed);
                    downloader.BeginDownload();
                    // Blocks the calling thread, with no timeout on the wait itself, until one of
                    // the two handlers sets the event.
                    this.autoResetEvent.WaitOne();
                    string downloadErrMsg = this.downloadErrMsg;
                    if (!string.IsNullOrEmpty(downloadErrMsg))
                    {
                        // Deletes a partial file so a later call does not find it and reuse it.
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        destinationFileName = string.Empty;
                        this.downloadedFileFullName = string.Empty;
                        // The throw is caught just below. It is rethrown only when its message
                        // contains the specific text checked there; every other failure is
                        // swallowed.
                        throw new Exception(downloadErrMsg);
                    }
                    this.downloadedFileFullName = path;
                }
                // Reached both after a fresh download and when an existing file is reused, so both
                // cases give the caller a non-empty targetFile.
                targetFile = path;
            }
            catch (Exception exception1)
            {
                destinationFileName = string.Empty;
                this.downloadedFileFullName = string.Empty;
                // Because only this message is rethrown, the method returns true after most
                // failures, and callers have to check whether targetFile is empty to know that the
                // download succeeded.
                if (exception1.Message.Contains("文件不存在，文件筛选名"))
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTempPath()
        {
            // The LocalBidFilePath setter already creates this folder. The check repeats here, so
            // a folder removed after the setter ran is created again.
            this.userTempPathFullName = CurrentUser.LocalBidFilePath;
            if (!Directory.Exists(this.userTempPathFullName))
            {
                Directory.CreateDirectory(this.userTempPathFullName);
            }
        }

        /// <summary>
        /// Returns true only when SslPolicyErrors is None, so a name mismatch, an unavailable
        /// certificate or a chain error rejects the connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error) => 
            error == System.Net.Security.SslPolicyErrors.None;
    }
}
