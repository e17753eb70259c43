namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 表格
    /// </summary>
    public class 表格 : Base
    {
        /// <summary>
        /// 列数
        /// </summary>
        public int? 列数;
        /// <summary>
        /// 标题行数
        /// </summary>
        public int? 标题行数;
        /// <summary>
        /// 表格前间距
        /// </summary>
        public int? 表前间距;
        /// <summary>
        /// 对齐方式
        /// </summary>
        public int? 对齐方式;
        /// <summary>
        /// 表格宽度百分比
        /// </summary>
        public int? 宽度百分比;
        /// <summary>
        /// 列宽数组
        /// </summary>
        public string[] 列宽数组;
    }
}
