using System;
using System.Windows.Forms;
using MideVan.ZTB.Common;

namespace MideVan.ZBTool.ZBUI
{
    static class Program
    {
        /// <summary>
        /// 招标工具：设定编制系统参数（深圳市建设工程，设计专业），创建并运行主窗体；
        /// 主窗体按地区的登陆方式自行登陆
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            TechBidCommon.设定编制系统参数("2007", "SJ");
            Application.Run(new MainForm());
        }
    }
}
