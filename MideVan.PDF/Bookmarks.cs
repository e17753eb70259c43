using System.Collections.Generic;
using System.IO;
using System.Xml;
using iTextSharp.text.pdf;

namespace MideVan.PDF
{
    /// <summary>
    /// 给PDF文件加书签：Xml（TechBid/ZBItem）中每个评审因素一个书签，指向第 Ord 页
    /// </summary>
    public class Bookmarks
    {
        public void AddBookmarks(string xmlFileName, string pdfFileName, string destFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlFileName);
            List<System.util.INullValueDictionary<string, object>> outlines = new List<System.util.INullValueDictionary<string, object>>();
            foreach (XmlNode item in xmlDoc.SelectNodes("/TechBid/ZBItem"))
            {
                System.util.NullValueDictionary<string, object> bookmark = new System.util.NullValueDictionary<string, object>();
                bookmark["Title"] = item.Attributes["评审因素"].Value;
                bookmark["Action"] = "GoTo";
                bookmark["Page"] = item.Attributes["Ord"].Value + " Fit";
                outlines.Add(bookmark);
            }
            PdfReader reader = new PdfReader(pdfFileName);
            using (FileStream fs = new FileStream(destFileName, FileMode.Create))
            {
                PdfStamper stamper = new PdfStamper(reader, fs);
                stamper.Outlines = outlines;
                stamper.Close();
            }
            reader.Close();
        }
    }
}
