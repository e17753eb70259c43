using System;
using System.IO;
using System.Text;
using MideVan.Common;
using Xunit;

namespace MideVan.Tests
{
    public class CommonFunctionTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CommonFunctionTests_" + Guid.NewGuid().ToString("N"));

        public CommonFunctionTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "src", "sub"));
            File.WriteAllText(Path.Combine(dir, "src", "a.txt"), "abc");
            File.WriteAllText(Path.Combine(dir, "src", "sub", "b.txt"), "标书");
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        [Fact]
        public void HashesMatchKnownValues()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", CommonFunction.SHA1Encrypt("abc"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CommonFunction.Md5Encrypt("abc", Encoding.UTF8));
            string file = Path.Combine(dir, "src", "a.txt");
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CommonFunction.ComputeMD5(file));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", CommonFunction.ComputeSHA1(file));
            Assert.Equal("中文abc", CommonFunction.Base64Decode(Convert.ToBase64String(Encoding.UTF8.GetBytes("中文abc"))));
        }

        [Fact]
        public void EncryptIsDesAndDecryptReversesIt()
        {
            Assert.Equal("sovsZAAWB2g=", CommonFunction.Encrypt("abc"));
            Assert.Equal("epY+qHPGEUo=", EncryptDecrypt.EncryptString("中文"));
            Assert.Equal("<user>张三</user>", CommonFunction.Decrypt(CommonFunction.Encrypt("<user>张三</user>")));
            Assert.Equal(string.Empty, CommonFunction.Decrypt("not base64!"));
        }

        [Fact]
        public void CheckFileNameRejectsEmptyOrIllegalNames()
        {
            Assert.False(CommonFunction.CheckFileName(Path.Combine(dir, "投标文件.TBJ")));
            Assert.True(CommonFunction.CheckFileName(Path.Combine(dir, ".TBJ")));
            Assert.True(CommonFunction.CheckFileName(Path.Combine(dir, "a|b.TBJ")));
        }

        [Fact]
        public void FolderHelpersCopyAndDelete()
        {
            string copy = Path.Combine(dir, "copy");
            Assert.Equal(string.Empty, CommonFunction.复制文件夹(Path.Combine(dir, "src"), copy));
            Assert.Equal("标书", File.ReadAllText(Path.Combine(copy, "sub", "b.txt")));
            Assert.NotEqual(string.Empty, CommonFunction.复制文件夹(Path.Combine(dir, "missing"), copy));

            CommonFunction.DeleteInDir(copy, 0);
            Assert.True(Directory.Exists(copy));
            Assert.Empty(Directory.GetFileSystemEntries(copy));
            CommonFunction.DeleteInDir(copy, 1);
            Assert.False(Directory.Exists(copy));
        }

        [Fact]
        public void CompressThenUncompressThroughSevenZip()
        {
            string src = Path.Combine(dir, "src");
            File.WriteAllText(Path.Combine(src, "Key.enc"), "key");
            CommonFunction.CompressRAR(Path.Combine(dir, "Rar.exe"), src, dir, "package");
            string rar = Path.Combine(dir, "package.rar");
            Assert.True(File.Exists(rar));
            Assert.True(CommonFunction.IsFileEncrypted(rar, "Rar.exe"));

            string outDir = Path.Combine(dir, "out");
            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", dir, outDir, "package.rar"));
            Assert.Equal("标书", File.ReadAllText(Path.Combine(outDir, "sub", "b.txt")));
            Assert.NotEqual(string.Empty, CommonFunction.unCompressRAR("Rar.exe", dir, outDir, "none.rar"));

            File.Delete(Path.Combine(src, "Key.enc"));
            CommonFunction.CompressRAR("Rar.exe", src, dir, "plain", true);
            Assert.False(CommonFunction.IsFileEncrypted(Path.Combine(dir, "plain.rar"), "Rar.exe"));
            Assert.False(Directory.Exists(src));
        }
    }
}
