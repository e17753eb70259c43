/*
 * Downloads one URL to a local file on a BackgroundWorker while a small fixed dialog shows the
 * percentage done. The constructor stores the URL, folder and file name, builds the full target
 * path, and wires the worker's three events. The form's Load event starts the worker. DoWork
 * streams the response into the file and reports progress, ProgressChanged moves the bar, and
 * CompleteWork closes the dialog. DialogResult becomes OK only when the worker ends without an
 * exception and without cancellation, so callers can take OK to mean that the file was written.
 */
namespace MideVan.Bidding.Utility
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Form进度条 : Form
    {
        private IContainer components;
        public ProgressBar progressBar1;
        private BackgroundWorker bkWorker;
        /// <summary>
        /// The full path of the target file, built by InitTempPath from the folder and the file
        /// name, and used by ProcessProgress as the place to write.
        /// </summary>
        private string userTempPathFullName;
        private string str要下载文件的Url;
        private string str本地临时目录;
        private string str下载到本地的文件命名;

        /// <summary>
        /// InitTempPath runs only after the three fields are stored, because it reads them. Load is
        /// subscribed inside InitializeComponent before bkWorker exists, which works because Load
        /// fires only when the form is first shown, after this constructor has finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form进度条(string str要下载文件的Url, string str本地临时目录, string str下载到本地的文件命名)
        {
            this.InitializeComponent();
            this.str要下载文件的Url = str要下载文件的Url;
            this.str本地临时目录 = str本地临时目录;
            this.str下载到本地的文件命名 = str下载到本地的文件命名;
            this.InitTempPath();
            this.bkWorker = new BackgroundWorker();
            this.bkWorker.WorkerReportsProgress = true;
            this.bkWorker.WorkerSupportsCancellation = true;
            this.bkWorker.DoWork += new DoWorkEventHandler(this.DoWork);
            this.bkWorker.ProgressChanged += new ProgressChangedEventHandler(this.ProgessChanged);
            this.bkWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CompleteWork);
        }

        /// <summary>
        /// On error or cancellation the dialog shows a message and closes without OK; only a clean
        /// finish sets OK and closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CompleteWork(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker captures any exception thrown in DoWork, such as a WebException or
            // IOException from ProcessProgress, and hands it over here in e.Error.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                this.Close();
            }
            else if (e.Cancelled)
            {
                MessageBox.Show(this, "下载文件已被用户取消。");
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form进度条_Load(object sender, EventArgs e)
        {
            // Starting from Load means the download begins when the form is first shown, and it
            // runs off the UI thread.
            this.bkWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The dialog has no control box or buttons, so in normal use it closes only through
        /// CompleteWork.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            base.SuspendLayout();
            this.progressBar1.Location = new Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0x10d, 0x17);
            this.progressBar1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x123, 0x33);
            base.ControlBox = false;
            base.Controls.Add(this.progressBar1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form进度条";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "文件下载中...";
            base.Load += new EventHandler(this.Form进度条_Load);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTempPath()
        {
            // Only an exact empty string selects the default folder. A null folder falls through,
            // and Path.Combine then throws ArgumentNullException inside the constructor.
            if (this.str本地临时目录 == string.Empty)
            {
                this.str本地临时目录 = Path.Combine(MideVan.Common.Main.Current.ApplicationTempPath, @"BidTemp\");
                if (!Directory.Exists(this.str本地临时目录))
                {
                    Directory.CreateDirectory(this.str本地临时目录);
                }
            }
            // For example, the folder "C:\T\" and the name "a.zip" give "C:\T\a.zip". If the name
            // is a rooted path, Path.Combine returns the name alone.
            this.userTempPathFullName = Path.Combine(this.str本地临时目录, this.str下载到本地的文件命名);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ProcessProgress(object sender, DoWorkEventArgs e)
        {
            // Makes sure the target file's folder exists, including a folder passed in by the
            // caller. It does nothing when the folder is already there.
            Directory.CreateDirectory(Path.GetDirectoryName(this.userTempPathFullName));
            //下载文件，按已下载的字节数报告进度
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.str要下载文件的Url);
            // FileMode.Create overwrites any existing file of the same name.
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream fileStream = new FileStream(this.userTempPathFullName, FileMode.Create, FileAccess.Write))
            {
                // ContentLength is -1 when the server sends no length. In that case no progress is
                // reported and the bar stays where it is until the dialog closes.
                long totalLength = response.ContentLength;
                long readLength = 0L;
                byte[] buffer = new byte[0x2000];
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fileStream.Write(buffer, 0, count);
                    readLength += count;
                    if (totalLength > 0L)
                    {
                        // Multiplying by 100 before dividing keeps the percentage from truncating
                        // to 0. For example, 24,576 bytes read out of 40,000 gives 2,457,600 /
                        // 40,000, which is 61.
                        this.bkWorker.ReportProgress((int)(readLength * 100L / totalLength));
                    }
                }
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProgessChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this event on the thread that started it, so here the bar is
            // updated on the UI thread.
            this.progressBar1.Value = e.ProgressPercentage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DoWork(object sender, DoWorkEventArgs e)
        {
            // Exceptions from ProcessProgress are not caught here, so they end the worker and
            // reach CompleteWork as e.Error.
            this.ProcessProgress(sender, e);
        }
    }
}
