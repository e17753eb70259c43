using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MideVan.iTextTemplate;
using Xunit;

namespace MideVan.Tests
{
    public class iTextTemplateTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "iTextTemplateTests-" + Guid.NewGuid().ToString("N"));

        // 字体="无此字体"：字体文件不存在，用内置宋体(UniGB-UCS2-H)，页面内容中的文字即UTF-16BE
        const string 页面设置 = "<页面设置 纸张=\"A5\" 字体=\"无此字体\" 字体大小=\"10\" />";

        const string 报价模板 = "<模板>" + 页面设置 + "<正文>"
            + "<段落 名称=\"标题\" 对齐方式=\"居中\">项目：{项目名称}</段落>"
            + "<表格 名称=\"明细\" 列数=\"3\" 标题行数=\"1\" 列宽=\"1,2,3\">"
            + "<单元格>序号</单元格><单元格 名称=\"动态\">占位</单元格><单元格 名称=\"备注\">备注</单元格>"
            + "<数据行><单元格 字段=\"序号\" /><单元格 名称=\"动态值\" /><单元格>-</单元格></数据行>"
            + "<单元格 跨列=\"3\">合计：{合计}</单元格>"
            + "</表格></正文></模板>";

        public iTextTemplateTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        static XmlDocument Xml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        static DataTable[] 报价数据()
        {
            DataTable 项目 = new DataTable("项目");
            项目.Columns.Add("项目名称");
            项目.Columns.Add("合计");
            项目.Rows.Add("道路工程", "300.00");
            DataTable 明细 = new DataTable("明细");
            明细.Columns.Add("序号");
            明细.Columns.Add("单价");
            明细.Columns.Add("数量");
            明细.Rows.Add("1", "10.5", "2");
            明细.Rows.Add("2", "7", "100000");
            return new[] { 项目, 明细 };
        }

        /// <summary>写PDF，记下写出的段落文字和单元格内容</summary>
        static void CreatePdf(DocumentCreater creater, List<string> texts)
        {
            creater.SetParagraphTextHandler += (ref string text, ref Paragraph para, XmlNode node) => texts.Add(text);
            creater.EventSetCellTextHandler += (ref string text, ref PdfPCell cell, XmlNodeList nodes) => texts.Add(text);
            creater.CreatePdf();
        }

        static bool 含文字(byte[] content, string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int i = 0; i + bytes.Length <= content.Length; i++)
            {
                if (content.Skip(i).Take(bytes.Length).SequenceEqual(bytes)) return true;
            }
            return false;
        }

        static int 文字次数(byte[] content, string text)
        {
            string hex = BitConverter.ToString(content);
            string find = BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(text));
            int count = 0;
            for (int i = hex.IndexOf(find); i >= 0; i = hex.IndexOf(find, i + 1)) count++;
            return count;
        }

        [Fact]
        public void 模板填充_字段取首行值_数据行逐行填入单元格()
        {
            string pdf = Path.Combine(dir, "报价.pdf");
            List<string> texts = new List<string>();
            CreatePdf(new DocumentCreater(Xml(报价模板), pdf, 报价数据()), texts);

            Assert.Equal(new[] { "项目：道路工程", "序号", "占位", "备注", "1", "", "-", "2", "", "-", "合计：300.00" }, texts);
            PdfReader reader = new PdfReader(pdf);
            Assert.Equal(1, reader.NumberOfPages);
            Assert.Equal(PageSize.A5.Width, reader.GetPageSize(1).Width);
            Assert.True(含文字(reader.GetPageContent(1), "项目：道路工程"));
            reader.Close();
        }

        [Fact]
        public void 动态生成列_标题展开为列名_字段展开为数据列_列宽按内容比例()
        {
            XmlDocument xml = Xml(报价模板);
            DataTable[] data = 报价数据();
            DocumentCreater creater = new DocumentCreater(xml, Path.Combine(dir, "动态.pdf"), data);
            List<string> 列 = new List<string> { "单价", "数量" };
            creater.动态生成列(new List<动态列设置>
            {
                new 动态列设置 { 动态列名称 = "动态", 列表 = 列, 列表类型 = 动态列类型.标题, 设置宽度 = true, 按比例设置宽度 = true, 按内容比例设置宽度的内容 = data[1] },
                new 动态列设置 { 动态列名称 = "动态值", 列表 = 列, 列表类型 = 动态列类型.字段 },
            });
            List<string> texts = new List<string>();
            CreatePdf(creater, texts);

            XmlElement 表格 = (XmlElement)xml.SelectSingleNode("//表格");
            Assert.Equal("4", 表格.GetAttribute("列数"));
            // 单价最长4字，数量最长6字：占位列的2分为2×4、2×6，其他列乘以总比例10
            Assert.Equal("10,8,12,30", 表格.GetAttribute("列宽"));
            Assert.Equal(new[] { "项目：道路工程", "序号", "单价", "数量", "备注", "1", "10.5", "2", "-", "2", "7", "100000", "-", "合计：300.00" }, texts);

            // 不设置宽度时去掉列宽，各列等宽
            xml = Xml(报价模板);
            new DocumentCreater(xml, Path.Combine(dir, "等宽.pdf"), data).动态生成列(new List<动态列设置> { new 动态列设置 { 动态列名称 = "动态", 列表 = 列, 列表类型 = 动态列类型.标题 } });
            Assert.False(((XmlElement)xml.SelectSingleNode("//表格")).HasAttribute("列宽"));
            Assert.Equal("4", ((XmlElement)xml.SelectSingleNode("//表格")).GetAttribute("列数"));
        }

        [Theory]
        [InlineData(true, 3)]
        [InlineData(false, 1)]
        public void 复制正文部分_每份换页时每份一页(bool 换页, int 页数)
        {
            XmlDocument xml = Xml(报价模板);
            DocumentCreater.复制正文部分(xml, 3, 换页);
            Assert.Equal(3, xml.SelectNodes("/模板/正文").Count);

            string pdf = Path.Combine(dir, "复制.pdf");
            new DocumentCreater(xml, pdf, 报价数据()).CreatePdf();
            PdfReader reader = new PdfReader(pdf);
            Assert.Equal(页数, reader.NumberOfPages);
            reader.Close();
        }

        [Fact]
        public void 通过名称删除节点_删除的节点不再输出()
        {
            XmlDocument xml = Xml(报价模板);
            DocumentCreater.通过名称删除节点(xml, "标题");
            List<string> texts = new List<string>();
            CreatePdf(new DocumentCreater(xml, Path.Combine(dir, "删除.pdf"), 报价数据()), texts);
            Assert.DoesNotContain("项目：道路工程", texts);
            Assert.Equal("序号", texts[0]);
        }

        [Fact]
        public void 页眉页脚_页码总页数_忽略页不输出()
        {
            string xmlText = "<模板>" + 页面设置 + "<页眉页脚><页眉中 忽略页=\"1\">HEAD</页眉中><页脚右>P{页码}/{总页数}</页脚右></页眉页脚>"
                + "<正文><段落>正文</段落></正文></模板>";
            XmlDocument xml = Xml(xmlText);
            DocumentCreater.复制正文部分(xml, 3, true);
            string pdf = Path.Combine(dir, "页眉.pdf");
            new DocumentCreater(xml, pdf).CreatePdf();

            PdfReader reader = new PdfReader(pdf);
            Assert.Equal(3, reader.NumberOfPages);
            Assert.False(含文字(reader.GetPageContent(1), "HEAD"));
            Assert.True(含文字(reader.GetPageContent(2), "HEAD"));
            Assert.True(含文字(reader.GetPageContent(2), "P2/"));
            // 总页数在文档关闭时写入页脚的模板
            PdfDictionary xobjects = reader.GetPageN(2).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            Assert.Contains(xobjects.Keys.Cast<PdfName>(), name => 含文字(PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(xobjects.Get(name))), "3"));
            reader.Close();
        }

        [Fact]
        public void 水印_间距为0或大图时只画一个_否则平铺()
        {
            string pdf = Path.Combine(dir, "原.pdf");
            new DocumentCreater(Xml(报价模板), pdf, 报价数据()).CreatePdf();

            string one = DocumentCreater.添加水印文字(pdf, Path.Combine(dir, "文字1.pdf"), "WM", 0, 0, 38, 45);
            string tiled = DocumentCreater.添加水印文字(pdf, Path.Combine(dir, "文字n.pdf"), "WM", 50, 50, 38, 45);
            Assert.Equal(1, 文字次数(new PdfReader(one).GetPageContent(1), "WM"));
            Assert.True(文字次数(new PdfReader(tiled).GetPageContent(1), "WM") > 10);

            string png = Path.Combine(dir, "水印.png");
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 20)) bmp.Save(png, ImageFormat.Png);
            string big = DocumentCreater.添加水印图片(pdf, Path.Combine(dir, "图1.pdf"), png, 45, 0.3f, true, true);
            string tiles = DocumentCreater.添加水印图片(pdf, Path.Combine(dir, "图n.pdf"), png, 45, 0.3f);
            Assert.Equal(1, Encoding.ASCII.GetString(new PdfReader(big).GetPageContent(1)).Split(new[] { " Do" }, StringSplitOptions.None).Length - 1);
            Assert.True(Encoding.ASCII.GetString(new PdfReader(tiles).GetPageContent(1)).Split(new[] { " Do" }, StringSplitOptions.None).Length - 1 > 10);
        }

        [Fact]
        public void 合并PDF_按列表顺序合并全部页()
        {
            string a5 = Path.Combine(dir, "a5.pdf"), a4 = Path.Combine(dir, "a4.pdf");
            new DocumentCreater(Xml(报价模板), a5, 报价数据()).CreatePdf();
            XmlDocument xml = Xml(报价模板.Replace("A5", "A4"));
            DocumentCreater.复制正文部分(xml, 2, true);
            new DocumentCreater(xml, a4, 报价数据()).CreatePdf();

            string merged = DocumentCreater.合并PDF(new Dictionary<string, string> { { "封面", a5 }, { "正文", a4 } }, Path.Combine(dir, "合并.pdf"));
            PdfReader reader = new PdfReader(merged);
            Assert.Equal(3, reader.NumberOfPages);
            Assert.Equal(PageSize.A5.Width, reader.GetPageSize(1).Width);
            Assert.Equal(PageSize.A4.Width, reader.GetPageSize(3).Width);
            reader.Close();
        }

        [Fact]
        public void iTextCommon_对齐方式列宽纸张和字体属性()
        {
            iTextCommon comm = new iTextCommon();
            Assert.Equal(Element.ALIGN_CENTER, comm.对齐方式("居中"));
            Assert.Equal(Element.ALIGN_RIGHT, comm.对齐方式("right"));
            Assert.Equal(Element.ALIGN_MIDDLE, comm.对齐方式("中间"));
            Assert.Equal(2, comm.对齐方式("2"));
            Assert.Equal(Element.ALIGN_LEFT, comm.对齐方式(""));
            Assert.Equal(new[] { 1, 2, 3 }, comm.列宽数组("1，2;3"));
            Assert.Null(comm.列宽数组(""));

            iTextSharp.text.Rectangle a4 = comm.GetPageSizeByName("A4", true);
            Assert.Equal(PageSize.A4.Height, a4.Width);
            Assert.Equal(PageSize.A4.Width, a4.Height);

            Font font = comm.GetFontByXmlAtt(Xml("<文本块 粗体=\"是\" 下划线=\"true\" 颜色=\"红\" />").DocumentElement, "无此字体", 9);
            Assert.Equal(Font.BOLD | Font.UNDERLINE, font.Style);
            Assert.Equal(9, font.Size);
            Assert.Equal(BaseColor.Red, font.Color);
        }
    }
}
