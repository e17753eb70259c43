// Stand-in for Microsoft.Office.Interop.Word.Tables/Table/Cell/Selection over the document's WordprocessingML.
using System.IO;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public class Tables
    {
        private readonly Document document;

        internal Tables(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return document.Body.SelectNodes("w:tbl", document.Ns).Count; }
        }

        /// <summary>正文中第 index 个表格（从 1 起）</summary>
        public Table this[int index]
        {
            get { return new Table(document, (XmlElement)document.Body.SelectNodes("w:tbl", document.Ns)[index - 1]); }
        }
    }

    public class Table
    {
        private readonly Document document;
        private readonly XmlElement table;

        internal Table(Document document, XmlElement table)
        {
            this.document = document;
            this.table = table;
        }

        /// <summary>第 Row 行第 Column 列的单元格（从 1 起）</summary>
        public Cell Cell(int Row, int Column)
        {
            XmlElement row = (XmlElement)table.SelectNodes("w:tr", document.Ns)[Row - 1];
            return new Cell(document, (XmlElement)row.SelectNodes("w:tc", document.Ns)[Column - 1]);
        }
    }

    public class Cell
    {
        private readonly Document document;
        internal readonly XmlElement Element;

        internal Cell(Document document, XmlElement element)
        {
            this.document = document;
            Element = element;
        }

        public Range Range
        {
            get { return Range.ForElement(document, Element); }
        }

        public void Select()
        {
            document.Application.Selection.SetCell(document, this);
        }
    }

    public class Selection
    {
        private readonly Application application;
        private Document document;
        private Cell cell;
        private Range range;

        internal Selection(Application application)
        {
            this.application = application;
        }

        internal void SetStoryEnd(Document target)
        {
            document = target;
            cell = null;
            range = null;
        }

        internal void SetCell(Document target, Cell targetCell)
        {
            document = target;
            cell = targetCell;
            range = null;
        }

        internal void SetRange(Document target, Range targetRange)
        {
            document = target;
            cell = null;
            range = targetRange;
        }

        /// <summary>移到文档末尾</summary>
        public int EndKey(ref object Unit, ref object Extend)
        {
            SetStoryEnd(application.ActiveDocument);
            return 0;
        }

        /// <summary>在文档末尾插入分页符</summary>
        public void InsertBreak(ref object Type)
        {
            XmlDocument xml = document.Xml;
            XmlElement p = xml.CreateElement("w", "p", Document.W);
            XmlElement r = (XmlElement)p.AppendChild(xml.CreateElement("w", "r", Document.W));
            XmlElement br = (XmlElement)r.AppendChild(xml.CreateElement("w", "br", Document.W));
            br.SetAttribute("type", Document.W, "page");
            document.AppendToBody(p);
        }

        /// <summary>在文档末尾插入另一文件的正文</summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            Document inserted = new Document(application, FileName);
            foreach (XmlNode node in inserted.Body.ChildNodes)
            {
                if (node is XmlElement && node.LocalName != "sectPr")
                {
                    document.AppendToBody(document.Xml.ImportNode(node, true));
                }
            }
        }

        /// <summary>在所选单元格的行下插入同样格式的空行</summary>
        public void InsertRowsBelow(ref object NumRows)
        {
            int count = NumRows is int ? (int)NumRows : 1;
            XmlNode row = cell.Element.ParentNode;
            for (int i = 0; i < count; i++)
            {
                XmlElement copy = (XmlElement)row.CloneNode(true);
                foreach (XmlNode t in copy.SelectNodes(".//w:t", document.Ns))
                {
                    t.InnerText = string.Empty;
                }
                row.ParentNode.InsertAfter(copy, row);
            }
        }

        public int Delete(ref object Unit, ref object Count)
        {
            object missing = System.Type.Missing;
            if (range != null)
            {
                range.Delete(ref missing, ref missing);
            }
            else if (cell != null)
            {
                cell.Range.Delete(ref missing, ref missing);
            }
            return 0;
        }
    }
}
