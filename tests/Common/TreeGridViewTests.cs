using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using Xunit;

namespace MideVan.Tests
{
    public class TreeGridViewTests
    {
        private static TreeGridView NewGrid()
        {
            TreeGridView tgv = new TreeGridView();
            tgv.Columns.Add(new TreeGridColumn() { Name = "colTech_Sequence" });
            tgv.Columns.Add(new DataGridViewTextBoxColumn() { Name = "colTech_Item" });
            tgv.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "colTech_IsOpen" });
            return tgv;
        }

        [Fact]
        public void XmlBindsAsExpandedTreeAndCollapseHidesChildren()
        {
            string file = Path.Combine(Path.GetTempPath(), "tgv_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<root><Item Sequence=\"1\" Item=\"技术\" IsOpen=\"TRUE\"><Item Sequence=\"1.1\" Item=\"方案\"><Item Sequence=\"1.1.1\" Item=\"工期\"/></Item></Item><Item Sequence=\"2\" Item=\"商务\"/></root>");
            TreeGridView tgv = NewGrid();
            new XmlFile().BindXml2TreeGridView(tgv, file, true);
            File.Delete(file);

            Assert.Equal(2, tgv.Nodes.Count);
            Assert.Equal(4, tgv.Rows.Count);
            TreeGridNode first = tgv.Nodes[0];
            Assert.Equal(1, first.Level);
            Assert.Equal(3, first.Nodes[0].Nodes[0].Level);
            Assert.Equal("True", first.Cells[2].Value);
            Assert.Equal("方案", tgv.Rows[1].Cells[1].Value);
            Assert.Equal("2", tgv.Rows[3].Cells[0].Value);
            Assert.Equal("1", ((XmlNode)first.Tag).Attributes["Sequence"].Value);

            first.Collapse();
            Assert.Equal(2, tgv.Rows.Count);
            Assert.Equal(1, tgv.Nodes[1].RowIndex);
            Assert.Equal("方案", first.Nodes[0].Cells[1].Value);

            first.Expand();
            Assert.Equal(4, tgv.Rows.Count);
            Assert.Equal(2, first.Nodes[0].Nodes[0].RowIndex);
        }

        [Fact]
        public void InsertAndRemoveKeepRowsInTreeOrder()
        {
            TreeGridView tgv = NewGrid();
            TreeGridNode a = tgv.Nodes.Add("1", "a");
            TreeGridNode b = tgv.Nodes.Add("2", "b");
            a.Nodes.Add("1.1", "a1");
            a.Expand();
            Assert.True(a.HasChildren);
            Assert.True(a.Nodes[0].IsFirstSibling);

            TreeGridNode c = tgv.Nodes.Insert(a.Index + 1, "3", "c");
            Assert.Equal(2, c.RowIndex);
            Assert.Equal(3, b.RowIndex);
            Assert.Same(a, a.Nodes[0].Parent);

            a.Nodes.Remove(a.Nodes[0]);
            Assert.False(a.HasChildren);
            Assert.Equal(3, tgv.Rows.Count);

            tgv.Nodes.Remove(b);
            tgv.Nodes.Insert(0, b);
            Assert.Equal(0, b.RowIndex);
            Assert.Equal("b", tgv.Rows[0].Cells[1].Value);
        }
    }
}
