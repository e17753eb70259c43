namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 段落
    /// </summary>
    public class 段落 : 文本块
    {
        /// <summary>
        /// 段前间距
        /// </summary>
        public int? 段前间距;
        /// <summary>
        /// 对齐方式
        /// </summary>
        public int? 对齐方式;
    }
}
