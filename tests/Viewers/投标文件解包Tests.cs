using System;
using System.IO;
using MideVan.CA.深圳;
using MideVan.Common;
using Org.BouncyCastle.X509;
using Xunit;

namespace MideVan.Tests
{
    // 059's Form查看投标文件 (and 063's Form查看招标文件) open a bid file in these steps: unpack the outer
    // archive (BidFileInterface.xml and SignedBidFile.p7s), check the signature with 052's CACertCommon,
    // ask whether the signed archive is encrypted, then unpack the signed archive into its documents.
    // The forms need a display, so the steps are run here as the forms run them.
    public class 投标文件解包Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "Viewers_" + Guid.NewGuid().ToString("N"));

        public 投标文件解包Tests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "docs"));
            Directory.CreateDirectory(Path.Combine(dir, "outer"));
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        /// <summary>Makes a bid file: the documents packed and signed (PKCS#7, attached) as SignedBidFile.p7s, packed with the interface file.</summary>
        private string 生成投标文件(bool is签名)
        {
            string docs = Path.Combine(dir, "docs");
            File.WriteAllText(Path.Combine(docs, "SysConfig.xml"), "<TechBid><AreaSerialNumber>17</AreaSerialNumber><BidType>JL</BidType></TechBid>");
            File.WriteAllText(Path.Combine(docs, "接口数据.xml"), "<接口文件><项目信息 项目名称=\"示例工程\"/></接口文件>");
            foreach (string name in new[] { "ZBWJ", "商务标", "投标函" })
            {
                File.WriteAllText(Path.Combine(docs, name + ".pdf"), "%PDF-1.4 " + name);
            }
            CommonFunction.CompressRAR("Rar.exe", docs, dir, "SignedBidFile");

            string outer = Path.Combine(dir, "outer");
            byte[] archive = File.ReadAllBytes(Path.Combine(dir, "SignedBidFile.rar"));
            X509Certificate cert;
            File.WriteAllBytes(Path.Combine(outer, "SignedBidFile.p7s"), is签名 ? 自签证书.签名(archive, "C=CN,O=示例CA,OU=91510700MA6200001X,CN=示例监理有限公司", out cert) : archive);
            File.WriteAllText(Path.Combine(outer, "BidFileInterface.xml"), "<root><projectInfo><signInfos><signInfo subject=\"CN=示例监理有限公司\"/></signInfos></projectInfo></root>");
            CommonFunction.CompressRAR("Rar.exe", outer, dir, "示例");
            File.Move(Path.Combine(dir, "示例.rar"), Path.Combine(dir, "示例.JTBJ"));
            return Path.Combine(dir, "示例.JTBJ");
        }

        [Fact]
        public void 已签名的投标文件_验签后解包_得到各文档()
        {
            string fileName = 生成投标文件(true);
            string str文件解压路径 = Path.Combine(dir, "解压") + "\\";

            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", Path.GetDirectoryName(fileName), str文件解压路径, Path.GetFileName(fileName)));
            Assert.True(File.Exists(str文件解压路径 + "BidFileInterface.xml"));
            string str签名文件路径 = str文件解压路径 + "SignedBidFile.p7s";

            string str验签结果 = CACertCommon.验签(str签名文件路径, str文件解压路径 + "验签\\", true);
            Assert.Equal("签名信息：【机构代码：91510700MA6200001X， 机构名称：示例监理有限公司】|", string.Format(str验签结果, "机构代码", "机构名称"));
            Assert.False(CommonFunction.IsFileEncrypted(str签名文件路径, "Rar.exe"));

            string str文档路径 = str文件解压路径 + "文档\\";
            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", Path.GetDirectoryName(str签名文件路径), str文档路径, Path.GetFileName(str签名文件路径)));
            foreach (string name in new[] { "SysConfig.xml", "接口数据.xml", "ZBWJ.pdf", "商务标.pdf", "投标函.pdf" })
            {
                Assert.True(File.Exists(str文档路径 + name), name);
            }
            Assert.Equal("%PDF-1.4 商务标", File.ReadAllText(str文档路径 + "商务标.pdf"));
        }

        [Fact]
        public void 未签名的投标文件_验签不通过()
        {
            string fileName = 生成投标文件(false);
            string str文件解压路径 = Path.Combine(dir, "解压") + "\\";
            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", Path.GetDirectoryName(fileName), str文件解压路径, Path.GetFileName(fileName)));

            string str错误信息;
            Assert.Equal(string.Empty, CACertCommon.验签(str文件解压路径 + "SignedBidFile.p7s", str文件解压路径 + "验签\\", true, out str错误信息));
            Assert.Equal("CA验签失败！", str错误信息);
        }

        [Fact]
        public void 签名后被改动的投标文件_验签不通过()
        {
            string fileName = 生成投标文件(true);
            string str文件解压路径 = Path.Combine(dir, "解压") + "\\";
            CommonFunction.unCompressRAR("Rar.exe", Path.GetDirectoryName(fileName), str文件解压路径, Path.GetFileName(fileName));
            string p7s = str文件解压路径 + "SignedBidFile.p7s";
            byte[] signedData = File.ReadAllBytes(p7s);
            byte[] archive = File.ReadAllBytes(Path.Combine(dir, "SignedBidFile.rar"));
            int offset = IndexOf(signedData, archive);
            signedData[offset + archive.Length / 2] ^= 0xFF;
            File.WriteAllBytes(p7s, signedData);

            string str错误信息;
            Assert.Equal(string.Empty, CACertCommon.验签(p7s, str文件解压路径 + "验签\\", true, out str错误信息));
            Assert.Equal("CA验签失败！", str错误信息);
        }

        private static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i + part.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j]) j++;
                if (j == part.Length) return i;
            }
            return -1;
        }
    }
}
