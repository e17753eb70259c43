namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 单元格
    /// </summary>
    public class 单元格 : Base
    {
        /// <summary>
        /// 跨列数
        /// </summary>
        public int? 跨列;
        /// <summary>
        /// 跨行数
        /// </summary>
        public int? 跨行;
        /// <summary>
        /// 水平对齐方式
        /// </summary>
        public int? 对齐方式;
        /// <summary>
        /// 垂直对齐方式
        /// </summary>
        public int? 垂直对齐方式;
        /// <summary>
        /// 行高
        /// </summary>
        public int? 行高;
        /// <summary>
        /// 框线
        /// </summary>
        public int? Border;
        /// <summary>
        /// 字段类型，分为文字，图片，表格
        /// </summary>
        public string 字段类型;
    }
}
