using System;
using System.IO;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MideVan.PDF;
using Xunit;

namespace MideVan.Tests
{
    public class MergePDFTests
    {
        internal static void WritePdf(string fileName, int pages)
        {
            Document document = new Document();
            PdfWriter.GetInstance(document, new FileStream(fileName, FileMode.Create));
            document.Open();
            for (int i = 0; i < pages; i++)
            {
                if (i > 0)
                {
                    document.NewPage();
                }
                document.Add(new Paragraph("page " + i));
            }
            document.Close();
        }

        [Fact]
        public void 合并评审项目节点的PDF文件并写回页数()
        {
            string dir = Path.Combine(Path.GetTempPath(), "MergePDFTests_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            WritePdf(dir + "商务标_1.pdf", 2);
            WritePdf(dir + "商务标_2.pdf", 3);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml("<TechBid><tag name='商务标'><ZBItem 评审因素='资质' Ord='1' PageCount=''/><ZBItem 评审因素='其他' Ord='2' PageCount=''/><ZBItem 评审因素='缺' Ord='3' PageCount=''/></tag></TechBid>");
            XmlNode tag = xmlDoc.SelectSingleNode("/TechBid/tag");

            Assert.True(new MergePDF(dir).合并PDF文件(dir + "商务标.pdf", tag, "商务标", true, true));

            PdfReader reader = new PdfReader(dir + "商务标.pdf");
            Assert.Equal(5, reader.NumberOfPages);
            reader.Close();
            Assert.Equal("2", tag.ChildNodes[0].Attributes["PageCount"].Value);
            Assert.Equal("3", tag.ChildNodes[1].Attributes["PageCount"].Value);
            Assert.True(new MergePDF().检查PDF文件是否有效(dir + "商务标.pdf"));
            File.WriteAllText(dir + "坏.pdf", "not a pdf");
            Assert.False(new MergePDF().检查PDF文件是否有效(dir + "坏.pdf"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void 设计文本文件按评审因素加书签()
        {
            string dir = Path.Combine(Path.GetTempPath(), "BookmarksTests_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            WritePdf(dir + "设计文本文件.pdf", 3);
            File.WriteAllText(dir + "设计文本文件_Temp.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><TechBid><ZBItem 序号=\"\" 评审因素=\"总平面图\" 评审标准=\"\" Ord=\"1\" PageCount=\"1\" /><ZBItem 序号=\"\" 评审因素=\"立面图\" 评审标准=\"\" Ord=\"3\" PageCount=\"3\" /></TechBid>");

            new Bookmarks().AddBookmarks(dir + "设计文本文件_Temp.xml", dir + "设计文本文件.pdf", dir + "out.pdf");

            PdfReader reader = new PdfReader(dir + "out.pdf");
            var outlines = SimpleBookmark.GetBookmark(reader);
            Assert.Equal(3, reader.NumberOfPages);
            reader.Close();
            Assert.Equal(2, outlines.Count);
            Assert.Equal("总平面图", outlines[0]["Title"]);
            Assert.StartsWith("3 ", (string)outlines[1]["Page"]);
            Directory.Delete(dir, true);
        }
    }
}
