using System;
using System.Configuration;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.SOLSAVIO.Common;

namespace MideVan.SOLSAVIO.UI
{
    static class Program
    {
        /// <summary>
        /// 驱动环境检测。参数appId appSecret：检测项取租户数据（自服务拉取并存于AllData.json）中该租户的驱动；
        /// 服务地址取配置“驱动服务地址”
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string strUrl = ConfigurationManager.AppSettings["驱动服务地址"];
            if (!string.IsNullOrEmpty(strUrl))
            {
                httpQDFW静态获取.SetUrlPath(strUrl);
            }
            if (args.Length >= 2)
            {
                httpQDFW静态获取.GetAllLocalData();
                MideVan.SOLSAVIO.Common.Common.GetICheck环境(httpQDFW静态获取.Get检测项(args[0], args[1], out string strError));
                if (!string.IsNullOrEmpty(strError))
                {
                    MideVanMessageBox.ShowError(strError);
                    return;
                }
            }
            Application.Run(FormMain.Instance(true));
        }
    }
}
