namespace MideVan.标书查看.忻州
{
    /// <summary>
    /// 查看投标文件：解压、验签与显示由投标查看工具的窗体完成
    /// </summary>
    public class Form查看投标文件 : MideVan.TBTool.View.深圳.建设工程.Form查看投标文件
    {
        /// <summary>
        /// 构造函数；打开失败时窗体已释放（IsDisposed）
        /// </summary>
        public Form查看投标文件(string str技术标文件名称, string str解压软件)
            : base(str技术标文件名称, str解压软件)
        {
        }
    }
}
