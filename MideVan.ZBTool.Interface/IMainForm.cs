namespace MideVan.ZBTool.Interface
{
    /// <summary>
    /// 招标工具主窗体接口：子窗体通过它操作主窗体的状态栏、进度条等
    /// </summary>
    public interface IMainForm
    {
        /// <summary>是否新建的工程（打开工程后为false）</summary>
        bool Interface是否新建或打开工程();

        /// <summary>设置进度条的当前值（0～100）</summary>
        void Interface设置进度条的当前值(int barValue);

        /// <summary>显示或隐藏进度条</summary>
        void Interface显示或隐藏进度条(bool isShow);

        /// <summary>设置状态栏的工程信息</summary>
        void Interface设置状态栏工程信息(object projectName);

        /// <summary>标书配置文件（SysConfigInfo）</summary>
        object Interface获取标书配置文件();

        /// <summary>标书解压路径</summary>
        string Interface获取标书解压路径();
    }
}
