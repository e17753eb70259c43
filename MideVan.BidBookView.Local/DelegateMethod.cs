using MideVan.BusiBidTool.Interface;

namespace MideVan.BidBookView.Local
{
    /// <summary>
    /// 绵阳查看工具的本地化插件：查看工具地址由 Utility.GetViewExe 决定，这里没有要另外安装的本地化方法
    /// </summary>
    public class DelegateMethod : IDelegate
    {
        public void InstallDelegate()
        {
        }
    }
}
