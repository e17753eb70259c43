using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using Xunit;

namespace MideVan.Tests
{
    public class XmlFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "XmlFileTests_" + Guid.NewGuid().ToString("N"));

        public XmlFileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        public class SysConfig
        {
            public string BidType { get; set; }
            public bool IsSigned { get; set; }
            public int PackNum { get; set; }
        }

        private static DataGridView NewGrid()
        {
            DataGridView dgv = new DataGridView() { AllowUserToAddRows = false };
            dgv.Columns.Add(new DataGridViewTextBoxColumn() { Name = "col_序号", DataPropertyName = "序号" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn() { Name = "col_货物名称", DataPropertyName = "货物名称" });
            return dgv;
        }

        [Fact]
        public void DataGridViewRoundTripKeepsRowsAndNumbersThem()
        {
            string file = Path.Combine(dir, "投标报价一览表.xml");
            DataGridView dgv = NewGrid();
            dgv.Rows.Add("", "钢筋 <A&B>");
            dgv.Rows.Add("", "水泥");
            XmlFile.自动生成序号(dgv.Rows, 0);
            XmlFile.SaveDataGridView2Xml(dgv, file);

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Assert.Equal("2", doc.DocumentElement.ChildNodes[1].Attributes["序号"].Value);

            DataGridView loaded = NewGrid();
            XmlFile.BindXml2DataGridView(loaded, file);
            Assert.Equal(2, loaded.Rows.Count);
            Assert.Equal("钢筋 <A&B>", loaded.Rows[0].Cells[1].Value);
            Assert.Equal("1", loaded.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void ObjectRoundTripUpdatesExistingFile()
        {
            string file = Path.Combine(dir, "SysConfig.xml");
            File.WriteAllText(file, "<TechBid><TemplateType>方案设计</TemplateType></TechBid>");
            new XmlFile().SaveXml(file, new SysConfig() { BidType = "SG", IsSigned = true, PackNum = 3 });

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Assert.Equal("方案设计", doc.SelectSingleNode("TechBid/TemplateType").InnerText);
            Assert.Equal("SG", doc.SelectSingleNode("TechBid/BidType").InnerText);

            SysConfig config = new SysConfig();
            new XmlFile().BindXml2Object(file, config);
            Assert.Equal("SG", config.BidType);
            Assert.True(config.IsSigned);
            Assert.Equal(3, config.PackNum);
        }

        [Fact]
        public void HelpersReadNodesJsonAndEscape()
        {
            XmlDocument doc = XmlFile.Json2XmlDocument("{\"code\":\"200\",\"message\":\"成功\"}");
            Assert.Equal("200", XmlFile.Get子节点InnerText(doc.DocumentElement, "code"));
            Assert.Equal(string.Empty, XmlFile.Get子节点InnerText(doc.DocumentElement, "none"));
            Assert.Equal(string.Empty, XmlFile.Get属性值(doc.DocumentElement, "none"));
            Assert.Equal("a&amp;b&lt;c&gt;&quot;", XmlFile.转换XML特殊字符为实体("a&b<c>\""));
            Assert.Equal("甲乙", XmlFile.去掉字符串中特殊字符("甲\r\n\t乙\0"));
        }

        [Fact]
        public void TotalScoreSumsTopLevelItems()
        {
            string file = Path.Combine(dir, "EvalItem.xml");
            File.WriteAllText(file, "<root><Item Score=\"30\"><Item Score=\"10\"/></Item><Item Score=\"20.5\"/><Item Score=\"\"/></root>");
            Assert.Equal(50.5m, new XmlFile().GetTotalScore(file));
        }

        [Fact]
        public void TreeViewNodesShowNumberAndNameAndHideIds()
        {
            string file = Path.Combine(dir, "招标文件.xml");
            File.WriteAllText(file, "<root><ZBItem 序号=\"1\" 评审因素=\"资格\"><ZBItem 序号=\"1.1\" 评审因素=\"营业执照\"/></ZBItem>"
                + "<Node id=\"ZHPGjbxx\" name=\"隐藏\"/><Node id=\"A\" name=\"显示\"/></root>");
            TreeView tv = new TreeView();
            new XmlFile().BindXml2TreeView(tv, file, 1);
            Assert.Equal("1.资格", tv.Nodes[0].Text);
            Assert.Equal("1.1.营业执照", tv.Nodes[0].Nodes[0].Text);
            Assert.IsAssignableFrom<XmlNode>(tv.Nodes[0].Tag);

            new XmlFile().BindAssignXmlNode2TreeView(file, tv, new System.Collections.ArrayList() { "ZHPGjbxx" });
            Assert.Equal(2, tv.Nodes.Count);
            Assert.Equal("显示", tv.Nodes[1].Text);
        }
    }
}
