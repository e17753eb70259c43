using System;
using System.Windows.Forms;

namespace MideVan.ZBTool.ZBUI
{
    static class Program
    {
        /// <summary>
        /// 招标工具：创建并运行主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
