namespace MideVan.iTextTemplate
{
    /// <summary>
    /// 所有节点的基类
    /// </summary>
    public class Base
    {
        /// <summary>
        /// 节点名称
        /// </summary>
        public string 名称;
    }
}
