// Stand-in for Microsoft.Office.Interop.Word.Range/Fields/Field/Bookmarks/Bookmark/Tables/Table/Cell/Selection:
// each works on the runs (w:r), paragraphs and tables of the document's WordprocessingML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        private readonly Func<string> getText;
        private readonly Action<string> setText;
        private readonly Action delete;

        internal Range(Func<string> getText, Action<string> setText, Action delete)
        {
            this.getText = getText;
            this.setText = setText;
            this.delete = delete;
        }

        public string Text
        {
            get { return getText(); }
            set { setText(value); }
        }

        public object Delete(ref object Unit, ref object Count)
        {
            delete();
            return 0;
        }

        /// <summary>段落容器（正文或单元格）：文本为各段文本以 \r 相连；写入时按 \r 分段，沿用第一段的格式</summary>
        internal static Range ForElement(Document document, XmlElement element)
        {
            return new Range(
                () =>
                {
                    StringBuilder text = new StringBuilder();
                    foreach (XmlElement p in element.SelectNodes("w:p|w:tbl//w:p", document.Ns))
                    {
                        text.Append(RunsText(p.SelectNodes(".//w:r", document.Ns))).Append('\r');
                    }
                    return text.ToString();
                },
                value =>
                {
                    XmlNodeList paragraphs = element.SelectNodes("w:p", document.Ns);
                    XmlElement first = paragraphs.Count > 0 ? (XmlElement)paragraphs[0] : (XmlElement)element.AppendChild(document.Xml.CreateElement("w", "p", Document.W));
                    for (int i = paragraphs.Count - 1; i > 0; i--)
                    {
                        element.RemoveChild(paragraphs[i]);
                    }
                    string[] lines = value.TrimEnd('\r', '\a').Split('\r');
                    SetRunsText(document, ToList(first.SelectNodes(".//w:r", document.Ns)), first, null, lines[0]);
                    XmlNode previous = first;
                    for (int i = 1; i < lines.Length; i++)
                    {
                        XmlElement paragraph = (XmlElement)first.CloneNode(true);
                        SetRunsText(document, ToList(paragraph.SelectNodes(".//w:r", document.Ns)), paragraph, null, lines[i]);
                        previous = element.InsertAfter(paragraph, previous);
                    }
                },
                () => SetRunsText(document, ToList(element.SelectNodes(".//w:r", document.Ns)), null, null, string.Empty));
        }

        internal static List<XmlElement> ToList(XmlNodeList nodes)
        {
            List<XmlElement> list = new List<XmlElement>();
            foreach (XmlNode node in nodes)
            {
                list.Add((XmlElement)node);
            }
            return list;
        }

        internal static string RunsText(IEnumerable runs)
        {
            StringBuilder text = new StringBuilder();
            foreach (XmlElement run in runs)
            {
                foreach (XmlNode child in run.ChildNodes)
                {
                    if (child.LocalName == "t")
                    {
                        text.Append(child.InnerText);
                    }
                    else if (child.LocalName == "tab")
                    {
                        text.Append('\t');
                    }
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// 把文本写进第一个文字块（没有时在 parent 末尾或 before 之前新建），其余文字块的文字清掉
        /// </summary>
        internal static void SetRunsText(Document document, List<XmlElement> runs, XmlElement parent, XmlNode before, string value)
        {
            XmlElement first = null;
            foreach (XmlElement run in runs)
            {
                foreach (XmlNode t in run.SelectNodes("w:t|w:tab", document.Ns))
                {
                    if (first == null && t.LocalName == "t")
                    {
                        first = (XmlElement)t;
                        continue;
                    }
                    run.RemoveChild(t);
                }
            }
            if (first == null)
            {
                if (parent == null && before == null)
                {
                    return;
                }
                XmlElement run = document.Xml.CreateElement("w", "r", Document.W);
                first = (XmlElement)run.AppendChild(document.Xml.CreateElement("w", "t", Document.W));
                if (before != null)
                {
                    before.ParentNode.InsertBefore(run, before);
                }
                else
                {
                    parent.AppendChild(run);
                }
            }
            first.InnerText = value.Replace("\r", string.Empty).Replace("\a", string.Empty);
            first.SetAttribute("xml:space", "preserve");
        }
    }

    public class Fields : IEnumerable
    {
        private readonly List<Field> fields = new List<Field>();

        internal Fields(Document document)
        {
            Field current = null;
            int depth = 0;
            foreach (XmlElement node in document.Xml.SelectNodes("//w:fldSimple|//w:r", document.Ns))
            {
                if (node.LocalName == "fldSimple")
                {
                    if (current == null)
                    {
                        Field field = new Field(document, node.GetAttribute("instr", Document.W));
                        field.Simple = node;
                        fields.Add(field);
                    }
                    continue;
                }
                if (node.ParentNode.LocalName == "fldSimple")
                {
                    continue;
                }
                XmlElement fldChar = (XmlElement)node.SelectSingleNode("w:fldChar", document.Ns);
                string charType = fldChar == null ? null : fldChar.GetAttribute("fldCharType", Document.W);
                if (charType == "begin")
                {
                    depth++;
                    if (depth == 1)
                    {
                        current = new Field(document, string.Empty);
                        current.CodeRuns.Add(node);
                        continue;
                    }
                }
                if (current == null)
                {
                    continue;
                }
                if (depth == 1 && charType == "separate")
                {
                    current.Separated = true;
                    current.CodeRuns.Add(node);
                }
                else if (charType == "end" && --depth == 0)
                {
                    current.CodeRuns.Add(node);
                    current.End = node;
                    fields.Add(current);
                    current = null;
                }
                else if (depth == 1 && !current.Separated)
                {
                    current.Instr += InstrText(node, document);
                    current.CodeRuns.Add(node);
                }
                else if (current.Separated)
                {
                    current.ResultRuns.Add(node);
                }
            }
        }

        private static string InstrText(XmlElement run, Document document)
        {
            StringBuilder text = new StringBuilder();
            foreach (XmlNode instr in run.SelectNodes("w:instrText", document.Ns))
            {
                text.Append(instr.InnerText);
            }
            return text.ToString();
        }

        public int Count
        {
            get { return fields.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return fields.GetEnumerator();
        }
    }

    public class Field
    {
        private readonly Document document;
        internal readonly List<XmlElement> CodeRuns = new List<XmlElement>();
        internal readonly List<XmlElement> ResultRuns = new List<XmlElement>();
        internal XmlElement Simple;
        internal XmlElement End;
        internal bool Separated;
        internal string Instr;

        internal Field(Document document, string instr)
        {
            this.document = document;
            Instr = instr;
        }

        public WdFieldType Type
        {
            get
            {
                string[] words = Instr.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string code = words.Length > 0 ? words[0].ToUpperInvariant() : string.Empty;
                return code == "AUTOTEXT" ? WdFieldType.wdFieldAutoText : code == "REF" ? WdFieldType.wdFieldRef : WdFieldType.wdFieldEmpty;
            }
        }

        /// <summary>域结果</summary>
        public Range Result
        {
            get
            {
                if (Simple != null)
                {
                    return new Range(
                        () => Range.RunsText(Simple.SelectNodes("w:r", document.Ns)),
                        value => Range.SetRunsText(document, Range.ToList(Simple.SelectNodes("w:r", document.Ns)), Simple, null, value),
                        () => Range.SetRunsText(document, Range.ToList(Simple.SelectNodes("w:r", document.Ns)), null, null, string.Empty));
                }
                return new Range(
                    () => Range.RunsText(ResultRuns),
                    value =>
                    {
                        Range.SetRunsText(document, ResultRuns, null, End, value);
                        if (ResultRuns.Count == 0)
                        {
                            ResultRuns.Add((XmlElement)End.PreviousSibling);
                        }
                    },
                    () => Range.SetRunsText(document, ResultRuns, null, null, string.Empty));
            }
        }

        public void Select()
        {
            document.Application.Selection.SetField(document, this);
        }

        /// <summary>域所在的段落</summary>
        internal XmlNode Paragraph
        {
            get
            {
                XmlNode node = Simple ?? CodeRuns[0];
                while (node != null && node.LocalName != "p")
                {
                    node = node.ParentNode;
                }
                return node;
            }
        }

        /// <summary>删去整个域（代码与结果）</summary>
        internal void Remove()
        {
            List<XmlElement> runs = Simple != null ? new List<XmlElement> { Simple } : new List<XmlElement>(CodeRuns);
            if (Simple == null)
            {
                runs.AddRange(ResultRuns);
            }
            foreach (XmlElement run in runs)
            {
                if (run.ParentNode != null)
                {
                    run.ParentNode.RemoveChild(run);
                }
            }
        }

        /// <summary>把域换成它的结果文字</summary>
        public void Unlink()
        {
            if (Simple != null)
            {
                foreach (XmlElement run in Range.ToList(Simple.SelectNodes("w:r", document.Ns)))
                {
                    Simple.ParentNode.InsertBefore(run, Simple);
                }
                Simple.ParentNode.RemoveChild(Simple);
                return;
            }
            foreach (XmlElement run in CodeRuns)
            {
                if (run.ParentNode != null)
                {
                    run.ParentNode.RemoveChild(run);
                }
            }
        }
    }

    public class Bookmarks : IEnumerable
    {
        private readonly List<Bookmark> bookmarks = new List<Bookmark>();

        internal Bookmarks(Document document)
        {
            foreach (XmlElement start in document.Xml.SelectNodes("//w:bookmarkStart", document.Ns))
            {
                string name = start.GetAttribute("name", Document.W);
                if (!name.StartsWith("_"))
                {
                    bookmarks.Add(new Bookmark(document, start));
                }
            }
        }

        public int Count
        {
            get { return bookmarks.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return bookmarks.GetEnumerator();
        }
    }

    public class Bookmark
    {
        private readonly Document document;
        private readonly XmlElement start;

        internal Bookmark(Document document, XmlElement start)
        {
            this.document = document;
            this.start = start;
        }

        public string Name
        {
            get { return start.GetAttribute("name", Document.W); }
        }

        public Range Range
        {
            get { return new Range(() => Range.RunsText(Inside(false)), value => Range.SetRunsText(document, Inside(false), null, End(), value), Delete); }
        }

        public void Select()
        {
            document.Application.Selection.SetRange(document, Range);
        }

        private XmlElement End()
        {
            string id = start.GetAttribute("id", Document.W);
            foreach (XmlElement end in document.Xml.SelectNodes("//w:bookmarkEnd", document.Ns))
            {
                if (end.GetAttribute("id", Document.W) == id)
                {
                    return end;
                }
            }
            return null;
        }

        /// <summary>书签起止之间的文字块；withBlocks 时改为完全落在其中的段落、表格及其余文字块</summary>
        private List<XmlElement> Inside(bool withBlocks)
        {
            List<XmlElement> inside = new List<XmlElement>();
            XmlElement end = End();
            if (end == null || start.OwnerDocument == null || start.ParentNode == null)
            {
                return inside;
            }
            List<XmlElement> all = Range.ToList(document.Xml.SelectNodes("//*", document.Ns));
            int startIndex = all.IndexOf(start);
            int endIndex = all.IndexOf(end);
            for (int i = startIndex + 1; i < endIndex; i++)
            {
                XmlElement element = all[i];
                bool isBlock = element.NamespaceURI == Document.W && (element.LocalName == "p" || element.LocalName == "tbl");
                if (withBlocks && isBlock)
                {
                    XmlNode last = element;
                    while (last.LastChild != null)
                    {
                        last = last.LastChild;
                    }
                    int lastIndex = last is XmlElement ? all.IndexOf((XmlElement)last) : i;
                    if (lastIndex < endIndex)
                    {
                        inside.Add(element);
                        i = lastIndex;
                        continue;
                    }
                }
                if (element.NamespaceURI == Document.W && element.LocalName == "r")
                {
                    inside.Add(element);
                }
            }
            return inside;
        }

        private void Delete()
        {
            foreach (XmlElement element in Inside(true))
            {
                if (element.ParentNode != null)
                {
                    element.ParentNode.RemoveChild(element);
                }
            }
        }
    }
}
