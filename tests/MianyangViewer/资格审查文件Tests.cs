using System;
using System.IO;
using System.Text;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.TechBidTool.Sign.RenvaVio;
using MideVan.ZTB.Common;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;
using Xunit;

namespace MideVan.Tests
{
    // 041 opens a qualification file (.JTBZ/.KSTBZ) in 048's ViewTBZForm: the file is "##", the signature
    // XML and the archive; the viewer checks the signature (037), asks whether the archive is encrypted,
    // unpacks it with 7z and compares the package's region with the viewer's (036). The form itself
    // holds an AxHost control and can't open under Mono, so these steps are run here as it runs them.
    public class 资格审查文件Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "MianyangViewer_" + Guid.NewGuid().ToString("N"));

        public 资格审查文件Tests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "src"));
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        /// <summary>Wraps the archive as CACertCommon_MY.CreateSingFile does, signed by a certificate of the given subject.</summary>
        private static void 签名(string archive, string signedFile, string subject)
        {
            AsymmetricCipherKeyPair keys;
            X509Certificate cert = 自签证书.生成(subject, "SHA1WITHRSA", out keys);

            byte[] data = File.ReadAllBytes(archive);
            string fileHash = new SECURETOOLLib.CCertificateClass().GetFileHash(archive, string.Empty);
            CmsSignedDataGenerator cmsGen = new CmsSignedDataGenerator();
            cmsGen.AddSigner(keys.Private, cert, CmsSignedGenerator.DigestSha1);
            cmsGen.AddCertificates(CollectionUtilities.CreateStore(new[] { cert }));
            string sign = Convert.ToBase64String(cmsGen.Generate(new CmsProcessableByteArray(Encoding.UTF8.GetBytes(fileHash)), false).GetEncoded());

            byte[] xml = Encoding.UTF8.GetBytes("<SignSubter><Subter Sign=\"" + fileHash + "\">" + sign + "</Subter></SignSubter>");
            using (FileStream fs = File.Create(signedFile))
            {
                fs.Write(Encoding.UTF8.GetBytes("##"), 0, 2);
                fs.Write(BitConverter.GetBytes(xml.Length), 0, 4);
                fs.Write(xml, 0, xml.Length);
                fs.Write(data, 0, data.Length);
            }
        }

        [Fact]
        public void 已签名的资格审查文件_验签后解包_包内为绵阳的资格审查文件()
        {
            string src = Path.Combine(dir, "src");
            File.WriteAllText(Path.Combine(src, "SysConfig.xml"), "<TechBid><AreaSerialNumber>" + SettingClass.AreaSerialNumber + "</AreaSerialNumber><AgenciesName>示例建筑有限公司</AgenciesName></TechBid>");
            File.WriteAllText(Path.Combine(src, SettingClass.Qualification + ".pdf"), "%PDF-1.4");
            CommonFunction.CompressRAR(Path.Combine(dir, "Rar.exe"), src, dir, "资格审查");
            string fileName = Path.Combine(dir, "资格审查.JTBZ");
            签名(Path.Combine(dir, "资格审查.rar"), fileName, "CN=示例建筑有限公司,OU=123456789@示例CA");

            string signResult = CACertCommon_MY.SignFileVerify(fileName, Path.Combine(dir, "verify") + "\\", true);
            Assert.Contains("机构代码：123456789", signResult);
            Assert.Contains("示例建筑有限公司", signResult);

            Assert.False(CommonFunction.IsFileEncrypted(fileName, "Rar.exe"));
            string outDir = Path.Combine(dir, "out");
            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", dir, outDir, "资格审查.JTBZ"));
            SysConfigInfo sysConfigInfo = new SysConfigInfo();
            new XmlFile().BindXml2Object(Path.Combine(outDir, "SysConfig.xml"), sysConfigInfo);
            Assert.Equal(SettingClass.AreaSerialNumber, sysConfigInfo.AreaSerialNumber);
            Assert.True(File.Exists(Path.Combine(outDir, SettingClass.Qualification + ".pdf")));
        }
    }
}
