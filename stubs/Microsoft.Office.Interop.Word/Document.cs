// Stand-in for Microsoft.Office.Interop.Word.Document/_Document: a .docx package (zip) whose
// word/document.xml and word/settings.xml are edited as XML; saved back as .docx; PDF through LibreOffice headless.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public interface _Document
    {
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        internal const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private const string DocumentPart = "word/document.xml";
        private const string SettingsPart = "word/settings.xml";

        private readonly Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
        private readonly List<string> partOrder = new List<string>();
        private string fileName;
        private XmlDocument settingsXml;

        internal XmlDocument Xml { get; private set; }
        internal XmlNamespaceManager Ns { get; private set; }

        internal Document(Application application, string fileName)
        {
            Application = application;
            this.fileName = fileName;
            Load(fileName);
        }

        public Application Application { get; private set; }

        internal XmlElement Body
        {
            get { return (XmlElement)Xml.DocumentElement.SelectSingleNode("w:body", Ns); }
        }

        private void Load(string path)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(path))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        using (Stream stream = entry.Open())
                        using (MemoryStream ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            parts[entry.FullName] = ms.ToArray();
                            partOrder.Add(entry.FullName);
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                throw new Exception("无法打开Word文件（只能处理 .docx 格式）：" + path);
            }
            if (!parts.ContainsKey(DocumentPart))
            {
                throw new Exception("无法打开Word文件（缺少正文）：" + path);
            }
            Xml = LoadPart(DocumentPart);
            Ns = new XmlNamespaceManager(Xml.NameTable);
            Ns.AddNamespace("w", W);
            if (parts.ContainsKey(SettingsPart))
            {
                settingsXml = LoadPart(SettingsPart);
            }
        }

        private XmlDocument LoadPart(string name)
        {
            XmlDocument xml = new XmlDocument();
            xml.PreserveWhitespace = true;
            using (MemoryStream ms = new MemoryStream(parts[name]))
            {
                xml.Load(ms);
            }
            return xml;
        }

        internal void Save(string path)
        {
            parts[DocumentPart] = ToBytes(Xml);
            if (settingsXml != null)
            {
                parts[SettingsPart] = ToBytes(settingsXml);
            }
            using (FileStream fs = new FileStream(path, FileMode.Create))
            using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                foreach (string name in partOrder)
                {
                    using (Stream stream = zip.CreateEntry(name).Open())
                    {
                        stream.Write(parts[name], 0, parts[name].Length);
                    }
                }
            }
        }

        private static byte[] ToBytes(XmlDocument xml)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                xml.Save(ms);
                return ms.ToArray();
            }
        }

        private XmlElement ProtectionElement
        {
            get
            {
                if (settingsXml == null)
                {
                    return null;
                }
                XmlNamespaceManager ns = new XmlNamespaceManager(settingsXml.NameTable);
                ns.AddNamespace("w", W);
                return (XmlElement)settingsXml.SelectSingleNode("/w:settings/w:documentProtection", ns);
            }
        }

        public WdProtectionType ProtectionType
        {
            get
            {
                XmlElement protection = ProtectionElement;
                string enforcement = protection == null ? string.Empty : protection.GetAttribute("enforcement", W);
                if (enforcement != "1" && enforcement != "true" && enforcement != "on")
                {
                    return WdProtectionType.wdNoProtection;
                }
                switch (protection.GetAttribute("edit", W))
                {
                    case "readOnly":
                        return WdProtectionType.wdAllowOnlyReading;
                    case "comments":
                        return WdProtectionType.wdAllowOnlyComments;
                    case "trackedChanges":
                        return WdProtectionType.wdAllowOnlyRevisions;
                    case "forms":
                        return WdProtectionType.wdAllowOnlyFormFields;
                    default:
                        return WdProtectionType.wdNoProtection;
                }
            }
        }

        /// <summary>取消保护：去掉 settings.xml 中的 documentProtection（密码散列不核对）</summary>
        public void Unprotect(ref object Password)
        {
            XmlElement protection = ProtectionElement;
            if (protection != null)
            {
                protection.ParentNode.RemoveChild(protection);
            }
        }

        /// <summary>正文文本，段落以 \r 结尾</summary>
        public Range Content
        {
            get { return Range.ForElement(this, Body); }
        }

        public Fields Fields
        {
            get { return new Fields(this); }
        }

        public Bookmarks Bookmarks
        {
            get { return new Bookmarks(this); }
        }

        public Tables Tables
        {
            get { return new Tables(this); }
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            fileName = (string)FileName;
            Save(fileName);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                Save(fileName);
            }
            Application.OpenDocuments.Remove(this);
        }

        /// <summary>导出PDF：先存成临时 .docx，再由 LibreOffice 无界面转换</summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps,
            bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1,
            ref object FixedFormatExtClassPtr)
        {
            string workPath = Path.Combine(Path.GetTempPath(), "WordExport_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workPath);
            try
            {
                string docx = Path.Combine(workPath, "export.docx");
                Save(docx);
                ProcessStartInfo startInfo = new ProcessStartInfo("soffice", "--headless --convert-to pdf --outdir \"" + workPath + "\" \"" + docx + "\"");
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;
                using (Process process = Process.Start(startInfo))
                {
                    process.StandardOutput.ReadToEnd();
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    string pdf = Path.Combine(workPath, "export.pdf");
                    if (!File.Exists(pdf))
                    {
                        throw new Exception("导出PDF失败！" + error);
                    }
                    File.Copy(pdf, OutputFileName, true);
                }
            }
            finally
            {
                Directory.Delete(workPath, true);
            }
        }

        /// <summary>正文中在 sectPr 之前追加的位置</summary>
        internal void AppendToBody(XmlNode node)
        {
            XmlNode sectPr = Body.SelectSingleNode("w:sectPr", Ns);
            if (sectPr != null)
            {
                Body.InsertBefore(node, sectPr);
            }
            else
            {
                Body.AppendChild(node);
            }
        }
    }
}
