namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 所有文本要继承的基类
    /// </summary>
    public class 文本块 : Base
    {
        /// <summary>
        /// 字体
        /// </summary>
        public string 字体;
        /// <summary>
        /// 字体大小
        /// </summary>
        public int? 字体大小;
        /// <summary>
        /// 粗体
        /// </summary>
        public bool? 粗体;
        /// <summary>
        /// 斜体
        /// </summary>
        public bool? 斜体;
        /// <summary>
        /// 下划线
        /// </summary>
        public bool? 下划线;
    }
}
