using System;
using System.IO;
using System.Windows.Forms;
using MideVan.Bidding.Utility;
using Xunit;

namespace MideVan.Tests
{
    public class Form进度条Tests
    {
        [Fact]
        public void 下载失败时提示后关闭()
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
                Assert.False(超时, "the progress dialog stayed open after the download failed");
                Assert.Single(应答.消息);
            }
            Directory.Delete(dir, true);
        }
    }
}
