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

        /// <summary>显示或隐藏状态栏的进度条</summary>
        void Interface显示或隐藏进度条(bool isVisible);

        /// <summary>设置进度条的当前值</summary>
        void Interface设置进度条的当前值(int value);

        /// <summary>显示或隐藏名为 str按钮名称 的工具栏按钮</summary>
        void Interface显示或隐藏工具栏按钮(string str按钮名称, bool isVisible);

        /// <summary>获取标书配置文件（SysConfigInfo）</summary>
        object Interface获取标书配置文件();

        /// <summary>获取招标文件的解压路径</summary>
        string Interface获取标书解压路径();

        /// <summary>是新建工程（true）还是打开工程（false）</summary>
        bool Interface是否新建或打开工程();
    }
}
