namespace MideVan.TBTool.Interface
{
    /// <summary>
    /// 投标工具主窗体接口：子窗体通过它操作主窗体的状态栏等
    /// </summary>
    public interface IMainForm
    {
        /// <summary>设置状态栏的标书类型</summary>
        void Interface设置状态栏标书类型(string str标书类型);

        /// <summary>设置状态栏的工程信息</summary>
        void Interface设置状态栏工程信息(object obj工程信息);
    }
}
