using System;
using System.Collections.Generic;
using System.IO;
using CefSharp.WinForms;
using LansaVio;
using Xunit;

namespace MideVan.Tests
{
    public class LansaVioTests
    {
        class HostEvents : IQzEvent
        {
            public readonly List<string> Calls = new List<string>();

            public void init() { Calls.Add("init"); }

            public void afterSignPDF(string filepath) { Calls.Add("sign " + filepath); }

            public void afterDelSignature(string filepath) { Calls.Add("del " + filepath); }
        }

        [Fact]
        public void PageEvents_ReachTheHostProgram()
        {
            HostEvents host = new HostEvents();
            using (ChromiumWebBrowser browser = new ChromiumWebBrowser("http://127.0.0.1:8090/pdf/index.html"))
            {
                JsEvent jsEvent = new JsEvent(browser, host, "", "", "KEY", "200", "260", "4");
                new global::LansaVio.LansaVio().getInstance(browser, host, ".pdf", jsEvent);

                Assert.Equal("", jsEvent.onInit());
                Assert.Equal("", jsEvent.onSignDown("http://127.0.0.1:8090/signed/a.pdf"));
                Assert.Equal("", jsEvent.onDelDown("http://127.0.0.1:8090/workspace/a.pdf"));
            }
            Assert.Equal(new[] { "init", "sign http://127.0.0.1:8090/signed/a.pdf", "del http://127.0.0.1:8090/workspace/a.pdf" }, host.Calls);
        }

        [Fact]
        public void OpenFile_CopiesAFileFromOutsideIntoTheWorkspace()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LansaVioTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string name = "标书-" + Guid.NewGuid().ToString("N") + ".pdf";
            string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "workspace", name);
            try
            {
                File.WriteAllText(Path.Combine(dir, name), "%PDF-1.4");
                using (ChromiumWebBrowser browser = new ChromiumWebBrowser("http://127.0.0.1:8090/pdf/index.html"))
                {
                    global::LansaVio.LansaVio viewer = new global::LansaVio.LansaVio();
                    viewer.getInstance(browser, new HostEvents(), ".pdf");
                    viewer.openFile(Path.Combine(dir, name));
                }
                Assert.Equal("%PDF-1.4", File.ReadAllText(copy));
            }
            finally
            {
                File.Delete(copy);
                Directory.Delete(dir, true);
            }
        }

        private static void 打开文件()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                using (ChromiumWebBrowser browser = new ChromiumWebBrowser("http://127.0.0.1:8090/pdf/index.html"))
                {
                    global::LansaVio.LansaVio viewer = new global::LansaVio.LansaVio();
                    viewer.getInstance(browser, null, ".pdf");
                    viewer.openFile((string)AppDomain.CurrentDomain.GetData("file"));
                }
            }
            catch (Exception ex) { output.WriteLine(ex.GetType().Name + ": " + ex.Message); }
            finally { Console.SetOut(console); }
            AppDomain.CurrentDomain.SetData("output", output.ToString());
        }

        /// <summary>
        /// Runs in a domain whose base folder ends with a separator, as an installed program's does.
        /// </summary>
        [Fact]
        public void OpenFile_OpensAFileAlreadyInTheWorkspaceWhereItIs()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            string name = "标书-" + Guid.NewGuid().ToString("N") + ".pdf";
            string file = Path.Combine(bin, "workspace", name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "%PDF-1.4");
            AppDomain domain = AppDomain.CreateDomain("LansaVio", null, new AppDomainSetup { ApplicationBase = bin });
            try
            {
                domain.SetData("file", file);
                domain.DoCallBack(打开文件);
                Assert.Contains("epTools.openFile('http://127.0.0.1:8090/workspace/" + name + "')", (string)domain.GetData("output"));
                Assert.Equal("%PDF-1.4", File.ReadAllText(file));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        [Fact]
        public void EvalScript_AnswersTheCallbackWhenThePageReturnsNoValue()
        {
            using (ChromiumWebBrowser browser = new ChromiumWebBrowser("http://127.0.0.1:8090/pdf/index.html"))
            {
                global::LansaVio.LansaVio viewer = new global::LansaVio.LansaVio();
                viewer.getInstance(browser, new HostEvents(), ".pdf");
                string answer = null;
                System.Threading.ManualResetEventSlim answered = new System.Threading.ManualResetEventSlim();
                viewer.getSignCount(s => { answer = s; answered.Set(); });
                Assert.True(answered.Wait(5000), "the callback was not called");
                Assert.Equal("", answer);
            }
        }
    }
}
