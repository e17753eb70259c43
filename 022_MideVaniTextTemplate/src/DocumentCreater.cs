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
        /// Page margins in PDF points (1/72 inch), the unit iTextSharp uses for Document margins.
        /// </summary>
        private float marginLeft, marginRight, marginTop, marginBottom;
        /// <summary>
        /// True selects landscape orientation for the page size.
        /// </summary>
        private bool 横向页面;
        /// <summary>
        /// xml文档
        /// </summary>
        private XmlDocument xmlDoc;
        private string 模板文件; //模板文件路径
        private string pdf文件; //输出文件路径
        /// <summary>
        /// Fallback font name and size for template nodes that set no font of their own. The same
        /// pair is handed to iTextCommon.GetFontByXmlAtt and to iTextHeaderEvent.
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
        }

        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentCreater(XmlDocument doc, string pdfFileName, params DataTable[] tables)
        {
        }

        /// <summary>
        /// xml文档转换为pdf文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreatePdf()
        {
        }
        #endregion

        #region 动态功能
        /// <summary>
        /// 动态生成表格的列
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 动态生成列(List<动态列设置> list)
        {
        }

        /// <summary>
        /// 复制模块部分时使用
        /// </summary>
        /// <param name="复制次数">包含自身</param>
        /// <param name="换页">每次复制是否换页</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 复制正文部分(XmlDocument xmlDoc, int 复制次数, bool 换页)
        {
        }

        /// <summary>
        /// 通过名称删除xml节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 通过名称删除节点(XmlDocument xmlDoc, string 名称)
        {
        }
        #endregion

        #region 水印部分
        /// <summary>
        /// 合并PDF文档
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 合并PDF(Dictionary<string, string> lstFileList, string pdfFileFullName)
        {
            // lstFileList maps names to file paths. Dictionary enumeration order is not guaranteed
            // to follow insertion order, so do not rely on it to fix the page order of the merged
            // file.
            return default(string);
        }

        /// <summary>
        /// 为指定PDF 文件加入水印图片(兼容旧版本)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印图片(string sourcePdfFileName, string outputPdfFileName, string imgFileName, float 旋转角度 = 45, float 透明度 = 0.3f)
        {
            // A call that passes only the first five arguments binds to this overload. C# prefers
            // the candidate that needs no filled-in optional parameters, so the longer overloads
            // are reached only when their extra flags are given.
            return default(string);
        }

        /// <summary>
        /// 为指定PDF 文件加入水印图片(兼容旧版本)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 添加水印图片(string sourcePdfFileName, string outputPdfFileName, string imgFileName, float 旋转角度 = 45, float 透明度 = 0.3f, bool 是否将水印放到文字下方 = false)
        {
            // A call that gives 是否将水印放到文字下方 but not 是否平铺一个水印 binds here, for the same overload
            // rule.
            return default(string);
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
            // 透明度 is an opacity from 0 to 1. The default 0.3 leaves the underlying page mostly
            // visible.
            return default(string);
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
            // Calls with up to seven arguments bind to this overload rather than the longer one. A
            // 水平间距 or 垂直间距 of 0 draws a single mark instead of a tiled grid.
            return default(string);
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
            // fXSize and fYSize default to 0, like the spacings. They are reached only when
            // 是否平铺一个水印 or these sizes are passed explicitly.
            return default(string);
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
            // 字体大小 defaults to 12 points for the stamped page numbers.
            return default(string);
        }
        #endregion

        #region 以下pdf写函数
        /// <summary>
        /// PDF写文本块
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写文本块(XmlNode node)
        {
        }

        /// <summary>
        /// PDF写段落
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写段落(XmlNode node)
        {
        }

        /// <summary>
        /// PDF写表格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写表格(XmlNode node)
        {
        }

        /// <summary>
        /// PDF写单元格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写单元格(PdfPTable table, XmlNode node, string 表格名)
        {
        }


        /// <summary>
        /// PDF写单元格内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写单元格内容(PdfPTable table, XmlNode node, string 内容)
        {
        }

        /// <summary>
        /// PDF填充数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf填充数据(PdfPTable table, XmlNode node)
        {
        }

        /// <summary>
        /// PDF写控制内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pdf写控制内容(XmlNode node)
        {
        }
        #endregion

        #region 以下辅助功能函数
        /// <summary>
        /// 根据节点查找上级表格节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XmlNode 查找表格(XmlNode node)
        {
            // Walks up from a cell or content node to its enclosing table node.
            return default(XmlNode);
        }

        /// <summary>
        /// 添加换页控制
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 添加换页控制(XmlDocument doc, XmlNode nodeAfter)
        {
        }

        /// <summary>
        /// 提取有效的图片部分
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Chunk GetImage(XmlNode n)
        {
            // Builds an inline Chunk from an image node so the image flows inside a paragraph or
            // cell.
            return default(Chunk);
        }
        #endregion
    }
}
