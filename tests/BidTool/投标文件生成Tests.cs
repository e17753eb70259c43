using System;
using System.IO;
using System.Xml;
using iTextSharp.text.pdf;
using MideVan.Common;
using MideVan.PDF;
using MideVan.ZTB.Common;
using Xunit;

namespace MideVan.Tests
{
    public class 投标文件生成Tests
    {
        /// <summary>
        /// 按 SJ TBMainForm.Interface生成技术标文件（非市政设计模板）的步骤：合并接口数据中商务标节点的 PDF，
        /// 只把四个固定的配置文件放进标书文件夹，压缩后检查大小；解开后商务标和配置都在，其他工作文件不在
        /// </summary>
        [Fact]
        public void 生成的技术标文件含合并后的商务标和固定的配置文件()
        {
            char sep = Path.DirectorySeparatorChar;
            string root = Path.Combine(Path.GetTempPath(), "TBJTests_" + Guid.NewGuid().ToString("N")) + sep;
            string userTempPathFullName = root + "work" + sep;
            Directory.CreateDirectory(userTempPathFullName);
            string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";
            try
            {
                File.WriteAllText(userTempPathFullName + "接口数据.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><接口文件><项目信息 项目编号=\"P001\"/><评审项目><tag name=\"商务标\"><ZBItem 评审因素=\"资信\" Ord=\"1\" PageCount=\"\"/></tag><tag name=\"技术标\"><ZBItem 评审因素=\"方案\" Ord=\"1\" PageCount=\"\"/></tag></评审项目></接口文件>");
                MergePDFTests.WritePdf(userTempPathFullName + "商务标_1.pdf", 2);
                MergePDFTests.WritePdf(userTempPathFullName + "ZBWJ.pdf", 1);
                File.WriteAllText(userTempPathFullName + "SysConfig.xml", "<TechBid><BidType>SJ</BidType></TechBid>");
                File.WriteAllText(userTempPathFullName + "BidFileInterface.xml", "<BidFileInterface/>");
                File.WriteAllText(userTempPathFullName + "SJRYHZ.xml", "<RYHZ/>");

                string tempPath = root + Guid.NewGuid().ToString() + sep;
                string tempFloderPath = tempPath + "投标一" + sep;
                string rarName = Guid.NewGuid().ToString();
                Directory.CreateDirectory(tempFloderPath);
                MergePDF mp = new MergePDF(userTempPathFullName);
                XmlDocument xdDoc = new XmlDocument();
                xdDoc.Load(userTempPathFullName + "接口数据.xml");
                foreach (XmlNode xn in xdDoc.SelectNodes("/接口文件/评审项目/tag[@name='商务标']"))
                {
                    Assert.True(mp.合并PDF文件(tempFloderPath + xn.Attributes["name"].Value + ".pdf", xn, xn.Attributes["name"].Value, true, true));
                }
                xdDoc.Save(userTempPathFullName + "接口数据.xml");
                foreach (string filepath in Directory.GetFiles(userTempPathFullName))
                {
                    string name = Path.GetFileName(filepath);
                    if (name.Equals("SysConfig.xml") || name.Equals("接口数据.xml") || name.Equals("BidFileInterface.xml") || name.Equals("ZBWJ.pdf"))
                    {
                        File.Copy(filepath, tempFloderPath + name, true);
                    }
                }
                CommonFunction.CompressRAR(rarRunPath, tempFloderPath, tempPath, rarName);
                Assert.True(TechBidCommon.CheckBidFileSize(tempPath + rarName + ".rar", 1));

                string opened = root + "opened" + sep;
                Assert.Equal(string.Empty, CommonFunction.unCompressRAR(rarRunPath, tempPath.TrimEnd(sep), opened, rarName + ".rar"));
                PdfReader reader = new PdfReader(opened + "商务标.pdf");
                Assert.Equal(2, reader.NumberOfPages);
                reader.Close();
                Assert.False(File.Exists(opened + "技术标.pdf"));
                Assert.False(File.Exists(opened + "SJRYHZ.xml"));
                Assert.True(File.Exists(opened + "ZBWJ.pdf") && File.Exists(opened + "BidFileInterface.xml"));
                XmlDocument packed = new XmlDocument();
                packed.Load(opened + "接口数据.xml");
                Assert.Equal("2", packed.SelectSingleNode("//tag[@name='商务标']/ZBItem").Attributes["PageCount"].Value);
            }
            finally
            {
                CommonFunction.TryDeleteFolder(root);
            }
        }
    }
}
