/*
 * Turns an XML template into a PDF with iTextSharp, filling `{列名}` placeholders and data rows from
 * the DataTables given to a constructor. The constructors only store the XmlDocument, the output
 * path and the tables. Callers may then reshape the XML (动态生成列, 复制正文部分, 通过名称删除节点) and set
 * pageSize, pageEvent or headerFooterPicList, all before CreatePdf reads them. CreatePdf reads
 * 页面设置, builds the default font and page size, inserts page-break controls and walks the children
 * of 正文 and the 控制 nodes in document order, handing each to a Pdf写 method. The static watermark,
 * page-number and merge methods work on finished PDF files and use no instance state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Xml;

using iTextSharp.text;
using iTextSharp.text.pdf;

using MideVan.Common;

namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 创建文档的方法
    /// </summary>
    public class DocumentCreater
    {
        #region 字段，参数
        /// <summary>
        /// Margins in points, read from 页面设置 in CreatePdf with 36 as the default for each, then
        /// passed to the Document constructor.
        /// </summary>
        private float marginLeft, marginRight, marginTop, marginBottom;
        /// <summary>
        /// True when 页面设置 has 横向 set to 是 or to true in any letter case; it makes GetPageSizeByName
        /// rotate the paper size.
        /// </summary>
        private bool 横向页面;
        /// <summary>
        /// xml文档
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// Template path; only the file-path constructor sets it.
        /// </summary>
        private string 模板文件; //模板文件路径
        private string pdf文件; //输出文件路径
        /// <summary>
        /// Default font name and size from 页面设置 (宋体 and 10.5 when absent); every text element
        /// without its own 字体 or 字体大小 attribute uses them.
        /// </summary>
        private string 默认字体;
        private float 默认字体大小;


        /// <summary>
        /// pdf 文档
        /// </summary>
        public Document doc;
        /// <summary>
        /// pdf 输出流
        /// </summary>
        public PdfWriter pdfWriter;
        /// <summary>
        /// 默认字体
        /// </summary>
        public Font defFont;

        /// <summary>
        /// iText公用方法
        /// </summary>
        private iTextCommon comm;
        /// <summary>
        /// 要填充的DataSet
        /// </summary>
        private DataTable[] tempDataTables;

        #region 事件
        /// <summary>
        /// 事件 PDF 写文本块之前
        /// </summary>
        public delegate void EventSetParagraphText(ref string text, ref Paragraph para, XmlNode node);
        /// <summary>
        /// 事件 Pdf写单元格内容之前
        /// </summary>
        public delegate void EventSetCellText(ref string strContent, ref PdfPCell Cell, XmlNodeList nodeList);
        /// <summary>
        /// 事件 关闭PDF文档前
        /// </summary>
        public delegate void EventBeforeDocumentClose(Document doc);
        /// <summary>
        /// PDF写文本块之前触发的事件
        /// </summary>
        public event EventSetParagraphText SetParagraphTextHandler;
        /// <summary>
        /// Pdf写单元格内容之前触发的事件
        /// </summary>
        public event EventSetCellText EventSetCellTextHandler;
        /// <summary>
        /// 关闭PDF文档前触发的事件
        /// </summary>
        public event EventBeforeDocumentClose BeforeClose;
        #endregion

        /// <summary>
        /// 页面事件
        /// </summary>
        public PdfPageEventHelper pageEvent;
        /// <summary>
        /// 页面大小
        /// </summary>
        public Rectangle pageSize;

        /// <summary>
        /// 页眉页脚上的图片LIST或数组
        /// </summary>
        public List<String>[] headerFooterPicList;
        #endregion

        #region 文件IO部分
        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentCreater(string templateFileName, string pdfFileName, params DataTable[] tables)
        {
            模板文件 = templateFileName;
            xmlDoc = new XmlDocument();
            // The template is parsed here, so an unreadable or malformed file throws from the
            // constructor rather than from CreatePdf.
            xmlDoc.Load(templateFileName);
            pdf文件 = pdfFileName;
            // The array may be empty; 查找数据表 and 替换字段 also accept a null array.
            tempDataTables = tables;
            comm = new iTextCommon();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentCreater(XmlDocument doc, string pdfFileName, params DataTable[] tables)
        {
            // The caller's XmlDocument is kept by reference, so 动态生成列 and the page-break nodes
            // inserted by CreatePdf change that same document.
            xmlDoc = doc;
            pdf文件 = pdfFileName;
            tempDataTables = tables;
            comm = new iTextCommon();
        }

        /// <summary>
        /// xml文档转换为pdf文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreatePdf()
        {
            // 页面设置 supplies the margins, orientation, default font and paper name; each numeric
            // value falls back through 取数值 when missing or unparsable.
            XmlNode 页面设置 = xmlDoc.DocumentElement.SelectSingleNode("页面设置");
            marginLeft = 取数值(页面设置, "左边距", 36);
            marginRight = 取数值(页面设置, "右边距", 36);
            marginTop = 取数值(页面设置, "上边距", 36);
            marginBottom = 取数值(页面设置, "下边距", 36);
            横向页面 = XmlFile.Get属性值(页面设置, "横向") == "是" || XmlFile.Get属性值(页面设置, "横向").ToLower() == "true";
            默认字体 = XmlFile.Get属性值(页面设置, "字体");
            // An empty 字体 attribute falls back to 宋体, which the font list maps to a system font
            // file.
            默认字体 = 默认字体.Length > 0 ? 默认字体 : "宋体";
            默认字体大小 = 取数值(页面设置, "字体大小", 10.5f);
            // The template's font list is loaded before the first GetFont call, so names defined
            // there already resolve for the default font.
            comm.读取字体列表(xmlDoc.DocumentElement.SelectSingleNode("字体列表"));
            defFont = comm.GetFont(默认字体大小, comm.GetFontFileName(默认字体), Font.NORMAL);
            // A pageSize set by the caller before CreatePdf wins; otherwise the 纸张 name is used
            // (A4 when empty), rotated for landscape.
            if (pageSize == null)
            {
                pageSize = comm.GetPageSizeByName(XmlFile.Get属性值(页面设置, "纸张"), 横向页面);
            }
            //正文后要求换页的，加入换页控制
            foreach (XmlNode n in xmlDoc.DocumentElement.SelectNodes("正文[@换页='是']"))
            {
                // Puts a 控制 element of type 换页 right after each such 正文, so the loop below starts
                // a new page once that section's content is written.
                添加换页控制(xmlDoc, n);
            }

            doc = new Document(pageSize, marginLeft, marginRight, marginTop, marginBottom);
            // FileMode.Create overwrites any existing file at the output path.
            using (System.IO.FileStream fs = new System.IO.FileStream(pdf文件, System.IO.FileMode.Create))
            {
                pdfWriter = PdfWriter.GetInstance(doc, fs);
                XmlNode 页眉页脚 = xmlDoc.DocumentElement.SelectSingleNode("页眉页脚");
                // A caller-supplied pageEvent takes precedence; the built-in header/footer event
                // is created only when none is set and the template has a 页眉页脚 node.
                if (pageEvent == null && 页眉页脚 != null)
                {
                    pageEvent = new iTextHeaderEvent(doc, 页眉页脚, 默认字体, 默认字体大小, comm, headerFooterPicList);
                }
                if (pageEvent != null)
                {
                    pdfWriter.PageEvent = pageEvent;
                }
                // Opening the document fires the page event's OnOpenDocument, which creates the
                // total-page templates, so PageEvent has to be assigned before this call.
                doc.Open();
                // The union selects the children of every 正文 plus the top-level 控制 elements in
                // document order, so an inserted page break follows all of its section's content;
                // element names not handled by the switch are skipped.
                foreach (XmlNode n in xmlDoc.DocumentElement.SelectNodes("正文/*|控制"))
                {
                    switch (n.Name)
                    {
                        case "文本块":
                            Pdf写文本块(n);
                            break;
                        case "段落":
                            Pdf写段落(n);
                            break;
                        case "表格":
                            Pdf写表格(n);
                            break;
                        case "控制":
                            Pdf写控制内容(n);
                            break;
                    }
                }
                // Handlers get the still-open document, so they can add final content before
                // closing.
                BeforeClose?.Invoke(doc);
                // Closing fires OnCloseDocument on the page event, which writes the total page
                // count, and then the stream is disposed.
                doc.Close();
            }
        }
        #endregion

        #region 动态功能
        /// <summary>
        /// 动态生成表格的列
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 动态生成列(List<动态列设置> list)
        {
            // Each setting replaces every 单元格 whose 名称 equals 动态列名称, anywhere in the document, by
            // one clone per entry of 列表; this must run before CreatePdf reads the XML.
            foreach (动态列设置 设置 in list)
            {
                foreach (XmlNode 占位 in xmlDoc.SelectNodes("//单元格[@名称='" + 设置.动态列名称 + "']"))
                {
                    XmlElement 表格 = (XmlElement)查找表格(占位);
                    int 列数 = int.Parse(表格.GetAttribute("列数"));
                    int 位置 = 0;
                    // The placeholder's column is the sum of the 跨列 values (default 1) of the
                    // earlier sibling cells, taken modulo 列数; with 列数 4 and earlier spans 1,2,1,1
                    // the sum 5 gives column 1.
                    for (XmlNode n = 占位.PreviousSibling; n != null; n = n.PreviousSibling)
                    {
                        if (n.Name == "单元格")
                        {
                            位置 += (int)取数值(n, "跨列", 1);
                        }
                    }
                    位置 = 位置 % 列数;
                    foreach (string 名称 in 设置.列表)
                    {
                        // Deep clones keep all the placeholder's attributes and content; removing
                        // 名称 keeps the copies from matching a later lookup by that name.
                        XmlElement 列 = (XmlElement)占位.CloneNode(true);
                        列.RemoveAttribute("名称");
                        // Title lists put the entry in as cell text; other lists set it as the 字段
                        // attribute, which Pdf填充数据 reads for each data row.
                        if (设置.列表类型 == 动态列类型.标题)
                        {
                            列.InnerText = 名称;
                        }
                        else
                        {
                            列.SetAttribute("字段", 名称);
                        }
                        // Inserting each copy before the placeholder keeps the copies in list
                        // order.
                        占位.ParentNode.InsertBefore(列, 占位);
                    }
                    //列数和列宽按标题调整
                    if (设置.列表类型 == 动态列类型.标题)
                    {
                        if (设置.设置宽度)
                        {
                            // When 列宽 is missing, an all-zero array is used, and each zero is
                            // treated as a width of 1 below.
                            int[] 原列宽 = comm.列宽数组(表格.GetAttribute("列宽")) ?? new int[列数];
                            int[] 比例 = new int[设置.列表.Count];
                            for (int i = 0; i < 比例.Length; i++)
                            {
                                比例[i] = 1;
                                // With proportional widths, an entry's weight is the length in
                                // characters of the longest of its title and every value in its
                                // column of the content table; entries without such a column keep
                                // weight 1.
                                if (设置.按比例设置宽度 && 设置.按内容比例设置宽度的内容 != null && 设置.按内容比例设置宽度的内容.Columns.Contains(设置.列表[i]))
                                {
                                    比例[i] = 设置.列表[i].Length;
                                    foreach (DataRow row in 设置.按内容比例设置宽度的内容.Rows)
                                    {
                                        比例[i] = Math.Max(比例[i], row[设置.列表[i]].ObjectToString().Length);
                                    }
                                }
                            }
                            int 总比例 = 0;
                            Array.ForEach(比例, x => 总比例 += x);
                            List<string> 新列宽 = new List<string>();
                            for (int i = 0; i < 列数; i++)
                            {
                                // Every other column is multiplied by the total weight and the
                                // placeholder column is split by the weights, so the placeholder's
                                // share of the table is kept; 列宽 "2,3,1", 位置 2 and three entries
                                // of weight 1 give total 3 and "6,9,1,1,1".
                                int 宽 = 原列宽[i] == 0 ? 1 : 原列宽[i];
                                if (i != 位置)
                                {
                                    新列宽.Add((宽 * 总比例).ToString());
                                    continue;
                                }
                                foreach (int x in 比例)
                                {
                                    新列宽.Add((宽 * x).ToString());
                                }
                            }
                            表格.SetAttribute("列宽", string.Join(",", 新列宽));
                        }
                        else
                        {
                            // Without 设置宽度 the width list is dropped, so all columns come out
                            // equal.
                            表格.RemoveAttribute("列宽");
                        }
                        // The placeholder becomes 列表.Count columns, a net gain of Count − 1 (3
                        // columns and 3 titles give 5); only title lists change 列数 and 列宽.
                        表格.SetAttribute("列数", (列数 + 设置.列表.Count - 1).ToString());
                    }
                    // The placeholder is removed only after all its copies are in place, since
                    // they are positioned relative to it.
                    占位.ParentNode.RemoveChild(占位);
                }
            }
        }

        /// <summary>
        /// 复制模块部分时使用
        /// </summary>
        /// <param name="复制次数">包含自身</param>
        /// <param name="换页">每次复制是否换页</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 复制正文部分(XmlDocument xmlDoc, int 复制次数, bool 换页)
        {
            // Only the first 正文 is used as the source of the copies.
            XmlNode 正文 = xmlDoc.DocumentElement.SelectSingleNode("正文");
            XmlNode 上一个 = 正文;
            // 复制次数 counts the original, so 3 adds two copies and a value of 1 or less adds none.
            for (int i = 1; i < 复制次数; i++)
            {
                XmlNode 副本 = 正文.CloneNode(true);
                // Marking the preceding section with 换页=是 makes CreatePdf put a page break after
                // it.
                if (换页)
                {
                    ((XmlElement)上一个).SetAttribute("换页", "是");
                }
                // Each copy goes after the previous one, so the copies follow the original in
                // sequence.
                正文.ParentNode.InsertAfter(副本, 上一个);
                上一个 = 副本;
            }
        }

        /// <summary>
        /// 通过名称删除xml节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 通过名称删除节点(XmlDocument xmlDoc, string 名称)
        {
            // Every element anywhere in the document whose 名称 attribute matches is removed
            // together with its subtree.
            foreach (XmlNode n in xmlDoc.SelectNodes("//*[@名称='" + 名称 + "']"))
            {
                n.ParentNode.RemoveChild(n);
            }
        }
        #endregion

        #region 水印部分
        /// <summary>
        /// 合并PDF文档
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 合并PDF(Dictionary<string, string> lstFileList, string pdfFileFullName)
        {
            Document document = new Document();
            using (System.IO.FileStream fs = new System.IO.FileStream(pdfFileFullName, System.IO.FileMode.Create))
            {
                PdfCopy copy = new PdfCopy(document, fs);
                document.Open();
                // Only the dictionary's values (file paths) are used, in the dictionary's
                // enumeration order; the keys are ignored.
                foreach (string fileName in lstFileList.Values)
                {
                    PdfReader reader = new PdfReader(fileName);
                    // PdfReader page numbers start at 1, so the loop runs from 1 through
                    // NumberOfPages.
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        copy.AddPage(copy.GetImportedPage(reader, i));
                    }
                    // Lets the copy release its references to this reader before the reader is
                    // closed and the next file is opened.
                    copy.FreeReader(reader);
                    reader.Close();
                }
                document.Close();
            }
            // Returns the output path it was given.
            return pdfFileFullName;
        }

        /// <summary>
        /// 为指定PDF 文件加入水印图片(兼容旧版本)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印图片(string sourcePdfFileName, string outputPdfFileName, string imgFileName, float 旋转角度 = 45, float 透明度 = 0.3f)
        {
            // Forwards with the watermark over the content and tiled across the page.
            return 添加水印图片(sourcePdfFileName, outputPdfFileName, imgFileName, 旋转角度, 透明度, false, false);
        }

        /// <summary>
        /// 为指定PDF 文件加入水印图片(兼容旧版本)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印图片(string sourcePdfFileName, string outputPdfFileName, string imgFileName, float 旋转角度 = 45, float 透明度 = 0.3f, bool 是否将水印放到文字下方 = false)
        {
            // Forwards with tiling across the page.
            return 添加水印图片(sourcePdfFileName, outputPdfFileName, imgFileName, 旋转角度, 透明度, 是否将水印放到文字下方, false);
        }

        /// <summary>
        /// 为指定PDF 文件加入水印图片
        /// </summary>
        /// <param name="sourcePdfFileName">原PDF全路径</param>
        /// <param name="outputPdfFileName">输出PDF全路径</param>
        /// <param name="imgFileName">水印图片全路径</param>
        /// <param name="旋转角度">水印的旋转角度,默认45</param>
        /// <param name="透明度">0-1</param>
        /// <param name="是否将水印放到文字下方">是否将水印放到PDF内容的下方，默认否（如果PDF有背景，可选是）</param>
        /// <param name="是否平铺一个水印">是否为大图，设定后则只平铺一个水印</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印图片(string sourcePdfFileName, string outputPdfFileName, string imgFileName, float 旋转角度 = 45, float 透明度 = 0.3f, bool 是否将水印放到文字下方 = false, bool 是否平铺一个水印 = false)
        {
            PdfReader reader = new PdfReader(sourcePdfFileName);
            using (System.IO.FileStream fs = new System.IO.FileStream(outputPdfFileName, System.IO.FileMode.Create))
            {
                // The stamper writes the source pages to the output stream and lets content be
                // added above or below each page.
                PdfStamper stamper = new PdfStamper(reader, fs);
                // A single Image is reused for every page and tile, so its rotation and any
                // ScaleToFit below carry over to later pages.
                Image img = Image.GetInstance(System.IO.File.ReadAllBytes(imgFileName));
                img.RotationDegrees = 旋转角度;
                // The fill opacity takes effect only between SaveState and RestoreState, so it
                // does not leak into the page's own content.
                PdfGState gs = new PdfGState();
                gs.FillOpacity = 透明度;
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    // GetPageSizeWithRotation gives the width and height as displayed, so rotated
                    // pages are covered correctly.
                    Rectangle rect = reader.GetPageSizeWithRotation(i);
                    // Under-content is drawn beneath the existing page content; over-content is
                    // drawn on top of it.
                    PdfContentByte content = 是否将水印放到文字下方 ? stamper.GetUnderContent(i) : stamper.GetOverContent(i);
                    content.SaveState();
                    content.SetGState(gs);
                    if (是否平铺一个水印)
                    {
                        //大图只居中放一个，超出页面时缩小
                        if (img.ScaledWidth > rect.Width || img.ScaledHeight > rect.Height)
                        {
                            img.ScaleToFit(rect.Width, rect.Height);
                        }
                        img.SetAbsolutePosition((rect.Width - img.ScaledWidth) / 2, (rect.Height - img.ScaledHeight) / 2);
                        content.AddImage(img);
                    }
                    else
                    {
                        // Tiles start at the lower-left corner and step by the scaled image size
                        // until the page edge, so the last tile in a row or column may run past
                        // the edge.
                        for (float x = 0; x < rect.Width; x += img.ScaledWidth)
                        {
                            for (float y = 0; y < rect.Height; y += img.ScaledHeight)
                            {
                                img.SetAbsolutePosition(x, y);
                                content.AddImage(img);
                            }
                        }
                    }
                    content.RestoreState();
                }
                // Closing the stamper writes the output before the stream is disposed; the reader
                // is closed afterwards.
                stamper.Close();
            }
            reader.Close();
            return outputPdfFileName;
        }

        /// <summary>
        /// 为指定PDF 文件加入水印文本
        /// </summary>
        /// <param name="sourcePdfFileName">原PDF全路径</param>
        /// <param name="outputPdfFileName">输出PDF全路径</param>
        /// <param name="text">要添加的文字</param>
        /// <param name="水平间距">设0则只画一个水印</param>
        /// <param name="垂直间距">设0则只画一个水印</param>
        /// <param name="字体大小">38</param>
        /// <param name="旋转角度">水印的旋转角度,默认45</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印文字(string sourcePdfFileName, string outputPdfFileName, string text, float 水平间距 = 50, float 垂直间距 = 50, float 字体大小 = 38, float 旋转角度 = 45)
        {
            // Forwards with single-watermark mode off and no fixed position.
            return 添加水印文字(sourcePdfFileName, outputPdfFileName, text, 水平间距, 垂直间距, 字体大小, 旋转角度, false, 0, 0);
        }

        /// <summary>
        /// 为指定PDF 文件加入水印文本
        /// </summary>
        /// <param name="sourcePdfFileName">原PDF全路径</param>
        /// <param name="outputPdfFileName">输出PDF全路径</param>
        /// <param name="text">要添加的文字</param>
        /// <param name="字体大小">38</param>
        /// <param name="旋转角度">水印的旋转角度,默认45</param>
        /// <param name="是否平铺一个水印">true时，不平铺水平水印</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印文字(string sourcePdfFileName, string outputPdfFileName, string text, float 水平间距 = 50, float 垂直间距 = 50, float 字体大小 = 38, float 旋转角度 = 45, bool 是否平铺一个水印 = false, float fXSize = 0, float fYSize = 0)
        {
            // The font is always 宋体, resolved through a new iTextCommon with the system font
            // folder or the built-in fallback font.
            iTextCommon comm = new iTextCommon();
            BaseFont font = comm.GetFont(字体大小, comm.GetFontFileName("宋体"), Font.NORMAL).BaseFont;
            // The text's width in points at this size sets the horizontal step of the grid.
            float textWidth = font.GetWidthPoint(text, 字体大小);
            PdfReader reader = new PdfReader(sourcePdfFileName);
            using (System.IO.FileStream fs = new System.IO.FileStream(outputPdfFileName, System.IO.FileMode.Create))
            {
                PdfStamper stamper = new PdfStamper(reader, fs);
                PdfGState gs = new PdfGState();
                // Opacity is fixed at 0.3 and the fill colour at gray for every page.
                gs.FillOpacity = 0.3f;
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    Rectangle rect = reader.GetPageSizeWithRotation(i);
                    PdfContentByte content = stamper.GetOverContent(i);
                    content.SaveState();
                    content.SetGState(gs);
                    content.SetColorFill(BaseColor.Gray);
                    content.BeginText();
                    content.SetFontAndSize(font, 字体大小);
                    // Single mode applies when requested or when either spacing is 0; a position
                    // coordinate of 0 or less falls back to the page centre.
                    if (是否平铺一个水印 || 水平间距 == 0 || 垂直间距 == 0)
                    {
                        //单个水印：给定位置，否则页面中心
                        content.ShowTextAligned(Element.ALIGN_CENTER, text, fXSize > 0 ? fXSize : rect.Width / 2, fYSize > 0 ? fYSize : rect.Height / 2, 旋转角度);
                    }
                    else
                    {
                        // The grid starts at the origin and runs past width plus text width and
                        // height plus font size, so rotated text also covers the edges; width 595,
                        // textWidth 100 and spacing 50 give x = 0,150,300,450,600, five columns.
                        for (float x = 0; x < rect.Width + textWidth; x += textWidth + 水平间距)
                        {
                            for (float y = 0; y < rect.Height + 字体大小; y += 字体大小 + 垂直间距)
                            {
                                content.ShowTextAligned(Element.ALIGN_CENTER, text, x, y, 旋转角度);
                            }
                        }
                    }
                    content.EndText();
                    content.RestoreState();
                }
                stamper.Close();
            }
            reader.Close();
            return outputPdfFileName;
        }

        /// <summary>
        /// 为指定PDF 文件添加水印页码
        /// </summary>
        /// <param name="sourcePdfFileName">原PDF全路径</param>
        /// <param name="outputPdfFileName">输出PDF全路径</param>
        /// <param name="字体大小">默认12</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印页码(string sourcePdfFileName, string outputPdfFileName, float 字体大小 = 12)
        {
            // Uses the same 宋体 resolution as the text watermark.
            iTextCommon comm = new iTextCommon();
            BaseFont font = comm.GetFont(字体大小, comm.GetFontFileName("宋体"), Font.NORMAL).BaseFont;
            PdfReader reader = new PdfReader(sourcePdfFileName);
            using (System.IO.FileStream fs = new System.IO.FileStream(outputPdfFileName, System.IO.FileMode.Create))
            {
                PdfStamper stamper = new PdfStamper(reader, fs);
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    Rectangle rect = reader.GetPageSizeWithRotation(i);
                    PdfContentByte content = stamper.GetOverContent(i);
                    content.BeginText();
                    content.SetFontAndSize(font, 字体大小);
                    // Writes "第i页 共n页" centred horizontally with its baseline at twice the font
                    // size above the bottom edge (24 points for size 12), at full opacity.
                    content.ShowTextAligned(Element.ALIGN_CENTER, string.Format("第{0}页 共{1}页", i, reader.NumberOfPages), rect.Width / 2, 字体大小 * 2, 0);
                    content.EndText();
                }
                stamper.Close();
            }
            reader.Close();
            return outputPdfFileName;
        }
        #endregion

        #region 以下pdf写函数
        /// <summary>
        /// PDF写文本块
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写文本块(XmlNode node)
        {
            Font font = comm.GetFontByXmlAtt(node, 默认字体, 默认字体大小);
            string text = string.Empty;
            // Only the node's direct text children are joined, so text inside child elements such
            // as 图片 does not appear as paragraph text.
            foreach (XmlNode n in node.SelectNodes("text()"))
            {
                text += n.Value;
            }
            // Placeholders are filled from the first rows of the tables, with no table given
            // priority.
            text = 替换字段(text.Trim(), null);
            // The paragraph starts empty so the handler can change the text, spacing or alignment
            // before the text chunk is added.
            Paragraph para = new Paragraph(string.Empty, font);
            para.SpacingBefore = 取数值(node, "段前间距", 0);
            para.Alignment = comm.对齐方式(XmlFile.Get属性值(node, "对齐方式"));
            // The handler gets the text and the paragraph by ref and may replace either of them.
            SetParagraphTextHandler?.Invoke(ref text, ref para, node);
            para.Add(new Chunk(text, font));
            // Images are appended after the text inside the same paragraph.
            foreach (XmlNode n in node.SelectNodes("图片"))
            {
                para.Add(GetImage(n));
            }
            doc.Add(para);
        }

        /// <summary>
        /// PDF写段落
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写段落(XmlNode node)
        {
            //段落即带段前间距和对齐方式的文本块
            Pdf写文本块(node);
        }

        /// <summary>
        /// PDF写表格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写表格(XmlNode node)
        {
            // 列数 defaults to 1; iText wraps cells into new rows once a row has that many columns.
            PdfPTable table = new PdfPTable((int)取数值(node, "列数", 1));
            int[] 列宽 = comm.列宽数组(XmlFile.Get属性值(node, "列宽"));
            if (列宽 != null)
            {
                // iText needs the number of widths to match the column count; the widths are
                // relative, not absolute.
                table.SetWidths(列宽);
            }
            // 标题行数 rows are repeated at the top of each page when the table splits across pages.
            table.HeaderRows = (int)取数值(node, "标题行数", 0);
            table.SpacingBefore = 取数值(node, "表前间距", 0);
            table.HorizontalAlignment = comm.对齐方式(XmlFile.Get属性值(node, "对齐方式"));
            table.WidthPercentage = 取数值(node, "宽度百分比", 100);
            string 表格名 = XmlFile.Get属性值(node, "名称");
            // Children are handled in document order, so fixed cells and data rows can be mixed,
            // for example header cells, then data rows, then closing cells.
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.Name == "单元格")
                {
                    Pdf写单元格(table, n, 表格名);
                }
                else if (n.Name == "数据行")
                {
                    Pdf填充数据(table, n);
                }
            }
            // CompleteRow pads a partly filled last row with default cells so that the row is
            // still written.
            table.CompleteRow();
            doc.Add(table);
        }

        /// <summary>
        /// PDF写单元格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写单元格(PdfPTable table, XmlNode node, string 表格名)
        {
            // InnerText includes the text of all descendants; passing the table name lets a
            // DataTable with the same name supply its columns first.
            Pdf写单元格内容(table, node, 替换字段(node.InnerText, 表格名));
        }


        /// <summary>
        /// PDF写单元格内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写单元格内容(PdfPTable table, XmlNode node, string 内容)
        {
            Font font = comm.GetFontByXmlAtt(node, 默认字体, 默认字体大小);
            PdfPCell cell = new PdfPCell();
            cell.Colspan = (int)取数值(node, "跨列", 1);
            cell.Rowspan = (int)取数值(node, "跨行", 1);
            cell.HorizontalAlignment = comm.对齐方式(XmlFile.Get属性值(node, "对齐方式"));
            // Vertical alignment defaults to middle when the attribute is empty, whereas
            // horizontal alignment defaults to left through 对齐方式.
            cell.VerticalAlignment = XmlFile.Get属性值(node, "垂直对齐方式").Length > 0 ? comm.对齐方式(XmlFile.Get属性值(node, "垂直对齐方式")) : Element.ALIGN_MIDDLE;
            cell.MinimumHeight = 取数值(node, "行高", 0);
            // Border is a bitmask; the default Rectangle.BOX draws all four sides and 0 draws
            // none.
            cell.Border = (int)取数值(node, "Border", Rectangle.BOX);
            // The handler sees the content, the cell and all of the node's attributes, and any
            // change it makes to the content is used by the switch below.
            EventSetCellTextHandler?.Invoke(ref 内容, ref cell, node.SelectNodes("@*"));
            switch (XmlFile.Get属性值(node, "字段类型"))
            {
                case "图片":
                    //内容为图片文件或Base64
                    XmlElement 图片 = node.OwnerDocument.CreateElement("图片");
                    图片.InnerText = 内容;
                    cell.Phrase = new Phrase(GetImage(图片));
                    break;
                case "表格":
                    //内容为数据表名称，整表嵌入单元格
                    DataTable dt = 查找数据表(内容);
                    PdfPTable 子表 = new PdfPTable(dt.Columns.Count);
                    子表.WidthPercentage = 100;
                    foreach (DataColumn col in dt.Columns)
                    {
                        子表.AddCell(new Phrase(col.ColumnName, font));
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        foreach (object value in row.ItemArray)
                        {
                            子表.AddCell(new Phrase(value.ObjectToString(), font));
                        }
                    }
                    cell.AddElement(子表);
                    break;
                default:
                    cell.Phrase = new Phrase(内容, font);
                    break;
            }
            table.AddCell(cell);
        }

        /// <summary>
        /// PDF填充数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf填充数据(PdfPTable table, XmlNode node)
        {
            //数据行按数据表逐行输出，未指定数据表时用表格名称
            string 表名 = XmlFile.Get属性值(node, "数据表");
            // The table comes from the 数据表 attribute, or else from the 名称 of the enclosing 表格.
            DataTable dt = 查找数据表(表名.Length > 0 ? 表名 : XmlFile.Get属性值(查找表格(node), "名称"));
            if (dt == null)
            {
                // When no table has that name, the data row writes nothing.
                return;
            }
            foreach (DataRow row in dt.Rows)
            {
                foreach (XmlNode n in node.SelectNodes("单元格"))
                {
                    string 字段 = XmlFile.Get属性值(n, "字段");
                    // For each data row, every 单元格 child gives one cell: the row's value for its
                    // 字段, or else its literal inner text without placeholder replacement.
                    Pdf写单元格内容(table, n, 字段.Length > 0 ? row[字段].ObjectToString() : n.InnerText);
                }
            }
        }

        /// <summary>
        /// PDF写控制内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写控制内容(XmlNode node)
        {
            // Only the 换页 type does anything; other 类型 values are ignored.
            if (XmlFile.Get属性值(node, "类型") == "换页")
            {
                doc.NewPage();
            }
        }
        #endregion

        #region 以下辅助功能函数
        /// <summary>
        /// 根据节点查找上级表格节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XmlNode 查找表格(XmlNode node)
        {
            // The search starts at the node itself and returns null when no ancestor is named 表格.
            while (node != null && node.Name != "表格")
            {
                node = node.ParentNode;
            }
            return node;
        }

        /// <summary>
        /// 添加换页控制
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 添加换页控制(XmlDocument doc, XmlNode nodeAfter)
        {
            // The control is inserted as the next sibling, which puts it at the level that
            // CreatePdf's "控制" selection reads, directly after that section.
            XmlElement 控制 = doc.CreateElement("控制");
            控制.SetAttribute("类型", "换页");
            nodeAfter.ParentNode.InsertAfter(控制, nodeAfter);
        }

        /// <summary>
        /// 提取有效的图片部分
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Chunk GetImage(XmlNode n)
        {
            // The 文件 attribute is used first; otherwise the trimmed inner text holds a path or
            // Base64 data.
            string 图片 = XmlFile.Get属性值(n, "文件");
            if (图片.Length == 0)
            {
                图片 = n.InnerText.Trim();
            }
            byte[] bytes;
            // An existing file path wins; anything else is decoded as Base64 after the first
            // comma, and without a comma IndexOf gives −1, so the whole string is decoded.
            if (System.IO.File.Exists(图片))
            {
                bytes = System.IO.File.ReadAllBytes(图片);
            }
            else
            {
                //Base64内容去掉“data:image/png;base64,”之类的前缀
                bytes = Convert.FromBase64String(图片.Substring(图片.IndexOf(',') + 1));
            }
            Image img = Image.GetInstance(bytes);
            float 宽度 = 取数值(n, "宽度", 0), 高度 = 取数值(n, "高度", 0);
            // Scaling happens only when both 宽度 and 高度 are positive; ScaleToFit keeps the aspect
            // ratio inside that box.
            if (宽度 > 0 && 高度 > 0)
            {
                img.ScaleToFit(宽度, 高度);
            }
            // The final true makes the chunk adjust the line leading to the image height, so the
            // image does not overlap neighbouring lines.
            return new Chunk(img, 0, 0, true);
        }

        /// <summary>
        /// 读取节点的数值属性，没有时取默认值
        /// </summary>
        private static float 取数值(XmlNode node, string 属性, float 默认值)
        {
            float 值;
            // A missing or unparsable attribute yields the default; the parse uses the current
            // culture.
            return float.TryParse(XmlFile.Get属性值(node, 属性), out 值) ? 值 : 默认值;
        }

        /// <summary>
        /// 按名称查找要填充的数据表
        /// </summary>
        private DataTable 查找数据表(string 表名)
        {
            // Returns the first table whose TableName matches exactly, or null when none matches
            // or no tables were given.
            foreach (DataTable dt in tempDataTables ?? new DataTable[0])
            {
                if (dt.TableName == 表名)
                {
                    return dt;
                }
            }
            return null;
        }

        /// <summary>
        /// 用数据表首行的值替换内容中的{列名}，先查与表名同名的数据表
        /// </summary>
        private string 替换字段(string 内容, string 表名)
        {
            // A copy of the table list is made so the same-named table can be moved to the front
            // without changing tempDataTables.
            List<DataTable> tables = new List<DataTable>(tempDataTables ?? new DataTable[0]);
            DataTable 同名表 = 查找数据表(表名);
            if (同名表 != null)
            {
                tables.Remove(同名表);
                tables.Insert(0, 同名表);
            }
            // Each innermost {name} is replaced with the first-row value from the first table that
            // has that column and at least one row, and is otherwise kept as written; "{数量}件" with
            // a first-row 数量 of 5 gives "5件".
            return System.Text.RegularExpressions.Regex.Replace(内容, @"\{([^{}]+)\}", m =>
            {
                foreach (DataTable dt in tables)
                {
                    if (dt.Columns.Contains(m.Groups[1].Value) && dt.Rows.Count > 0)
                    {
                        return dt.Rows[0][m.Groups[1].Value].ObjectToString();
                    }
                }
                return m.Value;
            });
        }
        #endregion
    }
}
