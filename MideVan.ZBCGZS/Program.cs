using System;
using System.Configuration;
using System.Windows.Forms;

namespace MideVan.ZBCGZS.Common
{
    static class Program
    {
        /// <summary>
        /// 招标采购助手：软件存放目录设置窗体；工具的下载、更新、打开、卸载由外部调用ZbcgzsOperate.Do操作接口，
        /// 软件详细信息的服务地址取配置“软件详细信息服务地址”
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommonConfig.url获取软件详细信息 = ConfigurationManager.AppSettings["软件详细信息服务地址"];
            Application.Run(new Form设置目录());
        }
    }
}
