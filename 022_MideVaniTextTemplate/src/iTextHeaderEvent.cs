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
        /// One template per header and footer slot. These are meant to be reserved when the
        /// document opens and written only on close, once the total page count is known, so every
        /// page can show "page X of Y".
        /// </summary>
        private PdfTemplate totalHeaderLeft, totalHeaderMiddle, totalHeaderRight;
        private PdfTemplate totalFooterLeft, totalFooterMiddle, totalFooterRight;
        private Document doc;
        /// <summary>
        /// The header/footer node of the template, read once in the constructor.
        /// </summary>
        private XmlNode 页眉页脚;
        
        
        /// <summary>
        /// Fallback font name and size for header and footer slots that set no font.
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
        }

        /// <summary>
        /// Uses ref parameters so one routine can fill the text, font and skipped-page list of
        /// whichever of the six slots is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHeaderFooterParam(ref string par, ref Font font, ref int[] ignorePage, XmlNode node)
        {
        }
        #endregion

        /// <summary>
        /// 打开文档
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
        }

        /// <summary>
        /// picListIndex selects the entry in headerFooterPicList whose images go into this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHeaderFooterParagraph(PdfPTable table, string par, Font font, int align, PdfWriter writer, PdfTemplate template, int picListIndex)
        {
        }

        /// <summary>
        /// AddHeader and AddFooter take the same arguments. They are meant to differ only in
        /// vertical position on the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddHeader(string par, Font font, int[] ignorePage, int align, PdfWriter writer, PdfTemplate template, int picListIndex)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFooter(string par, Font font, int[] ignorePage, int align, PdfWriter writer, PdfTemplate template, int picListIndex)
        {
        }

        /// <summary>
        /// Pages listed in ignorePage are meant to get no content in this slot. A null or empty
        /// list is meant to allow every page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool 当前页可打印(int[] ignorePage, PdfWriter writer)
        {
            return true;
        }

        /// <summary>
        /// 写完一页内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnEndPage(PdfWriter writer, Document document)
        {
        }

        /// <summary>
        /// 文档Close之后
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
        }
    }
}
