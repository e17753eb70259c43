using System;
using System.IO;
using System.Windows.Forms;
using MideVan.Bidding.Utility;
using Xunit;

namespace MideVan.Tests
{
    public class Form进度条Tests
    {
        /// <summary>
        /// Runs in a domain of its own, where Mono's Windows Forms posts the worker's end to this thread (its marshaling
        /// control belongs to the first thread that made a control in the domain).
        /// </summary>
        private static void 下载失败()
        {
            string dir = Path.Combine(Path.GetTempPath(), "progress-" + Guid.NewGuid().ToString("N"));
            bool 超时 = false;
            using (对话框应答 应答 = new 对话框应答())
            using (Form进度条 form = new Form进度条("http://127.0.0.1:1/a.zip", dir, "a.zip"))
            using (Timer timer = new Timer { Interval = 30000 })
            {
                timer.Tick += (s, e) => { 超时 = true; form.Close(); };
                timer.Start();
                form.ShowDialog();
                AppDomain.CurrentDomain.SetData("结果", 超时 ? "the progress dialog stayed open after the download failed" : 应答.消息.Count + " message");
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void 下载失败时提示后关闭()
        {
            AppDomain domain = AppDomain.CreateDomain("Form进度条", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.DoCallBack(下载失败);
                Assert.Equal("1 message", domain.GetData("结果"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
