using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MideVan.服务CA签名工具;
using Xunit;

namespace MideVan.Tests
{
    public class CASignToolUtilityTests
    {
        [Fact]
        public void 山西省CA互认_按颁发者改写厂商与类型ID()
        {
            string str厂商 = "原厂商", strTypeId = "原ID";
            string str验证 = Utility.Get手机CA证书平台厂商验证字符串(Enum证书厂商.山西省CA互认, "CN=x", "CN=Beijing SM2 CA,OU=BJCA,O=BJCA,C=CN", ref str厂商, ref strTypeId);
            Assert.Equal("北京CA", str厂商);
            Assert.Equal("16", strTypeId);
            Assert.Equal("4A9F749D-0CA7-4AC3-9E29-A7FD80C23C1B", str验证);

            str厂商 = "原厂商"; strTypeId = "原ID";
            Utility.Get手机CA证书平台厂商验证字符串(Enum证书厂商.山西省CA互认, "CN=x", "其他颁发者", ref str厂商, ref strTypeId);
            Assert.Equal("原厂商", str厂商);
            Assert.Equal("原ID", strTypeId);
        }
    }

    public class CASignToolCertTests
    {
        [Fact]
        public void 证书主题内容_按项名取值()
        {
            string subject = "CN=张三, OU=91110000MA00000000, O=某某建设有限公司, C=CN";
            Assert.Equal("91110000MA00000000", CACertCommon.Get证书主题内容(subject, "OU"));
            Assert.Equal("某某建设有限公司", CACertCommon.Get证书主题内容(subject, "o"));
            Assert.Equal(string.Empty, CACertCommon.Get证书主题内容(subject, "L"));
        }

        [Fact]
        public void Json转Xml_取子节点_不是Json时为null()
        {
            var doc = CACertCommon.Json2XmlDocument("{\"status\":\"2\",\"value\":\"abc\"}");
            Assert.Equal("2", doc.DocumentElement["status"].InnerText);
            Assert.Null(CACertCommon.Json2XmlDocument("<html/>"));
        }

        [Fact]
        public void 没有CA服务时_选证书失败_扫码签章给出错误()
        {
            CACertCommon ca = new CACertCommon();
            Assert.False(ca.Choose证书(Enum证书类型.无限制, Enum证书用途.签名, false));
            Assert.Equal(Enum证书类型.无, ca.Get已插入锁的证书类型(Enum证书用途.签名));

            string str错误信息;
            new HRScanSignature().Do全国互认扫码签章("a.pdf", "标题", out str错误信息, true);
            Assert.False(string.IsNullOrEmpty(str错误信息));
        }

        // 052's 验签 (the viewers' check): the signer's DN reads "O=…, OU=…, CN=…", so CN is its last item.
        [Fact]
        public void 深圳CA验签_CN在主题末尾时给出签名者()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
            Directory.CreateDirectory(dir);
            try
            {
                Org.BouncyCastle.X509.X509Certificate cert;
                File.WriteAllBytes(dir + "标书.p7s", 自签证书.签名(Encoding.UTF8.GetBytes("标书"), "CN=某投标人,OU=91110000123456789X,O=某公司", out cert));
                string str错误信息;
                string str签名者 = MideVan.CA.深圳.CACertCommon.验签(dir + "标书.p7s", dir + "out/", true, out str错误信息);
                Assert.Equal("", str错误信息);
                Assert.Equal("签名信息：【{0}：91110000123456789X， {1}：某投标人】|", str签名者);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 042's 投标文件签名 on a 业绩 file (not packed): when the viewer declines the signed file, that file is removed
        // and the file given for signing is kept.
        [Fact]
        public void 投标文件签名_业绩文件查看未通过_删除签名后文件_保留待签名文件()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "业绩.rar", "");
            File.WriteAllText(dir + "业绩.p7s", "");
            try
            {
                using (对话框应答 answers = new 对话框应答())
                using (MideVan.标书签名.深圳.Form投标文件签名 form = new MideVan.标书签名.深圳.Form投标文件签名(dir + "业绩.rar", dir + "业绩.STBJ", "业绩", "", false, (f, t, r, o) => false, 0))
                {
                    MideVan.CA.深圳.CACertCommon ca = 投标工程保存打开Tests.字段<MideVan.CA.深圳.CACertCommon>(form, "ca签名");
                    ca.签名证书信息 = new System.Data.DataTable();
                    ca.签名后文件 = dir + "业绩.p7s";
                    投标工程保存打开Tests.点击(form, "btn生成标书_Click");
                }
                Assert.True(File.Exists(dir + "业绩.rar"));
                Assert.False(File.Exists(dir + "业绩.p7s"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
