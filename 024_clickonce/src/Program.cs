using System;
using MideVan.QBWS.BSCK;
using System.Security.Principal;
namespace clickonce
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            WindowsIdentity wi = WindowsIdentity.GetCurrent();//得到登录用户的windows用户标识
            WindowsPrincipal principal = new WindowsPrincipal(wi);
            if (principal.IsInRole(WindowsBuiltInRole.Administrator)) //判断一个 Windows 用户组是否具有指定的 Windows 用户标识
            {

                if (args.Length > 0)
                {
                    if (args[0] == "RK")
                    {
                        RegBDFile.SetRegKey(Config.GetOpenFileType());
                    }
                    else
                        if (args[0] == "XF")
                        {
                            RegBDFile.Do执行修复操作();
                        }
                        else
                        {
                            BDFileList.StartExeByArea(args[0]);

                            Environment.Exit(0);
                        }


                }
            }
            else
            {
                try
                {
                    Config.管理员身份启动(args); //开始以管理员身份启动 
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Elevation was declined; nothing more to start.
                }
            }
        }
    }
}
