using System;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.evvinia
{
    static class Program
    {
        /// <summary>
        /// 签章检测子进程：参数为签章子进程调度写出的检测任务（JSON）文件；界面检测时显示Form1，否则Form2检测后写回该文件
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Class签章检测 classQZJC = Class签章检测.ReadJsonDate(args[0]);
            if (classQZJC.Int是否界面检测 == 1)
            {
                Application.Run(new Form1(classQZJC));
            }
            else
            {
                Application.Run(new Form2(classQZJC, args[0]));
            }
        }
    }
}
