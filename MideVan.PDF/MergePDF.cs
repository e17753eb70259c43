using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MideVan.Common;

namespace MideVan.PDF
{
    /// <summary>
    /// 合并PDF文件：评审项目节点（tag）下各评审因素（ZBItem）导入的PDF文件为“前缀_Ord.pdf”，按节点顺序合并
    /// </summary>
    public class MergePDF
    {
        private readonly string userTempPathFullName;

        public MergePDF()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// 导入文件所在的工作目录
        /// </summary>
        public MergePDF(string userTempPathFullName)
        {
            this.userTempPathFullName = userTempPathFullName;
        }

        /// <summary>
        /// 检查PDF文件是否有效（能读出页）
        /// </summary>
        public bool 检查PDF文件是否有效(string fileName)
        {
            try
            {
                PdfReader reader = new PdfReader(fileName);
                int pages = reader.NumberOfPages;
                reader.Close();
                return pages > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 按节点的 name 属性作为文件前缀合并
        /// </summary>
        public bool 合并PDF文件(string destFileName, XmlNode node, bool is添加书签, bool is记录页数)
        {
            return 合并PDF文件(destFileName, node, node.Attributes["name"].Value, is添加书签, is记录页数);
        }

        /// <summary>
        /// 合并节点下各评审因素的PDF文件；is添加书签时每个文件以“评审因素”为书签，is记录页数时把页数写回节点的 PageCount
        /// </summary>
        public bool 合并PDF文件(string destFileName, XmlNode node, string prefix, bool is添加书签, bool is记录页数)
        {
            List<KeyValuePair<string, XmlNode>> files = new List<KeyValuePair<string, XmlNode>>();
            CollectFiles(node, prefix, files);
            return Merge(files, destFileName, is添加书签, is记录页数);
        }

        /// <summary>
        /// 按文件顺序合并
        /// </summary>
        public bool 合并PDF文件(string[] fileNames, string destFileName)
        {
            List<KeyValuePair<string, XmlNode>> files = new List<KeyValuePair<string, XmlNode>>();
            foreach (string fileName in fileNames)
            {
                if (File.Exists(fileName))
                {
                    files.Add(new KeyValuePair<string, XmlNode>(fileName, null));
                }
            }
            return Merge(files, destFileName, false, false);
        }

        /// <summary>
        /// 合并Xml文件（如投标函.xml）中各节点的PDF文件
        /// </summary>
        public bool MergePDFFile(string destFileName, string xmlFileName, string prefix, bool is添加书签, bool is记录页数)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlFileName);
            bool result = 合并PDF文件(destFileName, xmlDoc.DocumentElement, prefix, is添加书签, is记录页数);
            if (result && is记录页数)
            {
                xmlDoc.Save(xmlFileName);
            }
            return result;
        }

        private void CollectFiles(XmlNode node, string prefix, List<KeyValuePair<string, XmlNode>> files)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (child.Attributes["Ord"] != null)
                {
                    string fileName = userTempPathFullName + prefix + "_" + child.Attributes["Ord"].Value + ".pdf";
                    if (File.Exists(fileName))
                    {
                        files.Add(new KeyValuePair<string, XmlNode>(fileName, child));
                    }
                }
                CollectFiles(child, prefix, files);
            }
        }

        private static bool Merge(List<KeyValuePair<string, XmlNode>> files, string destFileName, bool is添加书签, bool is记录页数)
        {
            if (files.Count == 0)
            {
                MideVanMessageBox.ShowError("没有可合并的PDF文件！");
                return false;
            }
            Document document = null;
            try
            {
                document = new Document();
                PdfCopy copy = new PdfCopy(document, new FileStream(destFileName, FileMode.Create));
                document.Open();
                List<System.util.INullValueDictionary<string, object>> bookmarks = new List<System.util.INullValueDictionary<string, object>>();
                int pageIndex = 0;
                foreach (KeyValuePair<string, XmlNode> file in files)
                {
                    PdfReader reader = new PdfReader(file.Key);
                    int pages = reader.NumberOfPages;
                    for (int i = 1; i <= pages; i++)
                    {
                        copy.AddPage(copy.GetImportedPage(reader, i));
                    }
                    copy.FreeReader(reader);
                    reader.Close();
                    if (file.Value != null)
                    {
                        if (is添加书签 && file.Value.Attributes["评审因素"] != null)
                        {
                            System.util.NullValueDictionary<string, object> bookmark = new System.util.NullValueDictionary<string, object>();
                            bookmark["Title"] = file.Value.Attributes["评审因素"].Value;
                            bookmark["Action"] = "GoTo";
                            bookmark["Page"] = (pageIndex + 1) + " Fit";
                            bookmarks.Add(bookmark);
                        }
                        if (is记录页数)
                        {
                            ((XmlElement)file.Value).SetAttribute("PageCount", pages.ToString());
                        }
                    }
                    pageIndex += pages;
                }
                if (bookmarks.Count > 0)
                {
                    copy.Outlines = bookmarks;
                }
                document.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (document != null && document.IsOpen())
                {
                    document.Close();
                }
                MideVanMessageBox.ShowError("合并PDF文件失败！" + Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
