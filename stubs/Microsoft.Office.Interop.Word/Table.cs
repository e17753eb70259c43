// Stand-in for Microsoft.Office.Interop.Word.Tables/Table/Columns/Column/Cell/Selection over the document's WordprocessingML.
using System;
using System.Collections.Generic;
using System.Globalization;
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

        public Columns Columns
        {
            get { return new Columns(document, table); }
        }
    }

    public class Columns
    {
        private readonly Document document;
        private readonly XmlElement table;

        internal Columns(Document document, XmlElement table)
        {
            this.document = document;
            this.table = table;
        }

        /// <summary>第 index 列（从 1 起）</summary>
        public Column this[int index]
        {
            get { return new Column(document, table, index); }
        }
    }

    /// <summary>表格的一列：表格网格（w:gridCol）中的一格和各行的第 index 个单元格；宽度以磅计（网格以 1/20 磅计）</summary>
    public class Column
    {
        private readonly Document document;
        private readonly XmlElement table;
        private readonly int index;

        internal Column(Document document, XmlElement table, int index)
        {
            this.document = document;
            this.table = table;
            this.index = index;
        }

        private XmlElement GridCol
        {
            get { return (XmlElement)table.SelectNodes("w:tblGrid/w:gridCol", document.Ns)[index - 1]; }
        }

        private List<XmlElement> Cells
        {
            get
            {
                List<XmlElement> cells = new List<XmlElement>();
                foreach (XmlNode row in table.SelectNodes("w:tr", document.Ns))
                {
                    XmlNodeList rowCells = row.SelectNodes("w:tc", document.Ns);
                    if (rowCells.Count >= index)
                    {
                        cells.Add((XmlElement)rowCells[index - 1]);
                    }
                }
                return cells;
            }
        }

        public float Width
        {
            get
            {
                XmlElement gridCol = GridCol;
                string width = gridCol == null ? string.Empty : gridCol.GetAttribute("w", Document.W);
                return width.Length == 0 ? 0 : float.Parse(width, CultureInfo.InvariantCulture) / 20;
            }
            set
            {
                string width = ((int)Math.Round(value * 20)).ToString(CultureInfo.InvariantCulture);
                if (GridCol != null)
                {
                    GridCol.SetAttribute("w", Document.W, width);
                }
                foreach (XmlElement cell in Cells)
                {
                    XmlElement tcW = (XmlElement)cell.SelectSingleNode("w:tcPr/w:tcW", document.Ns);
                    if (tcW != null)
                    {
                        tcW.SetAttribute("w", Document.W, width);
                        tcW.SetAttribute("type", Document.W, "dxa");
                    }
                }
            }
        }

        public void Delete()
        {
            foreach (XmlElement cell in Cells)
            {
                cell.ParentNode.RemoveChild(cell);
            }
            if (GridCol != null)
            {
                GridCol.ParentNode.RemoveChild(GridCol);
            }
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
        private Field field;

        internal Selection(Application application)
        {
            this.application = application;
        }

        internal void SetStoryEnd(Document target)
        {
            document = target;
            cell = null;
            range = null;
            field = null;
        }

        internal void SetCell(Document target, Cell targetCell)
        {
            document = target;
            cell = targetCell;
            range = null;
            field = null;
        }

        internal void SetRange(Document target, Range targetRange)
        {
            document = target;
            cell = null;
            range = targetRange;
            field = null;
        }

        internal void SetField(Document target, Field targetField)
        {
            document = target;
            cell = null;
            range = null;
            field = targetField;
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

        /// <summary>插入另一文件的正文：选中域时换掉该域（正文接在域所在段落之后），否则在文档末尾</summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            Document inserted = new Document(application, FileName);
            XmlNode previous = field == null ? null : field.Paragraph;
            foreach (XmlNode node in inserted.Body.ChildNodes)
            {
                if (node is XmlElement && node.LocalName != "sectPr")
                {
                    XmlNode imported = document.Xml.ImportNode(node, true);
                    if (previous != null)
                    {
                        previous = previous.ParentNode.InsertAfter(imported, previous);
                    }
                    else
                    {
                        document.AppendToBody(imported);
                    }
                }
            }
            if (field != null)
            {
                field.Remove();
                field = null;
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
