// Stand-in for the DSOFramer ActiveX wrapper (AxDSOFramer.AxFramerControl). There is no ActiveX under Mono:
// a plain control that opens the Word document through the Word stand-in and shows its text; a new document
// (CreateNew) is typed as plain text, one paragraph a line; Save writes the .docx.
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace AxDSOFramer
{
    public class AxFramerControl : Control, ISupportInitialize
    {
        private readonly TextBox textBox = new TextBox();
        private readonly Word.Application application = new Word.Application();
        private Word.Document document;
        private string tempFile;
        private bool isNew;

        public AxFramerControl()
        {
            textBox.Multiline = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Dock = DockStyle.Fill;
            textBox.ReadOnly = true;
            Controls.Add(textBox);
        }

        /// <summary>控件状态（设计器写入，此处不用）</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>当前文档（Word.Document）</summary>
        public object ActiveDocument
        {
            get
            {
                if (document != null && isNew)
                {
                    document.Content.Text = textBox.Text.Replace("\r\n", "\r").Replace('\n', '\r');
                }
                return document;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>设置控件选项（不影响此处的显示）</summary>
        public void SetValue(string value, string name)
        {
        }

        public void Open(object Document)
        {
            Close();
            OpenFile((string)Document);
            isNew = false;
            textBox.ReadOnly = true;
        }

        /// <summary>新建空白Word文档，以纯文本输入</summary>
        public void CreateNew(object ProgIdOrTemplate)
        {
            Close();
            tempFile = Path.Combine(Path.GetTempPath(), "DSOFramer_" + Guid.NewGuid().ToString("N") + ".docx");
            using (ZipArchive zip = ZipFile.Open(tempFile, ZipArchiveMode.Create))
            {
                WriteEntry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                WriteEntry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                WriteEntry(zip, "word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p/><w:sectPr/></w:body></w:document>");
            }
            OpenFile(tempFile);
            isNew = true;
            textBox.ReadOnly = false;
        }

        /// <summary>保存为 SaveAsDocument 文件</summary>
        public void Save(object SaveAsDocument, object OverwriteExisting, object WebUsername, object WebPassword)
        {
            Word.Document current = (Word.Document)ActiveDocument;
            object fileName = SaveAsDocument;
            object missing = Type.Missing;
            current.SaveAs(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        public new void Close()
        {
            if (document != null)
            {
                object saveChanges = false;
                object missing = Type.Missing;
                document.Close(ref saveChanges, ref missing, ref missing);
                document = null;
            }
            if (tempFile != null && File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
            tempFile = null;
            textBox.Text = string.Empty;
        }

        private void OpenFile(string fileName)
        {
            object path = fileName;
            object missing = Type.Missing;
            document = application.Documents.Open(ref path, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            textBox.Text = document.Content.Text.TrimEnd('\r').Replace("\r", Environment.NewLine);
        }

        private static void WriteEntry(ZipArchive zip, string name, string content)
        {
            using (Stream stream = zip.CreateEntry(name).Open())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(content);
                stream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
