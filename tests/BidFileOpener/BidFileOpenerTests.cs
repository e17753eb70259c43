using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using MideVan.QBWS.BSCK;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// A tool folder like the one the 招标采购助手 keeps: the shipped Tool.xml and a stand-in viewer that
    /// records its arguments (查看工具替身); CacheFilePath points at it while the tests run.
    /// </summary>
    public class BidFileOpenerFolder : IDisposable
    {
        const string RegPath = @"Software\北京筑龙信息技术有限责任公司\筑龙招标采购助手";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "bsck-" + Guid.NewGuid().ToString("N"));
        public string ViewerLog { get { return Path.Combine(Dir, "viewer.log"); } }
        readonly object oldValue;

        public BidFileOpenerFolder()
        {
            Directory.CreateDirectory(Dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tool.xml"), Path.Combine(Dir, "Tool.xml"));
            查看工具替身.生成(Path.Combine(Dir, "MideVan.BidBookView.exe"), ViewerLog);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegPath))
            {
                oldValue = key.GetValue("CacheFilePath");
                key.SetValue("CacheFilePath", EncryptDecrypt.Enc(Dir));
            }
        }

        /// <summary>A bid file: a 7z archive (password as the product's) holding BidFileInterface.xml.</summary>
        public string MakeBidFile(string name, string interfaceXml)
        {
            string src = Path.Combine(Dir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(src);
            File.WriteAllText(Path.Combine(src, "BidFileInterface.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + interfaceXml, Encoding.UTF8);
            string file = Path.Combine(Dir, name);
            Process p = Process.Start(new ProcessStartInfo("7z", "a -t7z -pARCHIVE_PASSWORD \"" + file + "\" BidFileInterface.xml") { WorkingDirectory = src, UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return file;
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegPath))
            {
                if (oldValue == null) key.DeleteValue("CacheFilePath", false);
                else key.SetValue("CacheFilePath", oldValue);
            }
            Directory.Delete(Dir, true);
        }
    }

    public class BidFileOpenerTests : IClassFixture<BidFileOpenerFolder>
    {
        readonly BidFileOpenerFolder folder;

        public BidFileOpenerTests(BidFileOpenerFolder folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// JudgeBDFile finds 7z.dll at ApplicationBase + "7z.dll", as a program's own domain has it with a
        /// trailing separator; the test runner's domain has none, so the opener runs in a domain that has.
        /// </summary>
        static object InProgramDomain(CrossAppDomainDelegate job, string file)
        {
            AppDomain domain = AppDomain.CreateDomain("BidFileOpener", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar });
            try
            {
                domain.SetData("file", file);
                domain.DoCallBack(job);
                return domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void StartExeByArea()
        {
            AppDomain.CurrentDomain.SetData("result", BDFileList.StartExeByArea((string)AppDomain.CurrentDomain.GetData("file")));
        }

        static void GetArea()
        {
            XmlResult result = JudgeBDFile.GetArea((string)AppDomain.CurrentDomain.GetData("file"));
            AppDomain.CurrentDomain.SetData("result", new[] { result.Area, result.City });
        }

        [Fact]
        public void StartExeByArea_StartsTheRegionsViewerWithTheFile()
        {
            string file = folder.MakeBidFile("a.JTBJ", "<root><地区>RenvaVio</地区></root>");

            Assert.Equal(0, InProgramDomain(StartExeByArea, file));

            for (int i = 0; i < 50 && !(File.Exists(folder.ViewerLog) && File.ReadAllText(folder.ViewerLog).EndsWith("\n")); i++) Thread.Sleep(100);
            Assert.Contains(file, File.ReadAllText(folder.ViewerLog));
        }

        [Fact]
        public void GetArea_ReadsTheRegionCodeAsItsName()
        {
            string file = folder.MakeBidFile("b.ZBJ", "<root><地区>ShanXi</地区></root>");

            Assert.Equal(new[] { "山西", "" }, InProgramDomain(GetArea, file));
        }

        [Fact]
        public void GetArea_DisguisedArchiveGivesProvinceAndParentCity()
        {
            string file = folder.MakeBidFile("c.TBJ", "<MideVan><地区>四川</地区><城市>米易</城市></MideVan>");
            byte[] bytes = File.ReadAllBytes(file);
            bytes[0] = (byte)'s'; bytes[1] = (byte)'t';   // the product hides the 7z signature as "st"
            File.WriteAllBytes(file, bytes);

            Assert.Equal(new[] { "四川", "攀枝花" }, InProgramDomain(GetArea, file));
        }

        [Fact]
        public void GetArea_FileThatIsNoArchiveHasNoRegion()
        {
            string file = Path.Combine(folder.Dir, "d.ZBJ");
            File.WriteAllText(file, "not a bid file");

            Assert.Equal(new[] { "", "" }, InProgramDomain(GetArea, file));
        }

        [Fact]
        public void GetExePath_OnlyRegionsWithABidBookViewGetAViewer()
        {
            Assert.Equal(Path.Combine(folder.Dir, "MideVan.BidBookView.exe"), BDFileList.GetExePath("绵阳"));
            Assert.Equal("", BDFileList.GetExePath("山西"));   // listed with another program: open it there
            Assert.Equal("", BDFileList.GetExePath("湖北"));   // not listed
        }

        [Fact]
        public void SetRegKey_PointsTheTypeAtThisProgramAndClearsTheUsersChoice()
        {
            const string FileExts = @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts";
            try
            {
                // Windows keeps the user's open-with choice under the suffix with its dot.
                Registry.CurrentUser.CreateSubKey(FileExts + @"\.zztestbj\UserChoice").Close();

                RegBDFile.SetRegKey(new[] { "ZZTESTBJ" });

                using (RegistryKey fileExts = Registry.CurrentUser.OpenSubKey(FileExts))
                    Assert.Null(fileExts.OpenSubKey(".zztestbj"));

                using (RegistryKey ext = Registry.ClassesRoot.OpenSubKey(".ZZTESTBJ"))
                    Assert.Equal("MideVan.ZZTESTBJ", ext.GetValue(""));
                using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@"MideVan.ZZTESTBJ\shell\open\command"))
                    Assert.EndsWith(".exe\" \"%1\"", (string)command.GetValue(""));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(".ZZTESTBJ", false);
                Registry.ClassesRoot.DeleteSubKeyTree("MideVan.ZZTESTBJ", false);
                Registry.CurrentUser.DeleteSubKeyTree(FileExts + @"\.zztestbj", false);
            }
        }
    }
}
