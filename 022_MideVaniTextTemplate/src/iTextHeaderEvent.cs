/*
 * Draws up to six header and footer slots (left, middle and right of each), as configured by the
 * children of 页眉页脚. The constructor reads each slot's text, font and ignore-page list.
 * OnOpenDocument creates one small template per configured slot. OnEndPage draws each slot as a
 * borderless one-cell table in the top or bottom margin, replacing {页码} with the page number and
 * placing the template where {总页数} appears. OnCloseDocument writes the final page count into those
 * templates, so every page shows it. The slot order 0–5 also indexes headerFooterPicList.
 */
using System.Xml;
using System;
using System.Collections.Generic;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Runtime.CompilerServices;

namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 页眉页脚事件
    /// </summary>
    public class iTextHeaderEvent: PdfPageEventHelper
    {
        #region 字段
        /// <summary>
        /// One template per slot, null for slots without a node; every page refers to the same
        /// template, so a single write at close updates all pages.
        /// </summary>
        private PdfTemplate totalHeaderLeft, totalHeaderMiddle, totalHeaderRight;
        private PdfTemplate totalFooterLeft, totalFooterMiddle, totalFooterRight;
        private Document doc;
        /// <summary>
        /// Also supplies the six slot nodes, which the constructor reads.
        /// </summary>
        private XmlNode 页眉页脚;
        
        
        /// <summary>
        /// Default font for slots that have no 字体 or 字体大小 attribute of their own.
        /// </summary>
        private string 默认字体;
        private float 默认字体大小;

        /// <summary>
        /// 页眉或页脚参数
        /// </summary>
        private string headerLeft, headerRight, headerMiddle, footerLeft, footerRight, footerMiddle;
        /// <summary>
        /// 页眉页脚字体
        /// </summary>
        private Font fontHeaderLeft, fontHeaderRight, fontHeaderMiddle, fontFooterLeft, fontFooterRight, fontFooterMiddle;
        /// <summary>
        /// 页眉页脚忽略页面
        /// </summary>
        private int[] ignorePageHeaderLeft, ignorePageHeaderRight, ignorePageHeaderMiddle, ignorePageFooterLeft, ignorePageFooterRight, ignorePageFooterMiddle;
        /// <summary>
        /// itext公用方法
        /// </summary>
        private iTextCommon comm;


        /// <summary>
        /// 页眉页脚上的图片LIST或数组
        /// </summary>
        private List<String>[] headerFooterPicList;
        #endregion

        #region 初始化页眉页脚参数，并取得模板

        /// <summary>
        /// 构造函数，取得模板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public iTextHeaderEvent(Document document, XmlNode node页眉页脚, string 字体, float 字体大小, iTextCommon iTextcomm,List<string>[] headerFooterPicList=null)
        {
            doc = document;
            页眉页脚 = node页眉页脚;
            默认字体 = 字体;
            默认字体大小 = 字体大小;
            comm = iTextcomm;
            this.headerFooterPicList = headerFooterPicList;
            // A missing slot node leaves its text, font and ignore list null, and AddHeader or
            // AddFooter then skips that slot.
            SetHeaderFooterParam(ref headerLeft, ref fontHeaderLeft, ref ignorePageHeaderLeft, 页眉页脚.SelectSingleNode("页眉左"));
            SetHeaderFooterParam(ref headerMiddle, ref fontHeaderMiddle, ref ignorePageHeaderMiddle, 页眉页脚.SelectSingleNode("页眉中"));
            SetHeaderFooterParam(ref headerRight, ref fontHeaderRight, ref ignorePageHeaderRight, 页眉页脚.SelectSingleNode("页眉右"));
            SetHeaderFooterParam(ref footerLeft, ref fontFooterLeft, ref ignorePageFooterLeft, 页眉页脚.SelectSingleNode("页脚左"));
            SetHeaderFooterParam(ref footerMiddle, ref fontFooterMiddle, ref ignorePageFooterMiddle, 页眉页脚.SelectSingleNode("页脚中"));
            SetHeaderFooterParam(ref footerRight, ref fontFooterRight, ref ignorePageFooterRight, 页眉页脚.SelectSingleNode("页脚右"));
        }

        /// <summary>
        /// Text comes from the node's inner text; 忽略页 is parsed with 列宽数组, so "1,2" hides the slot
        /// on pages 1 and 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHeaderFooterParam(ref string par, ref Font font, ref int[] ignorePage, XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            par = node.InnerText;
            font = comm.GetFontByXmlAtt(node, 默认字体, 默认字体大小);
            ignorePage = comm.列宽数组(node.Attributes["忽略页"] == null ? null : node.Attributes["忽略页"].Value);
        }
        #endregion

        /// <summary>
        /// 打开文档
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            //总页数写在模板里，文档关闭时才填写
            totalHeaderLeft = fontHeaderLeft == null ? null : writer.DirectContent.CreateTemplate(fontHeaderLeft.Size * 1.5f, fontHeaderLeft.Size);
            // Each template is 1.5 × the font size wide and one font size high, room for a few
            // digits; at 10.5 points that is 15.75 × 10.5.
            totalHeaderMiddle = fontHeaderMiddle == null ? null : writer.DirectContent.CreateTemplate(fontHeaderMiddle.Size * 1.5f, fontHeaderMiddle.Size);
            totalHeaderRight = fontHeaderRight == null ? null : writer.DirectContent.CreateTemplate(fontHeaderRight.Size * 1.5f, fontHeaderRight.Size);
            totalFooterLeft = fontFooterLeft == null ? null : writer.DirectContent.CreateTemplate(fontFooterLeft.Size * 1.5f, fontFooterLeft.Size);
            totalFooterMiddle = fontFooterMiddle == null ? null : writer.DirectContent.CreateTemplate(fontFooterMiddle.Size * 1.5f, fontFooterMiddle.Size);
            totalFooterRight = fontFooterRight == null ? null : writer.DirectContent.CreateTemplate(fontFooterRight.Size * 1.5f, fontFooterRight.Size);
        }

        /// <summary>
        /// The text is split on {总页数} and the template image goes between the parts; "第{页码}页
        /// 共{总页数}页" on page 3 gives "第3页 共", the template, then "页".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHeaderFooterParagraph(PdfPTable table, string par, Font font, int align, PdfWriter writer, PdfTemplate template, int picListIndex)
        {
            //{页码}为当前页，{总页数}在文档关闭时写入模板
            string[] parts = par.Replace("{页码}", writer.PageNumber.ToString()).Split(new string[] { "{总页数}" }, StringSplitOptions.None);
            Paragraph para = new Paragraph(string.Empty, font);
            para.Add(new Chunk(parts[0], font));
            for (int i = 1; i < parts.Length; i++)
            {
                para.Add(new Chunk(Image.GetInstance(template), 0, 0));
                para.Add(new Chunk(parts[i], font));
            }
            // Pictures for this slot's index are scaled to fit the table width and twice the font
            // size, then appended after the text.
            if (headerFooterPicList != null && headerFooterPicList.Length > picListIndex && headerFooterPicList[picListIndex] != null)
            {
                foreach (string pic in headerFooterPicList[picListIndex])
                {
                    Image img = Image.GetInstance(System.IO.File.ReadAllBytes(pic));
                    img.ScaleToFit(table.TotalWidth, font.Size * 2);
                    para.Add(new Chunk(img, 0, 0, true));
                }
            }
            PdfPCell cell = new PdfPCell(para);
            cell.HorizontalAlignment = align;
            cell.Border = Rectangle.NO_BORDER;
            table.AddCell(cell);
        }

        /// <summary>
        /// The table spans the space between the left and right margins, and its height is known
        /// once its single cell has been added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddHeader(string par, Font font, int[] ignorePage, int align, PdfWriter writer, PdfTemplate template, int picListIndex)
        {
            if (par == null || !当前页可打印(ignorePage, writer))
            {
                return;
            }
            PdfPTable table = new PdfPTable(1);
            table.TotalWidth = doc.PageSize.Width - doc.LeftMargin - doc.RightMargin;
            SetHeaderFooterParagraph(table, par, font, align, writer, template, picListIndex);
            // The top edge at page height − (top margin − table height) / 2 centres the table in
            // the top margin; with height 842, margin 36 and a 20-point table the top is at 834
            // and the centre at 824, the middle of 806–842.
            table.WriteSelectedRows(0, -1, doc.LeftMargin, doc.PageSize.Height - (doc.TopMargin - table.TotalHeight) / 2, writer.DirectContent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFooter(string par, Font font, int[] ignorePage, int align, PdfWriter writer, PdfTemplate template, int picListIndex)
        {
            if (par == null || !当前页可打印(ignorePage, writer))
            {
                return;
            }
            PdfPTable table = new PdfPTable(1);
            table.TotalWidth = doc.PageSize.Width - doc.LeftMargin - doc.RightMargin;
            SetHeaderFooterParagraph(table, par, font, align, writer, template, picListIndex);
            // The top edge at (bottom margin + table height) / 2 centres the table in the bottom
            // margin; with 36 and 20 it spans 8–28, centred at 18.
            table.WriteSelectedRows(0, -1, doc.LeftMargin, (doc.BottomMargin + table.TotalHeight) / 2, writer.DirectContent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool 当前页可打印(int[] ignorePage, PdfWriter writer)
        {
            // A slot prints when it has no ignore list or the current 1-based page number is not
            // in it.
            return ignorePage == null || Array.IndexOf(ignorePage, writer.PageNumber) < 0;
        }

        /// <summary>
        /// 写完一页内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            // All six slots are drawn on every page in a fixed order; the last argument selects
            // the slot's entry in headerFooterPicList.
            AddHeader(headerLeft, fontHeaderLeft, ignorePageHeaderLeft, Element.ALIGN_LEFT, writer, totalHeaderLeft, 0);
            AddHeader(headerMiddle, fontHeaderMiddle, ignorePageHeaderMiddle, Element.ALIGN_CENTER, writer, totalHeaderMiddle, 1);
            AddHeader(headerRight, fontHeaderRight, ignorePageHeaderRight, Element.ALIGN_RIGHT, writer, totalHeaderRight, 2);
            AddFooter(footerLeft, fontFooterLeft, ignorePageFooterLeft, Element.ALIGN_LEFT, writer, totalFooterLeft, 3);
            AddFooter(footerMiddle, fontFooterMiddle, ignorePageFooterMiddle, Element.ALIGN_CENTER, writer, totalFooterMiddle, 4);
            AddFooter(footerRight, fontFooterRight, ignorePageFooterRight, Element.ALIGN_RIGHT, writer, totalFooterRight, 5);
        }

        /// <summary>
        /// 文档Close之后
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            // By the time the document closes, the writer's page number is one past the last page,
            // so 1 is subtracted.
            string total = (writer.PageNumber - 1).ToString();
            PdfTemplate[] templates = { totalHeaderLeft, totalHeaderMiddle, totalHeaderRight, totalFooterLeft, totalFooterMiddle, totalFooterRight };
            Font[] fonts = { fontHeaderLeft, fontHeaderMiddle, fontHeaderRight, fontFooterLeft, fontFooterMiddle, fontFooterRight };
            for (int i = 0; i < templates.Length; i++)
            {
                if (templates[i] != null)
                {
                    // Each configured template gets the count left-aligned at its origin, in that
                    // slot's font.
                    ColumnText.ShowTextAligned(templates[i], Element.ALIGN_LEFT, new Phrase(total, fonts[i]), 0, 0, 0);
                }
            }
        }
    }
}
