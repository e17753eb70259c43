namespace MideVan.ZBTool.Interface
{
    /// <summary>
    /// 招标工具主窗体接口：子窗体通过它操作主窗体的状态栏、进度条等
    /// </summary>
    public interface IMainForm
    {
    }
}
