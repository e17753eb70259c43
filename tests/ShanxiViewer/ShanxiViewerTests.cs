using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 029's Main (山西 bid viewer) run on an STA thread; every window it opens is noted (with the trade chosen at that
    /// moment) and closed at once, so that Main goes on to its end.
    /// </summary>
    public class ShanxiViewerRun
    {
        public readonly List<string> Windows = new List<string>();
        public readonly List<Enum专业> Trades = new List<Enum专业>();

        public static ShanxiViewerRun Start(params string[] args)
        {
            ShanxiViewerRun run = new ShanxiViewerRun();
            MethodInfo main = Assembly.Load("MideVan.标书查看.Main").GetType("MideVan.标书查看.Main.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                EventHandler idle = (s, e) => run.CloseWindows();
                Application.Idle += idle;
                try { main.Invoke(null, new object[] { args }); }
                catch (TargetInvocationException ex) { error = ex.InnerException; }
                finally { Application.Idle -= idle; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "Main did not return");
            if (error != null) throw new Exception("Main failed", error);
            return run;
        }

        void CloseWindows()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Visible) continue;
                // Mono's message box draws its text itself and keeps it in a private field.
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Windows.Add(form.GetType().Name + ":" + form.Text + ":" + (message == null ? string.Join("|", Texts(form)) : (string)message.GetValue(form)));
                Trades.Add(SettingClass.专业);
                form.Close();
            }
        }

        static IEnumerable<string> Texts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (string text in Texts(child)) yield return text;
            }
        }
    }

    static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }
    }

    public class ShanxiViewerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "shanxi-" + Guid.NewGuid().ToString("N"));

        public ShanxiViewerTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>A file that is no archive: the viewer that gets it says it cannot unpack it.</summary>
        string Junk(string name)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, "not an archive");
            return file;
        }

        [Fact]
        public void 无参数_不打开窗口()
        {
            Assert.Empty(ShanxiViewerRun.Start().Windows);
            Assert.Equal(Enum地区.山西, SettingClass.地区);
            Assert.Equal(Enum专业.装饰装修, SettingClass.专业);
        }

        [Theory]
        [InlineData("工程.ZBJ", Enum专业.装饰装修)]
        [InlineData("工程.tbj", Enum专业.装饰装修)]
        [InlineData("工程.MB", Enum专业.装饰装修)]
        [InlineData("预审.ZGY", Enum专业.市政道路)]
        [InlineData("预审.zgs", Enum专业.市政道路)]
        public void 文件参数_按后缀交给查看窗体(string name, Enum专业 trade)
        {
            ShanxiViewerRun run = ShanxiViewerRun.Start(Junk(name));
            Assert.Single(run.Windows);
            Assert.Contains("解压文件" + name + "失败", run.Windows[0]);
            Assert.Equal(trade, run.Trades[0]);
        }

        [Fact]
        public void 文件参数_无查看窗体的后缀_不打开窗口()
        {
            Assert.Empty(ShanxiViewerRun.Start(Junk("工程.TXT")).Windows);
        }

        [Theory]
        [InlineData(".ZBJ", "电子标书(*.ZBJ)", Enum专业.装饰装修)]
        [InlineData(".mb", "模版文件(*.mb)", Enum专业.装饰装修)]
        [InlineData(".ZGS", "电子标书(*.ZGS)", Enum专业.市政道路)]
        public void 只有后缀_弹出打开文件对话框(string extension, string filter, Enum专业 trade)
        {
            ShanxiViewerRun run = ShanxiViewerRun.Start(extension);
            Assert.Single(run.Windows);
            Assert.Contains(filter, run.Windows[0]);
            Assert.Equal(trade, run.Trades[0]);
        }

        [Fact]
        public void 不存在的文件_不打开窗口()
        {
            Assert.Empty(ShanxiViewerRun.Start(Path.Combine(dir, "无此文件.ZBJ")).Windows);
        }

        [Fact]
        public void 链接LocalFile_打开本地文件()
        {
            string file = Junk("链接 工程.TBJ");
            ShanxiViewerRun run = ShanxiViewerRun.Start("http://127.0.0.1/MideVan.application?LocalFile=" + Uri.EscapeDataString(file));
            Assert.Single(run.Windows);
            Assert.Contains("解压文件链接 工程.TBJ失败", run.Windows[0]);
        }
    }
}
